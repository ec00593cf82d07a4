/*
 * Holds one order line for data binding and keeps its derived prices current. Setters raise change
 * notifications, and the constructor routes them into MyOrderItemVO_PropertyChanged, which asks
 * the attached MyOrderItemBO to recompute area and overall price and reprices the
 * OrderItemServiceVO list. VisitorID and ServiceCount also keep Externals in step, holding at most
 * one marker entry per ExtraTypes value for row icons. Rows are loaded through InitializeVariables
 * or NeworderItemVO, which also fetches the line's services. Dispose detaches the handler and
 * disposes the BO.
 */
using WelsaNex.Business.BusinessObject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelsaNex.DataAccess.Properties;

namespace WelsaNex.Business.ValueObject
{
	public class MyOrderItemVO
		: WelsaNex.ValueObject.OrderItemVOBase, IDisposable
	{
		/// <summary>
		/// The handler is subscribed before InitDefaults runs, so any notifications raised while
		/// defaults are set already reach the pricing handler and the default BO.
		/// </summary>
		public MyOrderItemVO()
		{
			base.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.MyOrderItemVO_PropertyChanged);
			this.InitDefaults();
		}

		public MyOrderItemVO(MyOrderItemBO _bo)
			: this()
		{
			this.BO = _bo;
		}

		public MyOrderItemVO(MyOrderItemBO _bo, DataRow _dr)
			: this(_bo)
		{
			this.InitializeVariables(_dr);
		}

		public List<OrderItemServiceVO> OrderItemServices
		{
			get
			{
				return this.orderItemServices;
			}
			set
			{
				this.orderItemServices = value;
				// A null list is stored as is and leaves ServiceCount and OverallServicesPrice
				// unchanged. Otherwise, three services priced 10, 20 and 5 give ServiceCount 3 and
				// OverallServicesPrice 35, and the ServiceCount change itself reruns the line's
				// overall price.
				if (this.orderItemServices != null)
				{
					this.ServiceCount = this.orderItemServices.Count;
					base.OverallServicesPrice = (from rec in this.orderItemServices select rec.OverallPrice).Sum();
				}
				base.NotifyPropertyChanged("OrderItemServices");
			}
		}

