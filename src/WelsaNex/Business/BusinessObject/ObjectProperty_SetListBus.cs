/*
 * Business-layer access to set-list entries of object properties, plus building Telerik grid
 * columns for properties. The typed CRUD calls and GetByPropertyID hand off to one static
 * ObjectProperty_SetListDA shared by all instances. The IBusinessObject members cast IValueObject
 * with as and call the typed methods, so a value of the wrong type arrives as null. The static
 * GetColumn needs no instance: it picks a column class from the property's type, then fills in the
 * header, width, binding and naming from the property itself.
 */
using System;
using System.Collections.Generic;
using BELNOREL;
using Dapper;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace WelsaNex.Business.BusinessObject
{
    public class ObjectProperty_SetListBus : IObjectProperty_SetListBus
    {
        private static readonly ObjectProperty_SetListDA dal = new ObjectProperty_SetListDA();

        #region Methods

        public ObjectProperty_SetListVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public int Insert(ObjectProperty_SetListVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ObjectProperty_SetListVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ObjectProperty_SetListVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// Returns whatever list the DA builds for the given property id; no filtering or sorting
        /// happens here.
        /// </summary>
        public List<ObjectProperty_SetListVO> GetByPropertyID(int _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }

        #region IBusinessObject Methods

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }
        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as ObjectProperty_SetListVO);
        }
        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as ObjectProperty_SetListVO);
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as ObjectProperty_SetListVO);
        }
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.");
        }

        #endregion

        #endregion

        #region Static Methods

        public static GridViewDataColumn GetColumn(IObjectProperty ObjectProperty)
        {
            RadObject tmpCol;
            ObjectTypeEnum Type = ObjectProperty.OBJECT_TYPE;
            // For a Set property, the element type in SetType decides the column, so a set of
            // images gets an image column just like a single image property.
            if (Type == ObjectTypeEnum.Set)
                Type = ObjectProperty.SetType;



            // The listed types get a matching column. Any other type is shown in a text column.
            switch (Type)
            {
                case ObjectTypeEnum.Text:
                case ObjectTypeEnum.Date:
                case ObjectTypeEnum.BarCode:
                    tmpCol = new GridViewTextBoxColumn();
                    break;
                // Number and Decimal both get a decimal column; the two cases build the same
                // thing.
                case ObjectTypeEnum.Number:
                    tmpCol = new GridViewDecimalColumn();
                    break;
                case ObjectTypeEnum.Decimal:
                    tmpCol = new GridViewDecimalColumn();
                    break;
                case ObjectTypeEnum.MultilineText:
                    tmpCol = new GridViewTextBoxColumn();
                    break;
                case ObjectTypeEnum.Image:
                    tmpCol = new GridViewImageColumn();
                    break;
                default:
                    tmpCol = new GridViewTextBoxColumn();
                    break;
            }


            // Each column class created above is a GridViewDataColumn subclass in Telerik, so this
            // cast gives a usable column for every branch.
            GridViewDataColumn vCol = tmpCol as GridViewDataColumn;
            vCol.HeaderText = (ObjectProperty.NAME);
            vCol.Width = 200;
            // ImageLayout is set on every column whatever its kind, so text and decimal columns
            // carry it too.
            vCol.ImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            vCol.ReadOnly = (true);
            // Tag holds the property ID. FieldName binds to a data field named after the property,
            // so two properties with the same NAME bind the same field. Name stays distinct
            // through the ID; for example, ID 7 gives propertyCol7.
            vCol.Tag = (ObjectProperty.ID);
            vCol.FieldName = (ObjectProperty.NAME);
            vCol.Name = ("propertyCol" + ObjectProperty.ID);


            return vCol;
        }
        #endregion
    }
}
