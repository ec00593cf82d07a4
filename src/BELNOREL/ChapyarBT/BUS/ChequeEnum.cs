namespace BELNOREL.ChapyarBT.BUS {
	/// <summary>
	/// The columns of the cheque table; the members serve as column keys.
	/// </summary>
	public enum ChequeEnum {
		id,
		serial,
		entryDate,
		chequeDate,
		personID,
		isDaryafti,
		price,
		accountID,
		bankID,
		bankAccountNo,
		bankBranch,
		isDelete,
		status,
		description,
		cashID,
		laidToAccountID,
		kharjID,
		lastLogID,
		accYearID,
		userID,
		poshtNomre,
		kharjRef,
		entrySarfaslCode,
		finance,
		chequeBandID,
		chequeSetID,
		IsOpening,
		POSHT_NOMRE,
		IS_MIDYEAR,
		CHEQUE_NATURE,
		chequeStatusID,
		isTest,
		sayadID
	}
}
