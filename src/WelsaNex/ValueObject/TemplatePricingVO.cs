/*
 * Models one TemplatePricing row, a name and an integer template type, that owns an in-memory list
 * of TemplateDetailVO rows. The list is not a column; the mapper ignores it, so the details are
 * stored in their own table. Clone produces a copy whose detail list holds a clone of each detail,
 * so editing the copy's details leaves the source unchanged.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using DapperExtensions.Mapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WelsaNex.ValueObject
{
   public class TemplatePricingVO:ValueObjectBase, INotifyPropertyChanged, ICloneable
    {
        private int iD;
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            base.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public int ID
        {
            get { return iD; }
            set { iD = value; NotifyPropertyChanged("ID"); }
        }
        private String templateName = String.Empty;

        public String TemplateName
        {
            get { return templateName; }
            set { templateName = value; NotifyPropertyChanged("TemplateName"); }
        }
        private int templateType;

        public int TemplateType
        {
            get { return templateType; }
            set { templateType = value; NotifyPropertyChanged("TemplateType"); }
        }
        private ITemplatePricingBus bus;
        public ITemplatePricingBus BussinessObject
        {
            get { return bus; }
            set { bus = value; NotifyPropertyChanged("BussinessObject"); }
        }
        private List<TemplateDetailVO> detailList = new List<TemplateDetailVO>();
        /// <summary>
        /// The setter neither raises PropertyChanged nor sets IsChange, so replacing the list is
        /// not seen as a change. The list may be set to null, which Clone handles.
        /// </summary>
        public List<TemplateDetailVO> DetailList { get { return detailList; } set { detailList = value; } }
        public override int PrimaryKey
        {
            get
            {
                return this.ID;
            }
        }
        public override String ToString()
        {
            return this.Dump();
        }
        public Object Clone()
        {
            // MemberwiseClone alone would leave both objects sharing one list. The copy's list is
            // therefore replaced with a fresh one before the details are cloned into it. A null or
            // empty source list gives an empty list, never null.
            var colNew = (TemplatePricingVO)this.MemberwiseClone();
            colNew.detailList = new List<TemplateDetailVO>();
            if (detailList != null && detailList.Any())
            {
                foreach (var vo in detailList)
                {
                    colNew.DetailList.Add(vo.Clone() as TemplateDetailVO);
                }
            }
            return colNew;
        }
    }
    public class TemplatePricingMapper : ClassMapper<TemplatePricingVO>
    {
        public TemplatePricingMapper()
        {
            Table("TemplatePricing");
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.DetailList).Ignore();
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
