/*
 * Prepares a FastReport invoice report for printing by rewriting its layout from the shared
 * newConfig settings. PrepareFactorGeneralSetting first loads the order's person and sets the
 * first page's paper size. For template 5 it also hands layout work to the ApplyFactorRasmi
 * helpers. It then visits named report objects in a fixed sequence, setting titles, party labels,
 * header bands, company and person fields, picture bands, signature bands, description blocks, the
 * balance footer and the sales-conditions controls. It reads static state of the partial class
 * (newConfig, reportFiles, tempRCCList, oc, factorTypeID) and writes sharayetForoshIsPrintable,
 * whose value depends on the paper width set earlier in the same call. Some objects only get
 * BeforePrint handlers here, so their final text is produced while the report prints, and any
 * exception is logged and rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Table;
using FastReport.Utils;
using toolsSpace;
using BELNOREL;

using BELNOREL.ReportHelper;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using System.Collections.Generic;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ReportLib
{
    public partial class myPrintSetting
    {
        #region Factor
        /// <summary>
        /// Changes rpt in place. Most blocks look an object up by name and act only when FindObject
        /// plus the as-cast yields a non-null object, so a report file without that object simply
        /// skips the block. A few branches dereference a lookup unchecked (the header and content
        /// containers, printTime, txtAliasLabel), so those objects must exist in report files that
        /// reach those branches.
        /// </summary>
        private static void PrepareFactorGeneralSetting(Report rpt)
        {
            // Scale used only by the custom-size branch: a DefaultFactorWidth of 21 becomes 21 *
            // 10 = 210 after truncation to int.
            int PaperToPixelRatio = 10;

            try
            {
                // Must run before the PersonName block, which reads PISHVAND, NAME, COMPANY_NAME
                // and SUBSCRIPTION_ID from the person this call selects by PERSON_ID.
                newConfig.ORDER.PERSON.select(newConfig.ORDER.PERSON_ID, true, false);

                // The PishFactor report file keeps the paper size stored in its design; every
                // other file has its first page resized from ACTIVE_FACTOR_SIZE, compared by file
                // name string.
                if (rpt.FileName != reportFiles[reportFilesEnum.PishFactor])
                {
                    if (newConfig.ACTIVE_FACTOR_SIZE == FactorSizeEnum.FactorA5)
                    {
                        // FastReport page sizes are in millimetres; this portrait size is 150 wide
                        // by 210 high, with a paper-kind code stored alongside.
                        ReportPage page = rpt.Pages[0] as ReportPage;
                        page.Landscape = false;
                        page.PaperWidth = 150;
                        page.PaperHeight = 210;
                        page.RawPaperSize = 11;
                    }
                    else if (newConfig.ACTIVE_FACTOR_SIZE == FactorSizeEnum.FactorA4)
                    {
                        ReportPage page = rpt.Pages[0] as ReportPage;
                        page.Landscape = false;
                        page.PaperWidth = 210;
                        page.PaperHeight = 297;
                        page.RawPaperSize = 9;
                    }
                    else if (newConfig.ACTIVE_FACTOR_SIZE == FactorSizeEnum.FactorA4Horizon)
                    {
                        // Landscape variants swap width and height relative to the portrait case
                        // and set Landscape so the printer rotates the page.
                        ReportPage page = rpt.Pages[0] as ReportPage;
                        page.Landscape = true;
                        page.PaperWidth = 297;
                        page.PaperHeight = 210;
                        page.RawPaperSize = 77;
                    }
                    else if (newConfig.ACTIVE_FACTOR_SIZE == FactorSizeEnum.FactorA5Horizon)
                    {
                        ReportPage page = rpt.Pages[0] as ReportPage;
                        page.Landscape = true;
                        page.PaperWidth = 210;
                        page.PaperHeight = 150;
                        page.RawPaperSize = 78;
                    }
                    else
                    {
                        // Any other size value uses the configured custom size. A null
                        // DefaultLanding means portrait. RawPaperSize is left untouched here, so
                        // it keeps whatever the report file holds.
                        ReportPage page = rpt.Pages[0] as ReportPage;
                        page.Landscape = newConfig.DefaultLanding.GetValueOrDefault();
                        page.PaperWidth = (int)(newConfig.DefaultFactorWidth * PaperToPixelRatio);
                        page.PaperHeight = (int)(newConfig.DefaultFactorHeight * PaperToPixelRatio);
                    }
                }

                // Template 5 gets extra band and summary layout from two helpers; the second one
                // is told whether sales conditions are switched on, with a null flag counting as
                // off.
                if (newConfig.PRINT_TEMPLATE_ID == 5)
                {
                    ApplyFactorRasmiFooterBandWidths(rpt);
                    ApplyFactorRasmiSummaryLayout(rpt, newConfig.PRINT_SHARAYET_FOROOSH == true);
                }

                #region چینش 1
                // Only for this report file: header columns whose Name is not in tempRCCList are
                // hidden together with their content cells, and the kept ones are stretched to
                // fill the page width. The header TextObject at position i is paired with the
                // content child at position i, so both containers must list their columns in the
                // same order, the content container needs at least as many children, and every
                // child must be a TextObject or Cast throws.
                if (rpt.FileName == reportFiles[reportFilesEnum.Factor2Temp3TotalTaxAddTax])
                {
                    Base hContainer = rpt.FindObject(ReportPartsEnum.InvoiceHeaderTable.ToString());
                    Base cContainer = rpt.FindObject(ReportPartsEnum.InvoiceContentTableHeader.ToString());
                    int counter = 0;
                    var hTemp = hContainer.ChildObjects.Cast<TextObject>();

                    TextObject isInVisItem = null;
                    TextObject isInVisItemC = null;

                    // Target total width for the kept columns after rescaling.
                    float width = rpt.Engine.PageWidth;
                    float widthOpsitte1Widh = 0;
                    // First pass: hides unlisted columns and sums the design widths of the kept
                    // ones; the sum is needed before any width can be rescaled.
                    foreach (TextObject item in hTemp)
                    {
                        var cTemp = cContainer.ChildObjects.Cast<TextObject>().ToList();
                        if (!tempRCCList.Select(x => x.FACTOR_COLUMN_ID).Contains(item.Name))
                        {
                            item.Visible = false;
                            cTemp[counter].Visible = false;
                        }
                        else
                        {
                            widthOpsitte1Widh += item.Width;

                            isInVisItem = item;
                            isInVisItemC = cTemp[counter];

                            // Kept columns are docked right in both rows so header cells and
                            // content cells line up against the same edge.
                            item.Dock = DockStyle.Right;
                            cTemp[counter].Dock = DockStyle.Right;
                        }
                        counter++;
                    }

                    // Second pass scales each kept column by pageWidth / keptSum. With kept widths
                    // 100 and 200 (sum 300) and a page width of 600, they become 200 and 400,
                    // filling exactly 600. With no kept column this branch never runs, so no
                    // division by a zero sum happens.
                    counter = 0;
                    foreach (TextObject item in hTemp)
                    {
                        var cTemp = cContainer.ChildObjects.Cast<TextObject>().ToList();
                        if (tempRCCList.Select(x => x.FACTOR_COLUMN_ID).Contains(item.Name))
                        {
                            float w = item.Width * width / widthOpsitte1Widh;
                            item.Width = w;
                            cTemp[counter].Width = w;
                        }
                        counter++;
                    }
                }
                #endregion

                // Both party-box captions get FactorColor as their fill. For sell and Cartable
                // orders box 1 is captioned seller and box 2 buyer; for newOrder and Buyback the
                // captions are swapped. Any other order type keeps the design text.
                TextObject descrip1 = rpt.FindObject(ReportPartsEnum.Description1Label.ToString()) as TextObject;
                TextObject descrip2 = rpt.FindObject(ReportPartsEnum.Description2Label.ToString()) as TextObject;
                if (descrip1 != null && descrip2 != null)
                {
                    descrip1.FillColor = newConfig.FactorColor;
                    descrip2.FillColor = newConfig.FactorColor;

                    if (newConfig.ORDER.ORDER_TYPE == orderTypeEnum.sell || newConfig.ORDER.ORDER_TYPE == orderTypeEnum.Cartable)
                    {
                        descrip1.Text = "فروشنده";
                        descrip2.Text = "خریدار";
                    }
                    else if (newConfig.ORDER.ORDER_TYPE == orderTypeEnum.newOrder ||
                             newConfig.ORDER.ORDER_TYPE == orderTypeEnum.Buyback)
                    {
                        descrip2.Text = "فروشنده";
                        descrip1.Text = "خریدار";
                    }
                }

                PictureObject picForZoomFactor = rpt.FindObject(ReportPartsEnum.PictureForZoomFactor.ToString()) as PictureObject;
                if (picForZoomFactor != null)
                {
                    // 37.7952 is 96 / 2.54, turning centimetre settings into report pixels: an
                    // icon width of 2 gives 75.59. Setting Left to page width minus that width
                    // pins the picture to the right edge.
                    picForZoomFactor.Width = 37.7952F * (float)newConfig.CONFIG.COMPANY_ICON_WIDTH;
                    picForZoomFactor.Left = rpt.Engine.PageWidth - 37.7952F * (float)newConfig.CONFIG.COMPANY_ICON_WIDTH;
                    picForZoomFactor.Height = 37.7952F * (float)newConfig.CONFIG.COMPANY_ICON_HEIGHT;
                    picForZoomFactor.Visible = newConfig.PRINT_COMPANY_ICON_ON_FACTOR;
                }

                TextObject FactorFormTitle = rpt.FindObject(ReportPartsEnum.TitleLabel.ToString()) as TextObject;
                if (FactorFormTitle != null)
                {
                    // A true pricelessMode parameter replaces the configured title with the
                    // warehouse-dispatch caption; Convert.ToBoolean turns a null parameter value
                    // into false. The subtitle is then combined through AddToSet with a CRLF
                    // separator.
                    FactorFormTitle.Text = (Convert.ToBoolean(rpt.GetParameterValue("pricelessMode")) ? "حواله انبار" : newConfig.FACTOR_TITLE).AddToSet(newConfig.FACTOR_SUB_TITLE, "\r\n");
                }

                TableObject Table1 = rpt.FindObject(ReportPartsEnum.Table1.ToString()) as TableObject;
                if (Table1 != null)
                {
                    // When print time is off, the time text is blanked even though the table is
                    // hidden below. This lookup is not null-checked, so a report with Table1 must
                    // also contain PrintTimeTxt.
                    if (!newConfig.PRINT_PRINT_TIME_ON_FACTOR)
                    {
                        TextObject printTime = rpt.FindObject(ReportPartsEnum.PrintTimeTxt.ToString()) as TextObject;
                        printTime.Text = "";
                    }

                    Table1.Visible = newConfig.PRINT_PRINT_TIME_ON_FACTOR;
                }

                PageHeaderBand mainHeaderBand = rpt.FindObject(ReportPartsEnum.PageHeaderBand.ToString()) as PageHeaderBand;
                ChildBand childBand = rpt.FindObject(ReportPartsEnum.FactorReportTitle.ToString()) as ChildBand;
                ChildBand childComapnyBand = rpt.FindObject(ReportPartsEnum.FactorReportCompanyDetailForPic.ToString()) as ChildBand;
                // A new picture is built on each call and only joins the report if one of the
                // branches below inserts it. When the three bands are missing, or the company
                // header is off and combined mode is not chosen, it is never added.
                PictureObject headerPicture = new PictureObject();
                headerPicture.Image = newConfig.CONFIG.FACTOR_HEADER_IMAGE;
                if (headerPicture != null)
                    headerPicture.BeforePrint += new EventHandler(PicHeader_BeforePrint);

                if (mainHeaderBand != null && childBand != null && childComapnyBand != null)
                {
                    bool h1 = newConfig.PRINT_HEADER_ON_FACTOR;
                    bool h2 = newConfig.PRINT_MAIN_HEADER_ON_FACTOR;
                    // h12 (combined mode) needs its own flag plus both header flags, so switching
                    // off either header also turns combined mode off.
                    bool h12 = newConfig.PRINT_FACTOR_HEADER_WITH_MAIN_HEADER && h1 && h2;

                    // With only h2 on, just the title band shows. With only h1 on, the company
                    // band shows with the picture. With h12 on, the title band carries the picture
                    // and the company band is hidden.
                    childBand.Visible = h2;
                    childComapnyBand.Visible = h1 && (!h12);
                    if (h12)
                    {
                        childComapnyBand.Visible = false;
                        if (newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
                        {
                            // HEADER_HEIGHT is in centimetres: 3 becomes 3 * 37.7952 = 113.39
                            // pixels.
                            childBand.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
                        }

                        // Index 0 puts the picture first in the band's object list, and FastReport
                        // draws objects in list order, so the band's other objects render over it.
                        childBand.Objects.Insert(0, headerPicture);
                    }
                    else
                    {
                        // The header height goes to whichever child band will carry the header:
                        // the company band when h1 is on, otherwise the title band.
                        if (newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
                        {
                            if (h1)
                            {
                                childComapnyBand.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
                            }
                            else
                            {
                                childBand.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
                            }
                        }

                        if (h1)
                            childComapnyBand.Objects.Insert(0, headerPicture);
                    }

                    // The main header band takes HEADER_HEIGHT only when that height is not given
                    // to a child band; otherwise it collapses to 0 so the height is not applied
                    // twice.
                    if (!newConfig.PRINT_FACTOR_HEADER_HEIGHT_WITH_HEADER)
                    {
                        mainHeaderBand.Height = 37.7952f * (float)newConfig.HEADER_HEIGHT;
                    }
                    else
                    {
                        mainHeaderBand.Height = 0;
                    }
                }

                TextObject OrderIDLabel = rpt.FindObject(ReportPartsEnum.OrderIDLabel.ToString()) as TextObject;
                if (OrderIDLabel != null)
                {
                    if (newConfig.ORDER.IS_PISH_FACTOR)
                    {
                        // Pro forma invoices show the pro forma prefix, plus the order ID in
                        // parentheses when PrintOrderIdOnPishFactor is set, e.g. ID 1024 gives the
                        // prefix followed by (1024). Visibility is not changed in this branch.
                        OrderIDLabel.Text = "پیش‌فاکتور " + (newConfig.PrintOrderIdOnPishFactor ? "(" + newConfig.ORDER.ID.ToString() + ")" : "");
                    }
                    else
                    {
                        // Looked up by literal name rather than by the enum. The chained
                        // assignment shows or hides both labels from PrintFactorIdOnFactor, with
                        // null counting as hidden, and it only runs when this caption exists.
                        TextObject txtOrderIDLabel = rpt.FindObject("txtOrderIDLabel") as TextObject;
                        if (txtOrderIDLabel != null)
                            txtOrderIDLabel.Visible = OrderIDLabel.Visible = newConfig.PrintFactorIdOnFactor.GetValueOrDefault();

                        // A setting of 1 prints the numeric order ID; any other value prints the
                        // FACTOR_ID string.
                        if (newConfig.CONFIG.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1)
                        {
                            OrderIDLabel.Text = newConfig.ORDER.ID.ToString();
                        }
                        else
                        {
                            OrderIDLabel.Text = newConfig.ORDER.FACTOR_ID;
                        }
                    }
                }

                TextObject OrderDateLabelNote = rpt.FindObject(ReportPartsEnum.OrderDateLabelNote.ToString()) as TextObject;
                TextObject OrderDateLabel = rpt.FindObject(ReportPartsEnum.OrderDateLabel.ToString()) as TextObject;
                if (OrderDateLabel != null && OrderDateLabelNote != null)
                {
                    // With the date switched off, both texts are cleared and the value cell's fill
                    // and side borders become transparent, so no empty box is drawn.
                    if (!newConfig.PRINT_FACTOR_DATE_ON_FACTOR)
                    {
                        OrderDateLabelNote.Text = OrderDateLabel.Text = "";
                        OrderDateLabel.FillColor = Color.Transparent;
                        OrderDateLabel.Border.LeftLine.Color = Color.Transparent;
                        OrderDateLabel.Border.RightLine.Color = Color.Transparent;
                    }
                    else
                    {
                        // With the date switched on, only the note text is set: the
                        // miladiToShamsiString result for FACTOR_DATE, followed by " - " and the
                        // 24-hour time such as 14:05 when PRINT_FACTOR_TIME_ON_FACTOR is set.
                        OrderDateLabelNote.Text = newConfig.PRINT_FACTOR_TIME_ON_FACTOR ? toolsSpace.tools.miladiToShamsiString(newConfig.ORDER.FACTOR_DATE) + " - " + newConfig.ORDER.FACTOR_DATE.ToString("HH:mm") : toolsSpace.tools.miladiToShamsiString(newConfig.ORDER.FACTOR_DATE);
                    }
                }

                TextObject PersonName = rpt.FindObject(ReportPartsEnum.PersonName.ToString()) as TextObject;
                if (PersonName != null)
                {
                    // A non-empty alias replaces the whole built name below.
                    if (newConfig.PERSON_ALIAS_NAME != "")
                    {
                        PersonName.Text = newConfig.PERSON_ALIAS_NAME;
                    }
                    else
                    {
                        // The name is NAME, then " (COMPANY_NAME)" when a company name is present,
                        // then the subscription suffix when enabled; PISHVAND is then combined
                        // with it through AddToSet using a space. For example, NAME N with company
                        // C gives "N (C)" before the PISHVAND step.
                        PersonName.Text = newConfig.ORDER.PERSON.PISHVAND.AddToSet(newConfig.ORDER.PERSON.NAME + (String.IsNullOrWhiteSpace(newConfig.ORDER.PERSON.COMPANY_NAME) ? "" : " (" + newConfig.ORDER.PERSON.COMPANY_NAME + ")") + (newConfig.PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR ? " // اشتراک: " + newConfig.ORDER.PERSON.SUBSCRIPTION_ID : ""), " ");
                    }
                }

                TextObject txtAlias = rpt.FindObject(ReportPartsEnum.CompanyLabel.ToString()) as TextObject;
                TextObject txtAliasLabel = rpt.FindObject(ReportPartsEnum.CompanyComAliasLabel.ToString()) as TextObject;
                if (txtAlias != null)
                {
                    // Skipped for the Sadaf print type. Otherwise, with company name printing off,
                    // the name and its caption are cleared and the caption cell's border and fill
                    // become transparent. txtAliasLabel is not null-checked, so it must exist
                    // alongside CompanyLabel.
                    if (factorTypeID != FactorPrintingTypesEnum.Sadaf)
                    {
                        if (!newConfig.PRINT_COMPANY_NAME_ON_FACTOR_COMPANY_DETAIL)
                        {
                            txtAlias.Text = txtAliasLabel.Text = "";
                            txtAliasLabel.Border.LeftLine.Color = Color.Transparent;
                            txtAlias.Border.RightLine.Color = Color.Transparent;
                            txtAliasLabel.FillColor = Color.Transparent;
                        }
                    }
                }

                TextObject txtAddressLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyAddressLabelCompanyDetail.ToString()) as TextObject;
                TextObject txtAddressLabel = rpt.FindObject(ReportPartsEnum.CompanyAddressLabel.ToString()) as TextObject;
                if (txtAddressLabelCompanyDetail != null && txtAddressLabel != null)
                {
                    // Address and phone are joined by one space, and CRLF in the phone becomes
                    // "-", so "111\r\n222" prints as "111-222". With both off, the result is a
                    // single space, which the block below clears.
                    txtAddressLabelCompanyDetail.Text = (newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR ? newConfig.CONFIG.COMPANYADDRESS : "") + " " + (newConfig.PRINT_COMPANY_TEL_ON_FACTOR ? newConfig.CONFIG.COMPANYTEL.Replace("\r\n", "-") : "");

                    // With the address off the caption reads phone, with the phone off it reads
                    // address, and with both on the design caption stays.
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR)
                    {
                        txtAddressLabel.Text = "تلفن: ";
                    }
                    else if (!newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        txtAddressLabel.Text = "آدرس: ";
                    }

                    // With both off, the caption and detail text are cleared and the caption
                    // cell's borders and fill become transparent.
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR && !newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        txtAddressLabel.Text = txtAddressLabelCompanyDetail.Text = "";
                        txtAddressLabel.Border.LeftLine.Color = Color.Transparent;
                        txtAddressLabel.Border.RightLine.Color = Color.Transparent;
                        txtAddressLabel.FillColor = Color.Transparent;
                        txtAddressLabel.Border.RightLine.Color = Color.Transparent;
                    }
                }

                TextObject txtTelLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyTelLabelCompanyDetail.ToString()) as TextObject;
                TextObject txtTelLabel = rpt.FindObject(ReportPartsEnum.CompanyTelLabel.ToString()) as TextObject;
                if (txtTelLabelCompanyDetail != null && txtTelLabel != null)
                {
                    if (!newConfig.PRINT_COMPANY_TEL_ON_FACTOR)
                    {
                        txtTelLabelCompanyDetail.Text = txtTelLabel.Text = "";
                    }
                }

                TextObject txtLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyLabelDetail.ToString()) as TextObject;
                TextObject txtLabel = rpt.FindObject(ReportPartsEnum.CompanyTelAddressLabel.ToString()) as TextObject;
                if (txtLabelCompanyDetail != null && txtLabel != null)
                {
                    // These two labels are hidden outright, not blanked, when address printing is
                    // off.
                    if (!newConfig.PRINT_COMAPNY_ADDRESS_ON_FACTOR)
                    {
                        txtLabel.Visible = txtLabelCompanyDetail.Visible = false;
                    }
                }

                // Branch-code fields are found by literal names. The seller pair is cleared by
                // PrintSellerBranchCode and the buyer pair by PrintBuyerBranchCode, each only when
                // both objects of its pair exist.
                TextObject txtSbcLabel = rpt.FindObject("txtSbcLabel") as TextObject;
                TextObject txtSbc = rpt.FindObject("txtSbc") as TextObject;
                TextObject txtBbcLabel = rpt.FindObject("txtBbcLabel") as TextObject;
                TextObject txtBbc = rpt.FindObject("txtBbc") as TextObject;
                if (txtSbc != null && txtSbcLabel != null)
                {
                    if (!newConfig.PrintSellerBranchCode)
                    {
                        txtSbcLabel.Text = txtSbc.Text = "";
                    }
                }

                if (txtBbc != null && txtBbcLabel != null)
                {
                    if (!newConfig.PrintBuyerBranchCode)
                    {
                        txtBbcLabel.Text = txtBbc.Text = "";
                    }
                }

                TextObject txtEghtesadiCodeLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyEghtesadiCodeLabelCompanyDetail.ToString()) as TextObject;
                TextObject txtEghtesadiCodeCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyEghtesadiCodeCompanyDetail.ToString()) as TextObject;
                TextObject txtEghtesadiCodeLabel = rpt.FindObject(ReportPartsEnum.CompanyEghtesadiCodeLabel.ToString()) as TextObject;
                TextObject txtEghtesadiCodeLabelvalue = rpt.FindObject(ReportPartsEnum.CompanyEghtesadiCodeLabelvalue.ToString()) as TextObject;
                // The Eghtesadi code, postal code and Melli code fields each come as a detail pair
                // and a label/value pair. Each pair is checked on its own, so a report holding
                // only one of them still gets it cleared.
                if (txtEghtesadiCodeLabelCompanyDetail != null && txtEghtesadiCodeCompanyDetail != null)
                {
                    if (!newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR)
                    {
                        txtEghtesadiCodeLabelCompanyDetail.Text = txtEghtesadiCodeCompanyDetail.Text = "";
                    }
                }
                if (txtEghtesadiCodeLabel != null && txtEghtesadiCodeLabelvalue != null)
                {
                    if (!newConfig.PRINT_EGHTESADI_CODE_ON_FACTOR)
                    {
                        txtEghtesadiCodeLabel.Text = txtEghtesadiCodeLabelvalue.Text = "";
                    }
                }

                TextObject txtPostCodeLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyPostCodeLabelCompanyDetail.ToString()) as TextObject;
                TextObject txtPostCodeLabel = rpt.FindObject(ReportPartsEnum.CompanyPostCodeLabel.ToString()) as TextObject;
                TextObject txtPostCodeLabelCompanyDetailvalue = rpt.FindObject(ReportPartsEnum.CompanyPostCodeCompanyDetail.ToString()) as TextObject;
                TextObject txtPostCodeLabelvalue = rpt.FindObject(ReportPartsEnum.CompanyPostCodeLabel1.ToString()) as TextObject;
                if (txtPostCodeLabelCompanyDetail != null && txtPostCodeLabel != null)
                {
                    if (!newConfig.PRINT_POSTAL_CODE_ON_FACTOR)
                    {
                        txtPostCodeLabelCompanyDetail.Text = txtPostCodeLabel.Text = "";
                    }
                }
                if (txtPostCodeLabelCompanyDetailvalue != null && txtPostCodeLabelvalue != null)
                {
                    if (!newConfig.PRINT_POSTAL_CODE_ON_FACTOR)
                    {
                        txtPostCodeLabelCompanyDetailvalue.Text = txtPostCodeLabelvalue.Text = "";
                    }
                }

                TextObject txtMelliCodeLabelCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyMelliCodeLabelCompanyDetail.ToString()) as TextObject;
                TextObject txtMelliCodeCompanyDetail = rpt.FindObject(ReportPartsEnum.CompanyMelliCodeCompanyDetail.ToString()) as TextObject;
                TextObject txtMelliCodeLabel = rpt.FindObject(ReportPartsEnum.CompanyMelliCodeLabel.ToString()) as TextObject;
                TextObject txtMelliCodeLabelvalue = rpt.FindObject(ReportPartsEnum.CompanyMelliCodeLabelvalue.ToString()) as TextObject;
                if (txtMelliCodeLabelCompanyDetail != null && txtMelliCodeCompanyDetail != null)
                {
                    if (!newConfig.PRINT_MELLI_CODE_ON_FACTOR)
                    {
                        txtMelliCodeLabelCompanyDetail.Text = txtMelliCodeCompanyDetail.Text = "";
                    }
                }
                if (txtMelliCodeLabel != null && txtMelliCodeLabelvalue != null)
                {
                    if (!newConfig.PRINT_MELLI_CODE_ON_FACTOR)
                    {
                        txtMelliCodeLabel.Text = txtMelliCodeLabelvalue.Text = "";
                    }
                }

                TextObject ByerTel = rpt.FindObject(ReportPartsEnum.BuyPlace.ToString()) as TextObject;
                TextObject SalerTel = rpt.FindObject(ReportPartsEnum.SellPlace.ToString()) as TextObject;
                if (ByerTel != null && SalerTel != null)
                {
                    // Line breaks in the buyer-place text become " - " separators. This runs only
                    // when SellPlace also exists, although SellPlace itself is left unchanged.
                    ByerTel.Text = ByerTel.Text.Replace("\r\n", " - ");
                }

                TextObject PersonTel = rpt.FindObject(ReportPartsEnum.PersonTel.ToString()) as TextObject;
                if (PersonTel != null)
                {
                    // The order's own phone replaces the design text only when it is not an empty
                    // string.
                    if (newConfig.ORDER.ORDER_PERSON_TEL != "")
                    {
                        PersonTel.Text = newConfig.ORDER.ORDER_PERSON_TEL;
                    }
                }

                DataBand ds = rpt.FindObject(ReportPartsEnum.ListOfOrderItemsPicturesDS.ToString()) as DataBand;
                DataBand dsTEXT = rpt.FindObject(ReportPartsEnum.ListOfOrderItemsPicturesTextDS.ToString()) as DataBand;
                BandBase ba = rpt.FindObject(ReportPartsEnum.PageFooterBandForOrderItemPictures.ToString()) as BandBase;
                // With thumbnails on and images placed at the end, the inline picture band is
                // hidden and the end text band plus its page footer are shown. With thumbnails on
                // and images not at the end, this is reversed. With thumbnails off, all three are
                // hidden.
                if (newConfig.PRINT_THUMBNAILS_ON_FACTOR == true)
                {
                    if (newConfig.PRINT_FACTOR_IMAGES_AT_END)
                    {
                        if (ds != null)
                        {
                            ds.Visible = false;
                        }

                        if (dsTEXT != null)
                            dsTEXT.Visible = true;

                        if (ba != null)
                            ba.Visible = true;
                    }
                    else
                    {

                        if (ds != null)
                            ds.Visible = true;

                        if (dsTEXT != null)
                        {
                            dsTEXT.Visible = false;
                        }

                        if (ba != null)
                        {
                            ba.Visible = false;
                        }
                    }
                }
                else
                {
                    if (ds != null)
                    {
                        ds.Visible = false;
                    }

                    if (dsTEXT != null)
                    {
                        dsTEXT.Visible = false;
                    }

                    if (ba != null)
                        ba.Visible = false;
                }

                BandBase SellerSignOnHeader = rpt.FindObject(ReportPartsEnum.footerBand1.ToString()) as BandBase;
                BandBase SellerSignOnFooter = rpt.FindObject(ReportPartsEnum.footerBand2.ToString()) as BandBase;

                // True when at least one order item in oc.ORDER_ITEMS has a non-empty
                // ORDER_ITEM_FILES collection.
                bool test = oc.ORDER_ITEMS.Select(x => x.ORDER_ITEM_FILES).Where(x => x.Count > 0).Count() > 0;

                // Footer bands 1 and 2 show only when thumbnails are on and some item has files.
                // Template 5 hides them again unless images go at the end.
                if (newConfig.PRINT_THUMBNAILS_ON_FACTOR & test)
                {
                    if (SellerSignOnHeader != null)
                        SellerSignOnHeader.Visible = true;

                    if (SellerSignOnFooter != null)
                        SellerSignOnFooter.Visible = true;

                    if (newConfig.PRINT_TEMPLATE_ID == 5)
                    {
                        if (!newConfig.PRINT_FACTOR_IMAGES_AT_END)
                        {
                            if (SellerSignOnHeader != null)
                                SellerSignOnHeader.Visible = false;

                            if (SellerSignOnFooter != null)
                                SellerSignOnFooter.Visible = false;
                        }
                    }
                }
                else
                {
                    if (SellerSignOnHeader != null)
                        SellerSignOnHeader.Visible = false;

                    if (SellerSignOnFooter != null)
                        SellerSignOnFooter.Visible = false;

                }
                //SignDateText

                BandBase SellerSign = rpt.FindObject(ReportPartsEnum.SignPicOnHeader.ToString()) as BandBase;
                BandBase SellerSignOnFooter1 = rpt.FindObject(ReportPartsEnum.SignPicOnFooter.ToString()) as BandBase;
                TextObject signDateText = rpt.FindObject(ReportPartsEnum.SignDateText.ToString()) as TextObject;
                TextObject userNameText = rpt.FindObject(ReportPartsEnum.UserNameText.ToString()) as TextObject;

                // With signature printing on, type 1 uses the header signature band and any other
                // type uses the footer band. The sign date and user name texts follow
                // PRINT_USER_NAME_ON_FACTOR only in this branch; with signatures off they keep
                // their design visibility.
                if (newConfig.PRINT_SIGNATURE_ON_FACTOR)
                {
                    if (newConfig.PRINT_SIGNATURE_ON_FACTOR_TYPE == 1)
                    {
                        if (SellerSign != null)
                            SellerSign.Visible = true;

                        if (SellerSignOnFooter1 != null)
                            SellerSignOnFooter1.Visible = false;
                    }
                    else
                    {
                        if (SellerSign != null)
                            SellerSign.Visible = false;

                        if (SellerSignOnFooter1 != null)
                            SellerSignOnFooter1.Visible = true;
                    }

                    if (signDateText != null)
                        signDateText.Visible = newConfig.PRINT_USER_NAME_ON_FACTOR;

                    if (userNameText != null)
                        userNameText.Visible = newConfig.PRINT_USER_NAME_ON_FACTOR;
                }
                else
                {
                    if (SellerSign != null)
                        SellerSign.Visible = false;

                    if (SellerSignOnFooter1 != null)
                        SellerSignOnFooter1.Visible = false;
                }

                //OrderDescriptionLabel
                TextObject OrderDescriptionLabel = rpt.FindObject(ReportPartsEnum.OrderDescriptionLabel.ToString()) as TextObject;
                BandBase OrderDescriptionLabelBand = rpt.FindObject(ReportPartsEnum.DynamicFactorDescriptionBand.ToString()) as BandBase;
                // The order description shows only when its flag is on and ORDER_DESCRIPTION has
                // non-whitespace text. In that case the text is supplied at print time by
                // BeforePrint handlers on the label and its continuation label, and the band keeps
                // its design visibility.
                if (newConfig.PRINT_ORDER_DESCRIPTION_ON_FACTOR)
                {
                    if (String.IsNullOrWhiteSpace(newConfig.ORDER_DESCRIPTION))
                    {
                        if (OrderDescriptionLabelBand != null)
                        {
                            OrderDescriptionLabelBand.Visible = false;
                        }

                        if (OrderDescriptionLabel != null)
                        {
                            OrderDescriptionLabel.Visible = false;
                        }
                    }
                    else
                    {
                        if (OrderDescriptionLabel != null)
                        {
                            OrderDescriptionLabel.BeforePrint += new EventHandler(TxtOrderDescription_BeforePrint);

                            TextObject continueOrderDesc = rpt.FindObject(ReportPartsEnum.ContinueOrderDesc.ToString()) as TextObject;
                            if (continueOrderDesc != null)
                            {
                                continueOrderDesc.BeforePrint += new EventHandler(ContinueOrderDesc_BeforePrint);
                            }
                        }
                    }
                }
                else
                {
                    if (OrderDescriptionLabel != null)
                        OrderDescriptionLabel.Visible = false;

                    if (OrderDescriptionLabelBand != null)
                        OrderDescriptionLabelBand.Visible = false;
                }

                TextObject txtFactorDescription = rpt.FindObject(ReportPartsEnum.FactorDescriptionLabel.ToString()) as TextObject;
                BandBase factorDescriptionLabelBand = rpt.FindObject(ReportPartsEnum.FactorDescriptionBand.ToString()) as BandBase;
                TextObject txtFactorDescriptionValue = rpt.FindObject(ReportPartsEnum.FactorDescriptionValue.ToString()) as TextObject;
                BandBase factorDescriptionLabelBandValue = rpt.FindObject(ReportPartsEnum.FactorDescriptionBandValue.ToString()) as BandBase;
                // This whole block needs the description label to exist. For an empty description,
                // the band is hidden, or HideSessionEmptyFactorDescription handles the label when
                // the report has no such band; the value band is hidden as well.
                if (txtFactorDescription != null)
                {
                    if (String.IsNullOrWhiteSpace(newConfig.FACTOR_DESCRIPTION))
                    {
                        if (factorDescriptionLabelBand != null)
                            factorDescriptionLabelBand.Visible = false;
                        else
                            HideSessionEmptyFactorDescription(txtFactorDescription);

                        if (factorDescriptionLabelBandValue != null)
                        {
                            factorDescriptionLabelBandValue.Visible = false;
                        }
                    }
                    else
                    {
                        // For a non-empty description, the label's text comes from its BeforePrint
                        // handler. The value text uses the label's font face at
                        // FACTOR_DESCRIPTION_FONT_SIZE points.
                        txtFactorDescription.BeforePrint += new EventHandler(TxtFactorDescription_BeforePrint);

                        if (txtFactorDescriptionValue != null)
                            txtFactorDescriptionValue.Font = new Font(txtFactorDescription.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
                    }
                }

                TextObject invoiceFooterText = rpt.FindObject(ReportPartsEnum.InvoiceFooterText.ToString()) as TextObject;
                BandBase footerBand3 = rpt.FindObject(ReportPartsEnum.footerBand3.ToString()) as BandBase;

                if (newConfig.PRINT_PERSON_REMAIN_ON_FACTOR)
                {
                    if (invoiceFooterText != null)
                    {
                        invoiceFooterText.Visible = true;
                        string drCrType = "";
                        // ?? 0.0m covers a missing or null parameter, but the cast unboxes, so a
                        // non-null parameter must hold a decimal; a boxed int or double would
                        // throw InvalidCastException.
                        decimal remainValue = (decimal)(rpt.GetParameterValue("PPersonRemainAccount") ?? 0.0m);

                        // A negative balance gets the debtor word, a positive one the creditor
                        // word, and zero gets no word.
                        if (remainValue < 0)
                        {
                            drCrType = "بدهکار";
                        }
                        else if (remainValue > 0)
                        {
                            drCrType = "بستانکار";
                        }

                        // The sentence combines the balance caption, the PNowDateTime parameter
                        // (which must be a string or null for the cast), and the balance converted
                        // from DEFAULT_PROGRAM_CURRENCY to DEFAULT_FACTOR_CURRENCY and formatted
                        // by numberToMoney. It ends with the debtor or creditor word and a closing
                        // phrase.
                        invoiceFooterText.Text = "مانده کل حساب شما تا تاریخ " + (string)rpt.GetParameterValue("PNowDateTime") + " " + toolsSpace.tools.numberToMoney(
                            toolsSpace.tools.ConvertCurrency(
                                remainValue,
                                (int)newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY,
                                (int)newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY
                                ).ToString()) + " " + drCrType + " می‌باشد.";
                    }
                }
                else
                {
                    // footerBand3 is only hidden here; when the balance is printed, its visibility
                    // stays as designed.
                    if (invoiceFooterText != null)
                        invoiceFooterText.Visible = false;

                    if (footerBand3 != null)
                        footerBand3.Visible = false;
                }

                CheckBoxObject checkBoxObject = rpt.FindObject(ReportPartsEnum.CheckBoxObject.ToString()) as CheckBoxObject;
                CheckBoxObject checkBoxObject2 = rpt.FindObject(ReportPartsEnum.CheckBoxObject1.ToString()) as CheckBoxObject;
                TextObject cashOrderLabel = rpt.FindObject(ReportPartsEnum.CashOrderLabel.ToString()) as TextObject;
                TextObject nonCashlorderLabel = rpt.FindObject(ReportPartsEnum.NonCashlorderLabel.ToString()) as TextObject;
                TextObject orederCaption = rpt.FindObject(ReportPartsEnum.OrederCaption.ToString()) as TextObject;

                // For template 5, the value is true only when sales conditions are on and
                // ApplyFactorRasmiSalesConditionsLayout returns true; && skips that call when the
                // flag is off. Other templates need a first-page width of at least 210, using the
                // width set at the top: A4 portrait (210), A4 landscape (297) and A5 landscape
                // (210) pass, while A5 portrait (150) fails.
                sharayetForoshIsPrintable = newConfig.PRINT_TEMPLATE_ID == 5
                    ? newConfig.PRINT_SHARAYET_FOROOSH && ApplyFactorRasmiSalesConditionsLayout(rpt)
                    : ((rpt.Pages[0] as ReportPage).PaperWidth >= 210);

                if (checkBoxObject != null)
                {
                    // The cash and non-cash checkboxes and captions show only when sales
                    // conditions are both enabled and printable; the boxes are ticked from
                    // IS_FACTOR_NAGHDI and IS_FACTOR_NON_NAGHDI.
                    checkBoxObject.Visible = newConfig.PRINT_SHARAYET_FOROOSH && sharayetForoshIsPrintable;
                    checkBoxObject.Checked = newConfig.IS_FACTOR_NAGHDI;
                }

                if (checkBoxObject2 != null)
                {
                    checkBoxObject2.Visible = newConfig.PRINT_SHARAYET_FOROOSH && sharayetForoshIsPrintable;
                    checkBoxObject2.Checked = newConfig.IS_FACTOR_NON_NAGHDI;
                }

                if (cashOrderLabel != null)
                    cashOrderLabel.Visible = newConfig.PRINT_SHARAYET_FOROOSH && sharayetForoshIsPrintable;

                if (nonCashlorderLabel != null)
                    nonCashlorderLabel.Visible = newConfig.PRINT_SHARAYET_FOROOSH && sharayetForoshIsPrintable;

                if (orederCaption != null)
                    orederCaption.Visible = newConfig.PRINT_SHARAYET_FOROOSH && sharayetForoshIsPrintable;

                TextObject ssssss = rpt.FindObject(ReportPartsEnum.SSSSSS.ToString()) as TextObject;
                BandBase footerBand5 = rpt.FindObject(ReportPartsEnum.footerBand5.ToString()) as BandBase;

                if (footerBand5 != null)
                {
                    // The order caption band follows PRINT_ORDER_CAPTION_ON_FACTOR.
                    footerBand5.Visible = newConfig.PRINT_ORDER_CAPTION_ON_FACTOR;
                }

                DataBand BuyInfoBanner = rpt.FindObject(ReportPartsEnum.FactorReportCompanyDetailForPicBuyer.ToString()) as DataBand;
                if (BuyInfoBanner != null)
                {
                    // The buyer and seller detail bands follow PRINT_BUYER_BOX and
                    // PRINT_SELLER_BOX.
                    BuyInfoBanner.Visible = newConfig.PRINT_BUYER_BOX;
                }

                DataBand BuyInfoBanner1 = rpt.FindObject(ReportPartsEnum.FactorReportSeller.ToString()) as DataBand;
                if (BuyInfoBanner1 != null)
                {
                    BuyInfoBanner1.Visible = newConfig.PRINT_SELLER_BOX;
                }
            }
            catch (Exception e)
            {
                // Any failure is logged through ErrorHandler.writeError and rethrown so the caller
                // does not print. Changes already made to rpt before the failure are kept.
                ErrorHandler.writeError(e);
                throw e;
            }
        }
        #endregion
    }
}