		public int VisitorID
		{
			get
			{
				return this.visitorID;
			}
			set
			{
				this.visitorID = value;
				base.NotifyPropertyChanged("VisitorID");
				// The notification goes out before Externals is touched and again after an entry
				// is added or removed, so bound rows redraw with the new marker. A positive ID
				// adds the visitor marker once, 0 removes it, and a negative ID leaves Externals
				// unchanged.
				if (this.visitorID > 0)
				{
					if (!this.Externals.Exists((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Visitors))
					{
						this.Externals.Add(new RowExtrasElementStructure("بازایاب", Resources.ok, ExtraTypes.Visitors));
						base.NotifyPropertyChanged("VisitorID");
					}
				}
				if (this.visitorID == 0 && this.Externals.Exists((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Visitors))
				{
					if (this.Externals.Count > 0)
					{
						this.Externals.Remove(this.Externals.Single((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Visitors));
						base.NotifyPropertyChanged("VisitorID");
					}
				}
			}
		}

		public decimal ComissionPercentage
		{
			get
			{
				return this.comissionPercentage;
			}
			set
			{
				this.comissionPercentage = value;
				base.NotifyPropertyChanged("ComissionPercentage");
			}
		}

		public decimal OveralComissionPrice
		{
			get
			{
				return this.overalComissionPrice;
			}
			set
			{
				this.overalComissionPrice = value;
				base.NotifyPropertyChanged("OveralComissionPrice");
			}
		}

		public int ServiceCount
		{
			get
			{
				return this.serviceCount;
			}
			set
			{
				this.serviceCount = value;
				base.NotifyPropertyChanged("ServiceCount");
				// Same pattern as VisitorID for the services marker: 0 removes it, a positive
				// count adds it once, a negative count changes nothing. ServiceCount is in the
				// handler's price list, so each set also recomputes the overall price.
				if (this.serviceCount == 0)
				{
					if (this.Externals.Exists((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Services) && this.Externals.Count > 0)
					{
						this.Externals.Remove(this.Externals.Single((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Services));
						base.NotifyPropertyChanged("ServiceCount");
					}
				}
				if (this.serviceCount > 0)
				{
					if (!this.Externals.Exists((RowExtrasElementStructure rec) => rec.Id == ExtraTypes.Services))
					{
						this.Externals.Add(new RowExtrasElementStructure("سرویسها", Resources.ok, ExtraTypes.Services));
						base.NotifyPropertyChanged("ServiceCount");
					}
				}
			}
		}

		public List<RowExtrasElementStructure> Externals
		{
			get
			{
				return this.externals;
			}
			set
			{
				this.externals = value;
				base.NotifyPropertyChanged("Externals");
			}
		}

		public int Measurment
		{
			get
			{
				return this.measurment;
			}
			set
			{
				this.measurment = value;
				base.NotifyPropertyChanged("Measurment");
			}
		}

		public decimal TaxPrice
		{
			get
			{
				return this.taxPrice;
			}
			set
			{
				this.taxPrice = value;
				base.NotifyPropertyChanged("TaxPrice");
			}
		}

		public decimal TaxPercent
		{
			get
			{
				return this.taxPercent;
			}
			set
			{
				this.taxPercent = value;
				base.NotifyPropertyChanged("TaxPercent");
			}
		}

		public bool IsDelete
		{
			get
			{
				return this.isDelete;
			}
			set
			{
				this.isDelete = value;
				base.NotifyPropertyChanged("IsDelete");
			}
		}

		/// <summary>
		/// Reads this class's own columns before handing the row to the base; each assignment
		/// already fires the pricing handler on a partly loaded line. Measurment is read from the
		/// isCM column. IsChange is cleared last so loading does not count as an edit, and any
		/// failure is rethrown.
		/// </summary>
		public override bool InitializeVariables(DataRow dr, bool initDetails = true)
		{
			try
			{
				this.VisitorID = (int)base.ReturnValue(dr, this.VisitorID.GetType(), MyOrderItemEnum.VisitorID.ToString());
				base.DiscountAmount = (decimal)base.ReturnValue(dr, base.DiscountAmount.GetType(), MyOrderItemEnum.DiscountAmount.ToString());
				this.Measurment = (int)base.ReturnValue(dr, this.Measurment.GetType(), MyOrderItemEnum.isCM.ToString());
				this.ComissionPercentage = (decimal)base.ReturnValue(dr, this.ComissionPercentage.GetType(), MyOrderItemEnum.ComissionPercentage.ToString());
				this.OveralComissionPrice = (decimal)base.ReturnValue(dr, this.OveralComissionPrice.GetType(), MyOrderItemEnum.OveralComissionPrice.ToString());
				this.ServiceCount = (int)base.ReturnValue(dr, this.serviceCount.GetType(), MyOrderItemEnum.serviceCount.ToString());
				base.Caption = string.Empty;
				base.Description = string.Empty;
				base.FormNumber = string.Empty;
				base.PersonName = string.Empty;
				base.ProcessColor = string.Empty;
				base.ProcessName = string.Empty;
				base.InitializeVariables(dr, initDetails);
				base.IsChange = false;
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// serviceCount is assigned through the field, so unlike the VisitorID reset, the services
		/// marker in Externals and its notification are left as they were. The tax fields are not
		/// reset.
		/// </summary>
		public void InitializeToDefault()
		{
			this.OrderID = 0;
			this.KalaID = 0;
			this.Caption = string.Empty;
			this.Width = 0;
			this.Height = 0;
			this.MetrajMoraba = 0;
			this.VahedPrice = 0;
			this.OverallPrice = 0;
			this.DiscountPercent = 0;
			this.DiscountAmount = 0;
			this.Measurment = 0;
			this.VisitorID = 0;
			this.ComissionPercentage = 0;
			this.OveralComissionPrice = 0;
			this.serviceCount = 0;
			base.IsChange = false;
		}

	    /// <summary>
	    /// A newly created delegate removes the handler because delegates compare equal by target
	    /// and method. The BO is disposed together with this line.
	    /// </summary>
	    void IDisposable.Dispose()
		{
			base.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.MyOrderItemVO_PropertyChanged);
			((IDisposable)this.BO).Dispose();
		}

		/// <summary>
		/// Builds a separate line with its own default BO, loads it from the row, and when the row
		/// reports services fetches them by the new line's Id through a temporary
		/// OrderItemServiceVO. Services are added straight into the list, so ServiceCount and
		/// OverallServicesPrice keep the values read from the row.
		/// </summary>
		public MyOrderItemVO NeworderItemVO(DataRow _dr)
		{
			MyOrderItemVO myOrderItemVO = new MyOrderItemVO();
			myOrderItemVO.InitializeVariables(_dr);
			if (myOrderItemVO.ServiceCount > 0)
			{
				using (OrderItemServiceVO orderItemServiceVO = new OrderItemServiceVO())
				{
					foreach (DataRow dataRow in orderItemServiceVO.BO.SelectByOrderItem(myOrderItemVO.Id).Rows)
					{
						myOrderItemVO.OrderItemServices.Add(orderItemServiceVO.NewOrderItemServiceVO(dataRow));
					}
				}
			}
			return myOrderItemVO;
		}

		/// <summary>
		/// Steps run in order: area, then overall price, then service repricing. A Width change
		/// runs all three, ending with a fresh OverallServicesPrice sum; a DiscountAmount change
		/// only reruns SetOverAllPrice.
		/// </summary>
		private void MyOrderItemVO_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (new string[]
			{
				MyOrderItemEnum.VahedPrice.ToString(),
				MyOrderItemEnum.Measurment.ToString(),
				MyOrderItemEnum.Width.ToString(),
				MyOrderItemEnum.Height.ToString()
			}.Contains(e.PropertyName))
			{
				this.BO.SetMetraj(this);
			}
			if (new string[]
			{
				MyOrderItemEnum.Measurment.ToString(),
				MyOrderItemEnum.Width.ToString(),
				MyOrderItemEnum.Height.ToString(),
				MyOrderItemEnum.RoundToOneMeter.ToString(),
				MyOrderItemEnum.OverallServicesPrice.ToString(),
				MyOrderItemEnum.ServiceCount.ToString(),
				MyOrderItemEnum.DiscountAmount.ToString(),
				MyOrderItemEnum.Qty.ToString(),
				MyOrderItemEnum.VahedPrice.ToString()
			}.Contains(e.PropertyName))
			{
				this.BO.SetOverAllPrice(this);
			}
			// Services are priced against this line's size, so they must be repriced and summed
			// again whenever the unit, width, height or rounding changes.
			if (new string[]
			{
				MyOrderItemEnum.Measurment.ToString(),
				MyOrderItemEnum.Width.ToString(),
				MyOrderItemEnum.Height.ToString(),
				MyOrderItemEnum.RoundToOneMeter.ToString()
			}.Contains(e.PropertyName))
			{
				foreach (OrderItemServiceVO orderItemServiceVO in this.OrderItemServices)
				{
					orderItemServiceVO.BO.SetOverAllPrice(orderItemServiceVO, this);
				}
			    base.OverallServicesPrice = this.OrderItemServices.Sum((OrderItemServiceVO rec) => rec.OverallPrice);
			}
			// Only services flagged IsMultiplyQtyKala are repriced for a quantity change, but the
			// sum still covers every service.
			if (e.PropertyName == MyOrderItemEnum.Qty.ToString())
			{
				using (IEnumerator<OrderItemServiceVO> enumerator = (from rec in this.OrderItemServices where rec.IsMultiplyQtyKala select rec).GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						OrderItemServiceVO orderItemServiceVO2 = enumerator.Current;
						orderItemServiceVO2.BO.SetOverAllPrice(orderItemServiceVO2, this);
					}
				}
				base.OverallServicesPrice = this.OrderItemServices.Sum((OrderItemServiceVO rec) => rec.OverallPrice);
			}
		}

		public Action OnOverAllPriceChanged { get; set; } = null;

		private List<RowExtrasElementStructure> externals = new List<RowExtrasElementStructure>();

		private List<OrderItemServiceVO> orderItemServices = new List<OrderItemServiceVO>();

		private decimal comissionPercentage;

		private decimal overalComissionPrice;

		private int serviceCount;

		private int measurment;

		private int visitorID;

		/// <summary>
		/// Both tax fields start at 1 rather than 0.
		/// </summary>
		private decimal taxPercent = 1m;

		private decimal taxPrice = 1m;

		private bool isDelete;

		/// <summary>
		/// The constructors that take a BO replace this default. The handler calls it on every
		/// pricing change, so it must not be null while the line is edited.
		/// </summary>
		public MyOrderItemBO BO { get; set; } = new MyOrderItemBO();
	}
}
