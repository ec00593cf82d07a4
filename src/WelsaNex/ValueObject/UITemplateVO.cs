/*
 * A stored UI template record that links a template name and content to a control name and a user,
 * plus a selection flag and a business-object reference. Each setter stores the value, marks
 * IsChange and raises PropertyChanged. UITemplateMapper binds the class to the UITemplate table.
 * It excludes IsChange, PrimaryKey and BussinessObject, then auto-maps the remaining properties.
 */
using ChapyarHelper.IBussinessObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using DapperExtensions;
using DapperExtensions.Mapper;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
	public class UITemplateVO : ValueObjectBase, INotifyPropertyChanged, IUITemplateVO
	{
		#region Property

		int id;
		/// <summary>
		/// The string fields start as empty strings, not null, until they are set or loaded.
		/// </summary>
		string templateName = string.Empty;
		string controlName = string.Empty;
		string templateContent = string.Empty;
		int userID;
        bool isSelected;
        /// <summary>
        /// A reference to the business object, kept on the record but never persisted because the
        /// mapper ignores it.
        /// </summary>
        IUITemplateBus bus;

        #endregion

        #region Properties
        #region Notify Property Changed
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// IsChange is set before PropertyChanged fires, and every assignment counts as a change
        /// even when the value is the same.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
                NotifyPropertyChanged();
            }
        }

        public string TemplateName
        {
            get
            {
                return templateName;
            }

            set
            {
                templateName = value;
                NotifyPropertyChanged();
            }
        }

        public string ControlName
        {
            get
            {
                return controlName;
            }

            set
            {
                controlName = value;
                NotifyPropertyChanged();
            }
        }

        public string TemplateContent
        {
            get
            {
                return templateContent;
            }

            set
            {
                templateContent = value;
                NotifyPropertyChanged();
            }
        }

        public int UserID
        {
            get
            {
                return userID;
            }

            set
            {
                userID = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// IsSelected is not ignored by the mapper, so AutoMap treats it as a column like the other
        /// properties.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                isSelected = value;
                NotifyPropertyChanged();
            }
        }

      

        public IUITemplateBus BussinessObject
        {
            get
            {

                return bus;
            }

            set
            {
                bus = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Read-only key taken from Id. It is excluded from mapping.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return this.Id;
            }
        }
        #endregion
    }

    public class UITemplateMapper : ClassMapper<UITemplateVO>
    {
        public UITemplateMapper()
        {
            // Ignoring BussinessObject keeps the business-object reference out of the table
            // mapping.
            Table("UITemplate");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
