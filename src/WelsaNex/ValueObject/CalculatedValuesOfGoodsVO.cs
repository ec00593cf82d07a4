/*
 * Holds inventory value at the start and end of a period, and the total prices of incoming and
 * outgoing store documents, together with a validity flag. Setters go through the base
 * SetProperty. Each amount getter rounds to a whole number, while the field keeps the exact value.
 */
using System;

using WelsaNex.ValueObject ;
namespace WelsaNex.ValueObject
{
    public class CalculatedValuesOfGoodsVO : ValueObjectBase
    {
        #region Private Variables
        private decimal inventoryValueAtBeginning;

        private decimal inventoryValueAtEnding;

        private decimal totalInputStoreDocumentPrice;

        private decimal totalOutputStoreDocumentPrice;

        private bool calculatedValuesIsValid;

        #endregion

        #region Public Properties

        public decimal InventoryValueAtBeginning
        {
            // Math.Round with no digit count rounds to the nearest integer and sends midpoints to
            // the even neighbour. Example: 2.5 gives 2 and 3.5 gives 4.
            get { return Math.Round(inventoryValueAtBeginning); }
            set { SetProperty(ref inventoryValueAtBeginning, value); }
        }


        public decimal InventoryValueAtEnding
        {
            get { return Math.Round(inventoryValueAtEnding); }
            set { SetProperty(ref inventoryValueAtEnding, value); }
        }


        /// <summary>
        /// TotalInputStoreDocumentPrice
        /// </summary>
        public decimal TotalInputStoreDocumentPrice
        {
            get { return Math.Round(totalInputStoreDocumentPrice); }
            set { SetProperty(ref totalInputStoreDocumentPrice, value); }
        }


        /// <summary>
        /// TotalOutputStoreDocumentPrice
        /// </summary>
        public decimal TotalOutputStoreDocumentPrice
        {
            get { return Math.Round(totalOutputStoreDocumentPrice); }
            set { SetProperty(ref totalOutputStoreDocumentPrice, value); }
        }

        /// <summary>
        /// CalculatedValuesIsValid
        /// </summary>
        public bool CalculatedValuesIsValid
        {
            // Only reports what was assigned. Nothing in this type computes it from the amounts.
            get { return calculatedValuesIsValid; }
            set { SetProperty(ref calculatedValuesIsValid, value); }
        }

        #endregion
        public override int PrimaryKey
        {
            // The key is always -1, since these calculated values have no row identity.
            get { return  - 1; }
        }
    }
}
