/*
 * Loads a set of money amounts through orderClass, either for one order or for a whole project,
 * and combines them into sood. The calculation methods fill the shared fields first and then
 * compute sood from them, so sood reflects whatever the fields hold at that moment. DARAMAD and
 * HAZINE regroup the same fields, and after a calculation sood equals DARAMAD minus HAZINE. The
 * setters only store values and never recompute sood.
 */
using System;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.BUS
{
    public class ItemProfit
    {
        /// <summary>
        /// The seven inputs to sood. They start at zero and keep their last values between
        /// calculations, so a call that fetches nothing leaves older amounts in place.
        /// </summary>
        private decimal forooshKala, forooshKhadamat
            , kharidKala, hazineVasetKala, hazineVasetKhadamat
            , relatedHazine, relatedDaramad, sood;
        /// <summary>
        /// -1 marks "no order" or "no project"; CalculateProfit checks the order ID first, so a set
        /// order ID wins over a project ID.
        /// </summary>
        private int orderID = -1, projectID = -1;

        public ItemProfit() { }
        /// <summary>
        /// Stores every amount as given, including _sood, without checking that _sood agrees with
        /// the seven amounts.
        /// </summary>
        public ItemProfit(int _orderID, int _projectID, decimal _forooshKala, decimal _forooshKhadamat,
            decimal _kharidKala, decimal _hazineVasetKala, decimal _hazineVasetKhadamat,
            decimal _relatedHazine, decimal _relatedDaramad, decimal _sood)
        {
            this.orderID = _orderID;
            this.projectID = _projectID;
            this.forooshKala = _forooshKala;
            this.forooshKhadamat = _forooshKhadamat;
            this.kharidKala = _kharidKala;
            this.hazineVasetKala = _hazineVasetKala;
            this.hazineVasetKhadamat = _hazineVasetKhadamat;
            this.relatedHazine = _relatedHazine;
            this.relatedDaramad = _relatedDaramad;
            this.sood = _sood;
        }

        /// <summary>
        /// Calculates at construction, which reads from the database through orderClass.
        /// </summary>
        public ItemProfit(int _orderID,int _projectID)
        {
            CalculateProfit(_orderID, _projectID);

        }
        public void CalculateProfit(int _orderID,int _projectID)
        {
            orderID = _orderID;
            projectID = _projectID;
            orderClass oc = new orderClass();
            oc.select(orderID);
            // When both IDs are -1 neither branch runs, and sood below is computed from the values
            // the fields already hold.
            if(orderID != -1)
            {
                forooshKala = oc.getOverallOrderKalaPriceWithOrderID(orderID, orderTypeEnum.sell);
                kharidKala = oc.getOverallOrderKalaPriceWithOrderID(orderID, orderTypeEnum.buy);
                forooshKhadamat = oc.getOverallOrderServicePriceWithOrderID(orderID);
                hazineVasetKala = oc.getOverallOrderKalaBuyPriceWithOrderID(orderID);
                hazineVasetKhadamat = oc.getOverallOrderServiceBuyPriceWithOrderID(orderID);
                // The boolean picks which related amount comes back: true fills relatedHazine,
                // false fills relatedDaramad.
                relatedHazine = oc.getRelatedHazineOrDaramadWithOrderID(true, orderID);                
                relatedDaramad = oc.getRelatedHazineOrDaramadWithOrderID(false, orderID);               
            }
            else if(projectID != -1)
            {
                CalculateProjectProfit(oc, null, null);
            }
            // Three amounts are added and four subtracted, e.g. forooshKala 100 + forooshKhadamat
            // 50 - kharidKala 30 - hazineVasetKala 10 - hazineVasetKhadamat 5 - relatedHazine 8 +
            // relatedDaramad 3 = 100.
            sood = (forooshKala + forooshKhadamat - kharidKala - hazineVasetKala - hazineVasetKhadamat - relatedHazine + relatedDaramad);
        }

        /// <summary>
        /// Same as the two-argument version except that the date range applies to the project path.
        /// With a set order ID it delegates to CalculateProfit(int, int), so fromDate and toDate
        /// have no effect for orders.
        /// </summary>
        public void CalculateProfit(int _orderID, int _projectID, DateTime? fromDate, DateTime? toDate)
        {
           
            orderID = _orderID;
            projectID = _projectID;
            orderClass oc = new orderClass();
            oc.select(orderID);
            if (orderID != -1)
            {
                CalculateProfit(_orderID, _projectID);
            }
            else
            {
                if (projectID != -1)CalculateProjectProfit(oc, fromDate, toDate);
                sood = forooshKala + forooshKhadamat - kharidKala - hazineVasetKala - hazineVasetKhadamat - relatedHazine + relatedDaramad;
            }
        }

        /// <summary>
        /// Fills the seven amounts for projectID, which must already be set; null dates are passed
        /// unchanged to orderClass.
        /// </summary>
        private void CalculateProjectProfit(orderClass oc, DateTime? fromDate, DateTime? toDate)
        {
            forooshKala = oc.getOverallOrderKalaPriceWithProjectID(projectID, orderTypeEnum.sell, fromDate, toDate);
            kharidKala = oc.getOverallOrderKalaPriceWithProjectID(projectID, orderTypeEnum.buy, fromDate, toDate);
            forooshKhadamat = oc.getOverallOrderServicePriceWithProjectID(projectID, fromDate, toDate);
            hazineVasetKala = oc.getOverallOrderKalaBuyPriceWithProjectID(projectID, fromDate, toDate);
            hazineVasetKhadamat = oc.getOverallOrderServiceBuyPriceWithProjectID(projectID, fromDate, toDate);
            relatedHazine = oc.getRelatedHazineOrDaramadWithProjectID(true, projectID, fromDate, toDate);
            relatedDaramad = oc.getRelatedHazineOrDaramadWithProjectID(false, projectID, fromDate, toDate);
        }
        public int ORDER_ID
        {
            get { return orderID; }
            set { orderID = value; }
        }
        public int PROJECT_ID
        {
            get { return projectID; }
            set { projectID = value; }
        }
        public decimal FOROOSH_KALA
        {
            get { return forooshKala; }
            set { forooshKala = value; }
        }
        public decimal FOROOSH_KHADAMAT
        {
            get { return forooshKhadamat; }
            set { forooshKhadamat = value; }
        }
        public decimal KHARID_KALA
        {
            get { return kharidKala; }
            set { kharidKala = value; }
        }
        public decimal HAZINE_VASET_KALA
        {
            get { return hazineVasetKala; }
            set { hazineVasetKala = value; }
        }
        public decimal HAZINE_VASET_KHADAMAT
        {
            get { return hazineVasetKhadamat; }
            set { hazineVasetKhadamat = value; }
        }
        public decimal RELATED_HAZINE
        {
            get { return relatedHazine; }
            set { relatedHazine = value; }
        }
        public decimal RELATED_DARAMAD
        {
            get { return relatedDaramad; }
            set { relatedDaramad = value; }
        }
        public decimal SOOD
        {
            get { return sood; }
            set { sood = value; }
        }
        /// <summary>
        /// Sum of the three added terms of sood; with the example above 100 + 50 + 3 = 153.
        /// </summary>
        public decimal DARAMAD
        {
            get {
                return forooshKala + forooshKhadamat + relatedDaramad;
            }
        }
        /// <summary>
        /// Sum of the four subtracted terms: 30 + 10 + 5 + 8 = 53, so DARAMAD - HAZINE = 153 - 53 =
        /// 100, matching sood.
        /// </summary>
        public decimal HAZINE
        {
            get {
                return kharidKala + hazineVasetKala + hazineVasetKhadamat + relatedHazine;
            }
        }

    }
}
