/*
 * Copies an order-service object's values into a typed orderItemServices data row, and carries a
 * free-text caption. Column names come from enum member names via ToString, so each enum name used
 * must match a column of the row.
 */
using System.Data.SqlClient;
using System.ComponentModel;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.DataAccess.Classess
{
    public class MYOrderServiceClass : orderItemServicesClass
    {
        /// <summary>
        /// Writes into the given row and returns that same row. The values come from the _class
        /// argument, not from the instance this is called on. A null SERVICE leaves ServiceName as
        /// an empty string.
        /// </summary>
        public orderDataSet.orderItemServicesRow GetdataRow(
            orderDataSet.orderItemServicesRow _row,
            MYOrderServiceClass _class
            )
        {
            _row[orderItemServicesEnum.ServiceID.ToString()] = _class.SERVICE_ID;
            _row[MyorderItemServicesEnum.ServiceName.ToString()] = _class.SERVICE?.NAME ?? "";
            _row[orderItemServicesEnum.relatedPartnerID.ToString()] = _class.RELATED_PARTNER_ID;
            _row[orderItemServicesEnum.BuyPrice.ToString()] = _class.BUY_PRICE;
            _row[orderItemServicesEnum.overallBuyPrice.ToString()] = _class.OVERALL_BUY_PRICE;
            // The cast makes C# read the OVERALL_PRICE declared on VatSpecificationBase, even if a
            // derived type hides it with a member of the same name.
            _row[orderItemServicesEnum.OverallPrice.ToString()] = ((VatSpecificationBase)_class).OVERALL_PRICE;
            _row[orderItemServicesEnum.Qty.ToString()] = _class.QTY;
            _row[orderItemServicesEnum.VahedPercent.ToString()] = _class.VAHED_PERCENT;
            _row[orderItemServicesEnum.VahedPrice.ToString()] = _class.VAHED_PRICE;
            _row[orderItemServicesEnum.Description.ToString()] = _class.DESCRIPTION;
            return _row;
        }

        private string serviceCaption;

        public string ServiceCaption
        {
            get { return serviceCaption; }
            set { serviceCaption = value; }
        }

    }
}
