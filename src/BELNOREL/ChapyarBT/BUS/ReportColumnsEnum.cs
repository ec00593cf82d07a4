/*
 * Report column fields, numbered 0 to 7 in declaration order.
 */
namespace BELNOREL.ChapyarBT.BUS {
    public enum ReportColumnsEnum {
        id,
		printTemplateID,
		factorColumnID,
		aliasName,
		printPriority,
		showSum,
		showCount,
		reportID
    }
}
