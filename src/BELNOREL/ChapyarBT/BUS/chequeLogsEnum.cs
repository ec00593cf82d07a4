/*
 * Cheque log fields numbered 0 to 12, including the previous log id and two related document ids.
 */
namespace BELNOREL.ChapyarBT.BUS {
    public enum chequeLogsEnum {
        id,
		chequeID,
		entryDate,
		status,
		refID,
		description,
		flag,
		userID,
		refType,
		prevLogID,
		accYearID,
		relatedTransactionDocumentId,
		relatedCorrectionDocumentId
	}
}
