/*
 * Carries one display row about a partner-mediated purchase, with Persian DisplayName labels for
 * grid headers. Every setter stores its value, then sets the inherited IsChange flag and raises
 * PropertyChanged with the property's name. No Dapper mapper is declared for this class, and
 * PrimaryKey returns Id.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class DisplayPartnersVO : ValueObjectBase, INotifyPropertyChanged
    {

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private string selectType;

        private int id;

        private string customer;

        private string nameCompany;

        private string item;
       
        /// <summary>
        /// Both prices are kept as strings, so arithmetic on them needs parsing first, and sorting
        /// on them compares text rather than numbers.
        /// </summary>
        private string buyPrice;

        private string overallBuyPrice;
        
        private string partner;
        
        /// <summary>
        /// EntryDate is a non-nullable DateTime, so an unset value stays DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime entryDate;

        /// <summary>
        /// partnerid is a numeric key kept apart from the Partner display text. The two are set
        /// independently, and nothing here keeps them consistent.
        /// </summary>
        private int partnerid;
                
        [DisplayName("نوع واسطه")]
        public string SelectType { get { return selectType; } set { selectType = value; NotifyPropertyChanged(); } }
        [DisplayName("شناسه")]
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }
        [DisplayName("نام مشتری")]
        public string Customer { get { return customer; } set { customer = value; NotifyPropertyChanged(); } }
        [DisplayName("نام چاپخانه")]
        public string NameCompany { get { return nameCompany; } set { nameCompany = value; NotifyPropertyChanged(); } }
        [DisplayName("نام خدمت/آیتم")]
        public string Item { get { return item; } set { item = value; NotifyPropertyChanged(); } }
        [DisplayName("قیمت خرید واحد")]
        public string BuyPrice { get { return buyPrice; } set { buyPrice = value; NotifyPropertyChanged(); } }
        [DisplayName("قیمت کلی خرید")]
        public string OverallBuyPrice { get { return overallBuyPrice; } set { overallBuyPrice = value; NotifyPropertyChanged(); } }
        [DisplayName("واسطه")]
        public string Partner { get { return partner; } set { partner = value; NotifyPropertyChanged(); } }
        [DisplayName("تاریخ ثبت")]
        public DateTime EntryDate { get { return entryDate; } set { entryDate = value; NotifyPropertyChanged(); } }
        [DisplayName("شناسه واسط")]
        public int Partnerid{ get { return partnerid; } set { partnerid = value; NotifyPropertyChanged(); } }

        public override int PrimaryKey
        {
            get
            {
                return Id;
            }
        }
    }
}
