/*
 * Accounting-year fields take implicit values 0 to 24, then explicit values 25 to 30 that continue
 * the sequence.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum accYearEnum {
		id,
		name,
		fromDate,
		toDate,
		isActive,
		userID,
		entryDate,
		eftetahieSarfaslCode,
		ekhtetamieSarfaslCode,
		hazineSarfaslCode,
		daramadSarfaslCode,
		FinishOpening,
		RelatedDB,
		FinishTempConclusion,
		FinishConclusion,
		ProfitHeadingCode,
		FinishCreatingDB,
		IsThisDB,
		NextYearName,
		ConclusionDate,
		NextYearOpeningDate,
		SellingPriceHeadingCode,
		StoreConclusionHeadingCode,
		ConclusionIsTemporary,
		CurrentYearName,
		/// <summary>
		/// The explicit 25 follows CurrentYearName at 24. Adding a member above this line would
		/// make two names share 25.
		/// </summary>
		ISFINAL = 25,
		STARTED = 26,
		beingConclude = 27,
		FIRSTYEAR_DBNAME = 28,
		FIRSTYEAR_STARTED = 29,
		LegalType = 30,
    }
}
