/*
 * Declares the private state of a file attached to an order item, including its name, path,
 * format, image dimensions and resolutions, thumbnail and a telegram status. The only exposed
 * member is PrimaryKey, which returns the id field.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DapperExtensions.Mapper;
using ChapyarHelper.IBussinessObject;
using System.Drawing;
using BELNOREL.ChapyarBT.BUS;
namespace WelsaNex.ValueObject
{
    internal class OrderItemFileVOBase : ValueObjectBase, IValueObject, INotifyPropertyChanged
    {
        #region Define Variable
        private int id;
        private int orderItemID;
        private string fileName;
        private string filePath;
        private bool IsChapOne;
        private bool IsSendFromEmail;
        private string fileFormat;
        private decimal imageWidth;  
        private decimal imageHeight;
        private decimal imageHorizontalResolution;
        private decimal imageVerticalResolution;
        private string imageMode;
        private Image thumbnail;
        private string allSpecification;
        private bool isOnline;
        private string description;
        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        private TelegramStatusEnum TelegramStatus;

        #region extra
        /// <summary>
        /// Reads the private field directly, because this class declares no public Id property.
        /// </summary>
        public override int PrimaryKey
        {
            get { return this.id; }
        }

        #endregion
    }
}
