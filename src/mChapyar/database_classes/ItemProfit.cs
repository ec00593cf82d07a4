/*
 * Holds sale, purchase and cost totals for one order or one project, plus a sood value derived
 * from them. The totals either come from the ten-argument constructor exactly as given, or are
 * fetched by CalculateProfit through an orderClass instance, which then recomputes sood. The
 * two-ID constructor just runs CalculateProfit. The order ID is checked first, so project totals
 * are read only when the order ID is -1. Every value is exposed through a read-write property.
 */
using System.Data.SqlClient;

namespace mChapyar.database_classes
{
    public class ItemProfit
    {
        private decimal forooshKala;
        private decimal forooshKhadamat;
        private decimal kharidKala;
        private decimal hazineVasetKala;
        private decimal hazineVasetKhadamat;
        private decimal relatedHazine;
        private decimal relatedDaramad;
        private decimal sood;
        
        /// <summary>
        /// -1 marks an ID as unset, and CalculateProfit tests for it to choose between the order
        /// branch and the project branch.
        /// </summary>
        private int orderID = -1;
        private int projectID = -1;

        public ItemProfit()
        { }

        /// <summary>
        /// Stores every value as passed; sood is taken as given and is not checked against the
        /// other totals.
        /// </summary>
        public ItemProfit(int _orderID, int _projectID, decimal _forooshKala, decimal _forooshKhadamat, decimal _kharidKala, decimal _hazineVasetKala, decimal _hazineVasetKhadamat, decimal _relatedHazine, decimal _relatedDaramad, decimal _sood)
        {
            orderID = _orderID;
            projectID = _projectID;
            forooshKala = _forooshKala;
            forooshKhadamat = _forooshKhadamat;
            kharidKala = _kharidKala;
            hazineVasetKala = _hazineVasetKala;
            hazineVasetKhadamat = _hazineVasetKhadamat;
            relatedHazine = _relatedHazine;
            relatedDaramad = _relatedDaramad;
            sood = _sood;
        }

        public ItemProfit(int _orderID, int _projectID)
        {
            CalculateProfit(_orderID, _projectID);
        }

        public void CalculateProfit(int _orderID, int _projectID)
        {
            orderID = _orderID;
            projectID = _projectID;

            orderClass oc = new orderClass();

            oc.select(orderID);
            if (orderID != -1)
            {
                forooshKala = oc.getOverallOrderKalaPriceWithOrderID(orderID, orderTypeEnum.sell);

                kharidKala = oc.getOverallOrderKalaPriceWithOrderID(orderID, orderTypeEnum.buy);

                forooshKhadamat = oc.getOverallOrderServicePriceWithOrderID(orderID);

                hazineVasetKala = oc.getOverallOrderKalaBuyPriceWithOrderID(orderID);

                hazineVasetKhadamat = oc.getOverallOrderServiceBuyPriceWithOrderID(orderID);

                // The boolean selects which total comes back: true is stored as relatedHazine and
                // false as relatedDaramad, here and in the project branch.
                relatedHazine = oc.getRelatedHazineOrDaramadWithOrderID(true, orderID);

                relatedDaramad = oc.getRelatedHazineOrDaramadWithOrderID(false, orderID);
            }
            else if (projectID != -1)
            {
                forooshKala = oc.getOverallOrderKalaPriceWithProjectID(projectID, orderTypeEnum.sell);

                kharidKala = oc.getOverallOrderKalaPriceWithProjectID(projectID, orderTypeEnum.buy);

                forooshKhadamat = oc.getOverallOrderServicePriceWithProjectID(projectID);

                hazineVasetKala = oc.getOverallOrderKalaBuyPriceWithProjectID(projectID);

                hazineVasetKhadamat = oc.getOverallOrderServiceBuyPriceWithProjectID(projectID);

                relatedHazine = oc.getRelatedHazineOrDaramadWithProjectID(true, projectID);

                relatedDaramad = oc.getRelatedHazineOrDaramadWithProjectID(false, projectID);
            }
            // Both sale totals and relatedDaramad are added and the other four are subtracted. For
            // example 1000 + 200 - 300 - 100 - 50 - 80 + 30 gives 700. When both IDs are -1,
            // nothing is fetched and sood is computed from the values already held, which are all
            // zero on a new instance.
            sood = forooshKala + forooshKhadamat - kharidKala - hazineVasetKala - hazineVasetKhadamat - relatedHazine + relatedDaramad;
        }

        /// <summary>
        /// The setters only overwrite stored values. Changing ORDER_ID or PROJECT_ID does not
        /// refetch totals or recompute SOOD; only CalculateProfit does that.
        /// </summary>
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
    }
}
