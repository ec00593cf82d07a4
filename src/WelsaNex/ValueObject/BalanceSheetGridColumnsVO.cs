using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Used in wpfgrid column of  رکوردهای شامل سرفصل حسابها و درصد هر کدام دارایی و بدهی و اصل کالا
    /// </summary>
    public sealed class BalanceSheetGridColumnsVO : INotifyPropertyChanged
    {
        /// <summary>
        /// نام سرفصل حسابهای دارایی
        /// </summary>
        private string _assetsSarfaslName;
        /// <summary>
        /// Holds the asset side of one balance-sheet grid row. The debt columns further down hold
        /// the other side of the same row.
        /// </summary>
        public string AssetsSarfaslName
        {
            get { return _assetsSarfaslName; }
            // Every setter raises PropertyChanged, so a bound WPF grid cell refreshes as soon as
            // the value is assigned.
            set { _assetsSarfaslName = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// کد سرفصل حسابهای دارایی
        /// </summary>
        private string _assetsColCode;
        public string AssetsColCode
        {
            get { return _assetsColCode; }
            set { _assetsColCode = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// بدهکار دارایی در ارزش میانگینی محسابه شده است
        /// </summary>
        private decimal _debit;
        /// <summary>
        /// Holds the debit amount for the asset heading. The class does no calculation or rounding,
        /// so the value is shown exactly as the caller computed it.
        /// </summary>
        public decimal Debit
        {
            get { return _debit; }
            set { _debit = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// بستانکار دارایی در ارزش میانگینی محسابه شده است
        /// </summary>
        private decimal _creadit;
        public decimal Creadit
        {
            get { return _creadit; }
            set { _creadit = value; NotifyPropertyChanged(); }
        }

        //--------------------------------------------------------

        /// <summary>
        /// نام سرفصل حسابهای بدهی
        /// </summary>
        private string _debtsSarfaslName;
        /// <summary>
        /// The debt-side columns repeat the asset-side columns. This lets one row carry an asset
        /// heading and a debt heading next to each other.
        /// </summary>
        public string DebtsSarfaslName
        {
            get { return _debtsSarfaslName; }
            set { _debtsSarfaslName = value; NotifyPropertyChanged(); }
        }


        /// <summary>
        /// کد سرفصل حسابهای بدهی
        /// </summary>
        private string _debtsColCode;
        public string DebtsColCode
        {
            get { return _debtsColCode; }
            set { _debtsColCode = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// بدهکار بدهی در ارزش میانگینی محسابه شده است
        /// </summary>
        private decimal _debit2;
        /// <summary>
        /// This is the debt-side debit. It is kept apart from Debit so that the two sides of a row
        /// can be filled separately.
        /// </summary>
        public decimal Debit2
        {
            get { return _debit2; }
            set { _debit2 = value; NotifyPropertyChanged(); }
        }


        /// <summary>
        /// بستانکار بدهی در ارزش میانگینی محسابه شده است
        /// </summary>
        private decimal _creadit2;
        public decimal Creadit2
        {
            get { return _creadit2; }
            set { _creadit2 = value; NotifyPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            // The null check avoids a NullReferenceException when nothing has subscribed yet, for
            // example before the grid binds.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
