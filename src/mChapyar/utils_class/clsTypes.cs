/*
 * Two enums of integer codes, each with Initiator at -1 and its other members counted upward from
 * 0 without gaps.
 */
namespace mChapyar.utils_class
{
    /// <summary>
    /// Members run 0 to 83, so a new part would take 84; label and value members are separate
    /// entries, e.g. txtCompanyTelLabel is 11 and txtCompanyTel is 12.
    /// </summary>
    public enum ReportPartsEnum
    {
        Initiator = -1,

        companyIcon=0,
        ReportTitle=1,
        txtPrintTime=2,
        PageHeader1=3,
        txtOrderID=4,
        txtFactorDate=5,
        txtFactorDateLabel=6,
        timeBoxTable=7,
        mainPageHear=8,
        txtCompanyName=9,
        txtPersonTelLabel=10,
        txtCompanyTelLabel=11,
        txtCompanyTel=12,
        txtCompanyNameLabel=13,
        txtPersonTel=14,
        txtPersonName=15,
        PictureTable=16,
        PictureCell=17,
        SignatureAtEndDataBand=18,
        PageFooter=19,
        PictureHeader=20,
        PictureData=21,
        txtFactorDescription = 22,
        txtOrderDescription = 23,
        cellFactorHeader = 24,
        cellFactorData = 25,
        cellFactorSum = 26,
        PictureInsideCell = 27,
        txtPictureCellNumber = 28,
        txtDaryaftiLabel = 29,
        txtDaryafti = 30,
        txtRemainOrderLabel = 31,
        txtRemainOrder = 32,
        txtSharayetForoosh = 33,
        txtNaghdi = 34,
        chxNaghdi = 35,
        txtNonNaghdi = 36,
        chxNonNaghdi = 37,
        txtPriceHoroof = 38,
	    txtPriceHoroofLabe = 39,
	    txtJustPersonTel = 40,
	    txtJustCompanyTel = 41,
	    txtJustCompanyAddress = 42,
	    txtJustCompanyAddressLabel = 43,
	    txtJustPersonAddressLabel = 44,
	    txtJustPersonAddress = 45,
	    txtJustCompanyTelLabel = 46,
	    txtJustPersonTelLabel = 47,
	    txtMelliCodeLabel = 48,
	    txtCompanyMelliCodeLabel = 49,
        txtCompanyMelliCode = 50,
	    txtPersonMelliCodeLabel = 51,
	    txtPersonMelliCode = 52,
        txtCompanyEghtesadiCodeLabel = 53,
	    txtCompanyEghtesadiCode = 54,
	    txtPersonEghtesadiCodeLabel = 55,
        txtPersonEghtesadiCode = 56,
	    txtCompanyPostalCodeLabel = 57,
	    txtCompanyPostalCode = 58,
	    txtPersonPostalCodeLabel = 59,
	    txtPersonPostalCode = 60,
	    txtPersonNameLabel = 61,
	    txtPersonRemainAccount = 62,
	    txtPageNumber = 63,
	    pictureBetweenDataBand = 64,
	    pictureAtEndHeader = 65,
	    pictureAtEndDataBand = 66,
	    personRemainBand = 67,
	    SummaryTable = 68,
	    cellSummary = 69,
	    cellSummaryLabel = 70,
	    orderDescriptionBand = 71,
	    factorDescriprionBand = 72,
	    personRemainAccountBand = 73,
        txtOrderCaption = 74,
        orderCaptionBand = 75,
        txtUserName = 76,
        /// <summary>
        /// A suffix makes a different code, not an alias: txtUserName_Footer is 77 while
        /// txtUserName is 76.
        /// </summary>
        txtUserName_Footer=77,
        txtForooshandeKharidar1=78,
        txtForooshandeKharidar2=79,
        ColumnHeader1=80,
        Data1=81,
        Data2=82,
        picHeader=83



    }

    /// <summary>
    /// Values stay distinct even where names overlap: doroo_sekeii is 2 while sekeii is 9, and
    /// doroo (8) is not doroo_empty (1).
    /// </summary>
    public enum TextEnum
    {
        Initiator = -1,
        /// <summary>
        /// These numbers differ from ChapyarServiceEnum, where Yekroo is 8 and Doroo is 9, so
        /// casting an int from one enum to the other does not keep the name.
        /// </summary>
        yekroo=0,
        doroo_empty=1,
        doroo_sekeii=2,
        doroo_ketabi=3,
        color_cyan=4,
        color_magenta=5,
        color_yellow=6,
        color_key=7
        ,doroo=8
        , sekeii=9,
        ketabi=10

    }
}
