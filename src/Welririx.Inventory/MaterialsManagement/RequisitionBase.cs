using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

using Welririx.Resources;
using Welririx.WorkManagement;
using Welririx.CRM;
using Welririx.Inventory;

namespace Welririx.Inventory.MaterialsManagement
{	
	public interface IRequisitionBase : IComponent
	{
		int RequisitionKey { get; set; }
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RequisitionBase : Welririx.Core.Business.Component, IRequisitionBase
	{
		#region Class - RequisitionBaseData
		/// <summary>
		/// The base data structure and any associated methods and parsing code
		/// that support the Requisition component.
		/// </summary>
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		
		public class RequisitionBaseData : ComponentData<RequisitionBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int BGTNO;
			public int DELIVERYCNTCT;
			public string DELIVERYINSTR;
			public string DELIVERYINSTR_SEARCH;
			public int GRPPROJKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime NEEDDT;
			public string REQSTATUS;
			public string REQUESTER;
			public int REQUESTINGSAKEY;
			public int REQUISITIONKEY;
			public int SERVNO;
			public int WOKEY;
			
			/// <summary>
			/// Instantatiate the data structure.  This is allocated when the component
			/// is instantiated.
			/// </summary>
			public RequisitionBaseData() : base(16)
			{
			}

			/// <summary>
			/// Return the ordinal position of the column in the underlying data mapping.
			/// </summary>

			public override int GetColumnIndex(string name)
			{
				int iValue = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iValue = 0;
						break;
					case "ADDDTTM":
						iValue = 1;
						break;
					case "BGTNO":
						iValue = 2;
						break;
					case "DELIVERYCNTCT":
						iValue = 3;
						break;
					case "DELIVERYINSTR":
						iValue = 4;
						break;
					case "DELIVERYINSTR_SEARCH":
						iValue = 5;
						break;
					case "GRPPROJKEY":
						iValue = 6;
						break;
					case "MODBY":
						iValue = 7;
						break;
					case "MODDTTM":
						iValue = 8;
						break;
					case "NEEDDT":
						iValue = 9;
						break;
					case "REQSTATUS":
						iValue = 10;
						break;
					case "REQUESTER":
						iValue = 11;
						break;
					case "REQUESTINGSAKEY":
						iValue = 12;
						break;
					case "REQUISITIONKEY":
						iValue = 13;
						break;
					case "SERVNO":
						iValue = 14;
						break;
					case "WOKEY":
						iValue = 15;
						break;
				}

				return iValue;
			}
			
			/// <summary>
			/// Copy all data values from one RequisitionBaseData structure to another.
			/// </summary>

			protected override void Copy(RequisitionBaseData from, RequisitionBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BGTNO = from.BGTNO;
				to.DELIVERYCNTCT = from.DELIVERYCNTCT;
				to.DELIVERYINSTR = from.DELIVERYINSTR;
				to.DELIVERYINSTR_SEARCH = from.DELIVERYINSTR_SEARCH;
				to.GRPPROJKEY = from.GRPPROJKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEEDDT = from.NEEDDT;
				to.REQSTATUS = from.REQSTATUS;
				to.REQUESTER = from.REQUESTER;
				to.REQUESTINGSAKEY = from.REQUESTINGSAKEY;
				to.REQUISITIONKEY = from.REQUISITIONKEY;
				to.SERVNO = from.SERVNO;
				to.WOKEY = from.WOKEY;
			}
		}
		#endregion

		#region Fields
		protected static SchemaTable m_SchemaTable;
		private RequisitionBaseData _requisitionBaseData = new RequisitionBaseData();
		private static object m_SchemaTableSync = new object();
		#endregion

		#region Constructors

		/// <summary>
		/// The base constructor instantiates the component by initializing all 
		/// columns, identifying the table name, setting keys, and preparing the
		/// children array.
		/// </summary>

		public RequisitionBase()
		{
			m_sTableName = "REQUISITION";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			SetDefaultValues();
		}

		public RequisitionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "REQUISITION";
			this.KeyColumns.Add(new DBRef(m_sTableName, "REQUISITIONKEY"));
			SetDefaultValues();
		}
		#endregion

		#region Properties			

		public virtual IBudgetNumber BudgetNumber
		{
			get
			{
				if(CanAutoLoad("BGTNO"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.BGTNO == NullDefault.IntDefault)
				{
					_requisitionBaseData.BGTNO = 1;
					_requisitionBaseData.SetNotNull("BGTNO");
				}
				res = GetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IBudgetNumber)c).BudgetNumberKey = _requisitionBaseData.BGTNO;
				}
				else if (c != null)
				{
					_requisitionBaseData.BGTNO = ((IBudgetNumber)c).BudgetNumberKey;
					InternalOnPropertyChanged("BGTNO", _requisitionBaseData.BGTNO);
				}

				return (IBudgetNumber)c;
			}
			
			set
			{
				if(CanAutoLoad("BGTNO"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.BGTNO != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.BGTNO != value.BudgetNumberKey)))
				{
					_requisitionBaseData.SetDirty("BGTNO");
					isDirty = true;
				}

				if((value == null) || (value.BudgetNumberKey == 0))
				{
					RemoveChild("Welririx.Resources.BudgetNumber", "BudgetNumber");
					_requisitionBaseData.BGTNO = 1;
				}
				else
				{
					SetChild("Welririx.Resources.BudgetNumber", "BudgetNumber", value);
					_requisitionBaseData.BGTNO = value.BudgetNumberKey;
				}
				_requisitionBaseData.SetNotNull("BGTNO");
				
				if(isDirty)
					this.InternalOnPropertyChanged("BGTNO", _requisitionBaseData.BGTNO);
			}
		}
		

		public virtual IContact DeliveryContact
		{
			get
			{
				if(CanAutoLoad("DELIVERYCNTCT"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.DELIVERYCNTCT == NullDefault.IntDefault)
				{
					_requisitionBaseData.DELIVERYCNTCT = 1;
					_requisitionBaseData.SetNotNull("DELIVERYCNTCT");
				}
				res = GetChild("Welririx.Resources.Contact", "DeliveryContact", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IContact)c).ContactKey = _requisitionBaseData.DELIVERYCNTCT;
				}
				else if (c != null)
				{
					_requisitionBaseData.DELIVERYCNTCT = ((IContact)c).ContactKey;
					InternalOnPropertyChanged("DELIVERYCNTCT", _requisitionBaseData.DELIVERYCNTCT);
				}

				return (IContact)c;
			}
			
			set
			{
				if(CanAutoLoad("DELIVERYCNTCT"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.DELIVERYCNTCT != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.DELIVERYCNTCT != value.ContactKey)))
				{
					_requisitionBaseData.SetDirty("DELIVERYCNTCT");
					isDirty = true;
				}

				if((value == null) || (value.ContactKey == 0))
				{
					RemoveChild("Welririx.Resources.Contact", "DeliveryContact");
					_requisitionBaseData.DELIVERYCNTCT = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "DeliveryContact", value);
					_requisitionBaseData.DELIVERYCNTCT = value.ContactKey;
				}
				_requisitionBaseData.SetNotNull("DELIVERYCNTCT");
				
				if(isDirty)
					this.InternalOnPropertyChanged("DELIVERYCNTCT", _requisitionBaseData.DELIVERYCNTCT);
			}
		}
		

		public virtual string DeliveryInformation
		{
			get
			{
				if(CanAutoLoad("DELIVERYINSTR"))					
					LoadByKey();
								
				return _requisitionBaseData.DELIVERYINSTR;
			}
			
			set
			{
				if(CanAutoLoad("DELIVERYINSTR"))
					LoadByKey();

				bool isDirty = false;

				if(_requisitionBaseData.DELIVERYINSTR != value)
				{
					_requisitionBaseData.SetDirty("DELIVERYINSTR");
					isDirty = true;
				}

				if(IsEmptyValue(value))
				{				
					_requisitionBaseData.SetNull("DELIVERYINSTR");
					_requisitionBaseData.DELIVERYINSTR = NullDefault.StringDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("DELIVERYINSTR");
					_requisitionBaseData.DELIVERYINSTR = value;
				}
				
				if(isDirty)
					this.InternalOnPropertyChanged("DELIVERYINSTR", _requisitionBaseData.DELIVERYINSTR);
			}
		}
		

		public virtual IGroupProject GroupProject
		{
			get
			{
				if(CanAutoLoad("GRPPROJKEY"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.GRPPROJKEY == NullDefault.IntDefault)
				{
					_requisitionBaseData.GRPPROJKEY = 1;
					_requisitionBaseData.SetNotNull("GRPPROJKEY");
				}
				res = GetChild("Welririx.WorkManagement.GroupProject", "GroupProject", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IGroupProject)c).GroupProjectKey = _requisitionBaseData.GRPPROJKEY;
				}
				else if (c != null)
				{
					_requisitionBaseData.GRPPROJKEY = ((IGroupProject)c).GroupProjectKey;
					InternalOnPropertyChanged("GRPPROJKEY", _requisitionBaseData.GRPPROJKEY);
				}

				return (IGroupProject)c;
			}
			
			set
			{
				if(CanAutoLoad("GRPPROJKEY"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.GRPPROJKEY != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.GRPPROJKEY != value.GroupProjectKey)))
				{
					_requisitionBaseData.SetDirty("GRPPROJKEY");
					isDirty = true;
				}

				if((value == null) || (value.GroupProjectKey == 0))
				{
					RemoveChild("Welririx.WorkManagement.GroupProject", "GroupProject");
					_requisitionBaseData.GRPPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.GroupProject", "GroupProject", value);
					_requisitionBaseData.GRPPROJKEY = value.GroupProjectKey;
				}
				_requisitionBaseData.SetNotNull("GRPPROJKEY");
				
				if(isDirty)
					this.InternalOnPropertyChanged("GRPPROJKEY", _requisitionBaseData.GRPPROJKEY);
			}
		}
		
		public virtual ILineItemSingleCollection LineItems
		{
			get
			{
				IComponent c = null;
				Result res = GetChild("Welririx.Inventory.MaterialsManagement.LineItemSingleCollection", "LineItems", ref c);

				if (res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((ILineItemSingleCollection)c).Requisition = _requisitionBaseData.REQUISITIONKEY;
				}

				return (ILineItemSingleCollection)c;
			}
		}
		

		public virtual DateTime NeedDate
		{
			get
			{
				if(CanAutoLoad("NEEDDT"))					
					LoadByKey();
								
				return _requisitionBaseData.NEEDDT;
			}
			
			set
			{
				if(CanAutoLoad("NEEDDT"))
					LoadByKey();

				bool isDirty = false;

				if(_requisitionBaseData.NEEDDT != value)
				{
					_requisitionBaseData.SetDirty("NEEDDT");
					isDirty = true;
				}

				if(IsEmptyValue(value))
				{				
					_requisitionBaseData.SetNull("NEEDDT");
					_requisitionBaseData.NEEDDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("NEEDDT");
					_requisitionBaseData.NEEDDT = value;
				}
				
				if(isDirty)
					this.InternalOnPropertyChanged("NEEDDT", _requisitionBaseData.NEEDDT);
			}
		}
		

		public virtual IEmployee Requester
		{
			get
			{
				if(CanAutoLoad("REQUESTER"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.REQUESTER == NullDefault.StringDefault)
				{
					_requisitionBaseData.REQUESTER = " ";
					_requisitionBaseData.SetNotNull("REQUESTER");
				}
				res = GetChild("Welririx.Resources.Employee", "Requester", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IEmployee)c).EmployeeID = _requisitionBaseData.REQUESTER;
				}
				else if (c != null)
				{
					_requisitionBaseData.REQUESTER = ((IEmployee)c).EmployeeID;
					InternalOnPropertyChanged("REQUESTER", _requisitionBaseData.REQUESTER);
				}

				return (IEmployee)c;
			}
			
			set
			{
				if(CanAutoLoad("REQUESTER"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.REQUESTER != NullDefault.StringDefault)) || ((value != null) && (_requisitionBaseData.REQUESTER != value.EmployeeID)))
				{
					_requisitionBaseData.SetDirty("REQUESTER");
					isDirty = true;
				}

				if((value == null) || (value.EmployeeID == ""))
				{
					RemoveChild("Welririx.Resources.Employee", "Requester");
					_requisitionBaseData.REQUESTER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Requester", value);
					_requisitionBaseData.REQUESTER = value.EmployeeID;
				}
				_requisitionBaseData.SetNotNull("REQUESTER");
				
				if(isDirty)
					this.InternalOnPropertyChanged("REQUESTER", _requisitionBaseData.REQUESTER);
			}
		}
		

		public virtual IStockArea RequestingStockArea
		{
			get
			{
				if(CanAutoLoad("REQUESTINGSAKEY"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.REQUESTINGSAKEY == NullDefault.IntDefault)
				{
					_requisitionBaseData.REQUESTINGSAKEY = 1;
					_requisitionBaseData.SetNotNull("REQUESTINGSAKEY");
				}
				res = GetChild("Welririx.Inventory.StockArea", "RequestingStockArea", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IStockArea)c).StockAreaKey = _requisitionBaseData.REQUESTINGSAKEY;
				}
				else if (c != null)
				{
					_requisitionBaseData.REQUESTINGSAKEY = ((IStockArea)c).StockAreaKey;
					InternalOnPropertyChanged("REQUESTINGSAKEY", _requisitionBaseData.REQUESTINGSAKEY);
				}

				return (IStockArea)c;
			}
			
			set
			{
				if(CanAutoLoad("REQUESTINGSAKEY"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.REQUESTINGSAKEY != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.REQUESTINGSAKEY != value.StockAreaKey)))
				{
					_requisitionBaseData.SetDirty("REQUESTINGSAKEY");
					isDirty = true;
				}

				if((value == null) || (value.StockAreaKey == 0))
				{
					RemoveChild("Welririx.Inventory.StockArea", "RequestingStockArea");
					_requisitionBaseData.REQUESTINGSAKEY = 1;
				}
				else
				{
					SetChild("Welririx.Inventory.StockArea", "RequestingStockArea", value);
					_requisitionBaseData.REQUESTINGSAKEY = value.StockAreaKey;
				}
				_requisitionBaseData.SetNotNull("REQUESTINGSAKEY");
				
				if(isDirty)
					this.InternalOnPropertyChanged("REQUESTINGSAKEY", _requisitionBaseData.REQUESTINGSAKEY);
			}
		}
		

		public virtual int RequisitionKey
		{
			get
			{				
								
				return _requisitionBaseData.REQUISITIONKEY;
			}
			

			set
			{				
				bool hasChanged = false;
				bool isDirty = false;

				if(_requisitionBaseData.REQUISITIONKEY != value)
				{
					_requisitionBaseData.SetDirty("REQUISITIONKEY");					
					isDirty = true;
					
					this.IsValid = false;
					this.IsLoaded = false;
					hasChanged = true;
				}

				if(IsEmptyValue(value))
				{				
					_requisitionBaseData.SetNull("REQUISITIONKEY");
					_requisitionBaseData.REQUISITIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("REQUISITIONKEY");
					_requisitionBaseData.REQUISITIONKEY = value;
				}
				
				if(hasChanged)
					NotifyParent();
				
				if(isDirty)
					this.InternalOnPropertyChanged("REQUISITIONKEY", _requisitionBaseData.REQUISITIONKEY);
			}
		}
		

		public virtual RequisitionStatus RequisitionStatus
		{
			get
			{
				if(CanAutoLoad("REQSTATUS"))					
					LoadByKey();
								
				string value = _requisitionBaseData.REQSTATUS;
				if(value.Length == 0)
					return RequisitionStatus.NullValue;
				return (RequisitionStatus)value[0];
			}
			
			set
			{
				bool isDirty = false;
				if(CanAutoLoad("REQSTATUS"))					
					LoadByKey();

				if(_requisitionBaseData.REQSTATUS != ((char)value).ToString())
				{
					_requisitionBaseData.SetDirty("REQSTATUS");
					isDirty = true;
				}

				if(value == RequisitionStatus.NullValue)
				{				
					_requisitionBaseData.SetNull("REQSTATUS");
					_requisitionBaseData.REQSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_requisitionBaseData.SetNotNull("REQSTATUS");
					_requisitionBaseData.REQSTATUS = ((char)value).ToString();
				}
				
				if(isDirty)
					this.InternalOnPropertyChanged("REQSTATUS", _requisitionBaseData.REQSTATUS);
			}
		}
		

		public virtual IServiceRequest ServiceRequest
		{
			get
			{
				if(CanAutoLoad("SERVNO"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.SERVNO == NullDefault.IntDefault)
				{
					_requisitionBaseData.SERVNO = 1;
					_requisitionBaseData.SetNotNull("SERVNO");
				}
				res = GetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IServiceRequest)c).ServiceRequestNumber = _requisitionBaseData.SERVNO;
				}
				else if (c != null)
				{
					_requisitionBaseData.SERVNO = ((IServiceRequest)c).ServiceRequestNumber;
					InternalOnPropertyChanged("SERVNO", _requisitionBaseData.SERVNO);
				}

				return (IServiceRequest)c;
			}
			
			set
			{
				if(CanAutoLoad("SERVNO"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.SERVNO != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.SERVNO != value.ServiceRequestNumber)))
				{
					_requisitionBaseData.SetDirty("SERVNO");
					isDirty = true;
				}

				if((value == null) || (value.ServiceRequestNumber == 0))
				{
					RemoveChild("Welririx.CRM.ServiceRequest", "ServiceRequest");
					_requisitionBaseData.SERVNO = 1;
				}
				else
				{
					SetChild("Welririx.CRM.ServiceRequest", "ServiceRequest", value);
					_requisitionBaseData.SERVNO = value.ServiceRequestNumber;
				}
				_requisitionBaseData.SetNotNull("SERVNO");
				
				if(isDirty)
					this.InternalOnPropertyChanged("SERVNO", _requisitionBaseData.SERVNO);
			}
		}
		

		public virtual IWorkOrder WorkOrder
		{
			get
			{
				if(CanAutoLoad("WOKEY"))					
					LoadByKey();

				Result res = null;
				IComponent c = null;
				if(_requisitionBaseData.WOKEY == NullDefault.IntDefault)
				{
					_requisitionBaseData.WOKEY = 1;
					_requisitionBaseData.SetNotNull("WOKEY");
				}
				res = GetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", ref c, true);
				if(res[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
				{
					((IWorkOrder)c).WorkOrderNumber = _requisitionBaseData.WOKEY;
				}
				else if (c != null)
				{
					_requisitionBaseData.WOKEY = ((IWorkOrder)c).WorkOrderNumber;
					InternalOnPropertyChanged("WOKEY", _requisitionBaseData.WOKEY);
				}

				return (IWorkOrder)c;
			}
			
			set
			{
				if(CanAutoLoad("WOKEY"))
					LoadByKey();

				bool isDirty = false;

				if(((value == null) && (_requisitionBaseData.WOKEY != NullDefault.IntDefault)) || ((value != null) && (_requisitionBaseData.WOKEY != value.WorkOrderNumber)))
				{
					_requisitionBaseData.SetDirty("WOKEY");
					isDirty = true;
				}

				if((value == null) || (value.WorkOrderNumber == 0))
				{
					RemoveChild("Welririx.WorkManagement.WorkOrder", "WorkOrder");
					_requisitionBaseData.WOKEY = 1;
				}
				else
				{
					SetChild("Welririx.WorkManagement.WorkOrder", "WorkOrder", value);
					_requisitionBaseData.WOKEY = value.WorkOrderNumber;
				}
				_requisitionBaseData.SetNotNull("WOKEY");
				
				if(isDirty)
					this.InternalOnPropertyChanged("WOKEY", _requisitionBaseData.WOKEY);
			}
		}

		
		#endregion		
		
		#region Overridden Properties

		public override string SystemLicense
		{
			get
			{
				return "Materials Management";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.APOLLO_PRIVATE)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _requisitionBaseData;
			}
		}
		#endregion

		#region Methods

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result res_sub = Result.Success;

			res = base.CheckAllRequired();			
			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result res_sub = Result.Success;

			res = base.CheckChildrenInDatabase();

			if(this.BudgetNumber != null)
			{
				res_sub = this.BudgetNumber.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977001, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BudgetNumber"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("BGTNO") && !this.BudgetNumber.IsEffective && this.BudgetNumber.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"BudgetNumber"})));
				}
				else
					 this.BudgetNumber = this.BudgetNumber;
			}

			if(this.DeliveryContact != null)
			{
				res_sub = this.DeliveryContact.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977002, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"DeliveryContact"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("DELIVERYCNTCT") && !this.DeliveryContact.IsEffective && this.DeliveryContact.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"DeliveryContact"})));
				}
				else
					 this.DeliveryContact = this.DeliveryContact;
			}

			if(this.GroupProject != null)
			{
				res_sub = this.GroupProject.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977003, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"GroupProject"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("GRPPROJKEY") && !this.GroupProject.IsEffective && this.GroupProject.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"GroupProject"})));
				}
				else
					 this.GroupProject = this.GroupProject;
			}

			if(this.Requester != null)
			{
				res_sub = this.Requester.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977005, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Requester"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("REQUESTER") && !this.Requester.IsEffective && this.Requester.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"Requester"})));
				}
				else
					 this.Requester = this.Requester;
			}

			if(this.RequestingStockArea != null)
			{
				res_sub = this.RequestingStockArea.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977006, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"RequestingStockArea"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("REQUESTINGSAKEY") && !this.RequestingStockArea.IsEffective && this.RequestingStockArea.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"RequestingStockArea"})));
				}
				else
					 this.RequestingStockArea = this.RequestingStockArea;
			}

			if(this.ServiceRequest != null)
			{
				res_sub = this.ServiceRequest.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977008, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ServiceRequest"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("SERVNO") && !this.ServiceRequest.IsEffective && this.ServiceRequest.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"ServiceRequest"})));
				}
				else
					 this.ServiceRequest = this.ServiceRequest;
			}

			if(this.WorkOrder != null)
			{
				res_sub = this.WorkOrder.CheckInDatabase();
				if(!res_sub.IsSuccess)
				{
					res = res.Add(new Result(8977007, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorInvalidRecord", new string[]{"WorkOrder"})));
					res = res.Add(res_sub);
				}
				else if (this.IsDirty("WOKEY") && !this.WorkOrder.IsEffective && this.WorkOrder.IsLoaded)
				{
					res = res.Add(new Result(CoreMessages.COR2029, ResultSeverity.FATAL, 
						LoadLocalString("Component_ErrorNotEffective", new string[]{"WorkOrder"})));
				}
				else
					 this.WorkOrder = this.WorkOrder;
			}
			
			return res;
		}
		
		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.ADDBY;
					break;
					case "ADDDTTM":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.ADDDTTM;
					break;
					case "BGTNO":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.BGTNO;
					break;
					case "DELIVERYCNTCT":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.DELIVERYCNTCT;
					break;
					case "DELIVERYINSTR":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.DELIVERYINSTR;
					break;
					case "DELIVERYINSTR_SEARCH":
					val = _requisitionBaseData.DELIVERYINSTR_SEARCH;
					break;
					case "GRPPROJKEY":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.GRPPROJKEY;
					break;
					case "MODBY":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.MODBY;
					break;
					case "MODDTTM":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.MODDTTM;
					break;
					case "NEEDDT":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.NEEDDT;
					break;
					case "REQSTATUS":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.REQSTATUS;
					break;
					case "REQUESTER":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.REQUESTER;
					break;
					case "REQUESTINGSAKEY":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.REQUESTINGSAKEY;
					break;
					case "REQUISITIONKEY":
					val = _requisitionBaseData.REQUISITIONKEY;
					break;
					case "SERVNO":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.SERVNO;
					break;
					case "WOKEY":
					if(CanAutoLoad(name))					
						LoadByKey();
					val = _requisitionBaseData.WOKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}		


		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result res = Result.Success;			

			if(!oFKRelationships.ContainsKey("FK_REQUISITION_BGTNO1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_BGTNO";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "BGTNO";
				c.ToProdFamAndTable = "Resources.BUDGETNUMBER";
				c.ToKey = "BUDGETNUMBERKEY";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_BGTNO1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_CNTCT1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_CNTCT";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "DELIVERYCNTCT";
				c.ToProdFamAndTable = "Resources.CONTACT";
				c.ToKey = "CNTCTKEY";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_CNTCT1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_GPKEY1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_GPKEY";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "GRPPROJKEY";
				c.ToProdFamAndTable = "WorkManagement.GRPPROJ";
				c.ToKey = "GRPPROJKEY";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_GPKEY1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_EMPID1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_EMPID";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "REQUESTER";
				c.ToProdFamAndTable = "Resources.EMPLOYEE";
				c.ToKey = "EMPID";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_EMPID1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_SAKEY1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_SAKEY";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "REQUESTINGSAKEY";
				c.ToProdFamAndTable = "Inventory.PRTAREA";
				c.ToKey = "STKAREAKEY";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_SAKEY1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_SERVNO1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_SERVNO";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "SERVNO";
				c.ToProdFamAndTable = "CRM.CUSTPROB";
				c.ToKey = "SERVNO";
				c.CommonID = "Requisitions";
				oFKRelationships.Add("FK_REQUISITION_SERVNO1", c);
			}
			if(!oFKRelationships.ContainsKey("FK_REQUISITION_WOKEY1"))
			{
				CRelation c = new CRelation();
				c.Name = "FK_REQUISITION_WOKEY";
				c.FromProdFamAndTable = "Inventory.MaterialsManagement.REQUISITION";
				c.FromKey = "WOKEY";
				c.ToProdFamAndTable = "WorkManagement.HISTORY";
				c.ToKey = "HISTKEY";
				c.CommonID = "Requisition";
				oFKRelationships.Add("FK_REQUISITION_WOKEY1", c);
			}
			
			return res;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "REQUISITION";
						oTable.Owner = "Inventory_MaterialsManagement";
						oTable.CommonID = "Requisition";
						oTable.ProductFamily = "Inventory.MaterialsManagement";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Inventory.MaterialsManagement.Requisition";
						oTable.TableType = TableType.REGULAR;
						SchemaColumn col;
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",col);
						 
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",col);
						 
						col = new SchemaColumn();
						col.Name = "BGTNO";
						col.CommonID = "BudgetNumber";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.BUDGETNUMBER";
						col.FKeyAsCommonID = "Resources.BudgetNumber";
						col.FKeyColName = "BUDGETNUMBERKEY";
						oTable.Columns.Add("BGTNO",col);
						 
						col = new SchemaColumn();
						col.Name = "DELIVERYCNTCT";
						col.CommonID = "DeliveryContact";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.CONTACT";
						col.FKeyAsCommonID = "Resources.Contact";
						col.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("DELIVERYCNTCT",col);
						 
						col = new SchemaColumn();
						col.Name = "DELIVERYINSTR";
						col.CommonID = "DeliveryInformation";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 2000;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DELIVERYINSTR",col);
						 
						col = new SchemaColumn();
						col.Name = "DELIVERYINSTR_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("DELIVERYINSTR_SEARCH",col);
						 
						col = new SchemaColumn();
						col.Name = "GRPPROJKEY";
						col.CommonID = "GroupProject";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "WorkManagement.GRPPROJ";
						col.FKeyAsCommonID = "WorkManagement.GroupProject";
						col.FKeyColName = "GRPPROJKEY";
						oTable.Columns.Add("GRPPROJKEY",col);
						 
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",col);
						 
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",col);
						 
						col = new SchemaColumn();
						col.Name = "NEEDDT";
						col.CommonID = "NeedDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("NEEDDT",col);
						 
						col = new SchemaColumn();
						col.Name = "REQUESTER";
						col.CommonID = "Requester";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;	
						col.UseSearchOrder = 3;
						col.ShowSearchOrder = 3;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
						oTable.Columns.Add("REQUESTER",col);
						 
						col = new SchemaColumn();
						col.Name = "REQUESTINGSAKEY";
						col.CommonID = "RequestingStockArea";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "Inventory.PRTAREA";
						col.FKeyAsCommonID = "Inventory.StockArea";
						col.FKeyColName = "STKAREAKEY";
						oTable.Columns.Add("REQUESTINGSAKEY",col);
						 
						col = new SchemaColumn();
						col.Name = "REQUISITIONKEY";
						col.CommonID = "RequisitionKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 1;
						col.ShowSearchOrder = 1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_REQUISITION";
						oTable.PrimaryKeyColl.Add("REQUISITIONKEY");
						oTable.Columns.Add("REQUISITIONKEY",col);
						 
						col = new SchemaColumn();
						col.Name = "REQSTATUS";
						col.CommonID = "RequisitionStatus";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;	
						col.UseSearchOrder = 2;
						col.ShowSearchOrder = 2;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("REQSTATUS",col);
						 
						col = new SchemaColumn();
						col.Name = "SERVNO";
						col.CommonID = "ServiceRequest";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CRM.CUSTPROB";
						col.FKeyAsCommonID = "CRM.ServiceRequest";
						col.FKeyColName = "SERVNO";
						oTable.Columns.Add("SERVNO",col);
						 
						col = new SchemaColumn();
						col.Name = "WOKEY";
						col.CommonID = "WorkOrder";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;	
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "WorkManagement.HISTORY";
						col.FKeyAsCommonID = "WorkManagement.WorkOrder";
						col.FKeyColName = "HISTKEY";
						oTable.Columns.Add("WOKEY",col);
						 
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("LineItems") == 0)
				return "Inventory.MaterialsManagement.LineItemSingle";
			return null;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;			
			
			oTable = null;
			res = GetSchemaTable(out oTable); 
			if(res.IsSuccess)
			{
				res = AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _requisitionBaseData.ADDBY)
						{
							_requisitionBaseData.SetDirty("ADDBY");
							_requisitionBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _requisitionBaseData.ADDBY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("ADDBY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _requisitionBaseData.ADDDTTM)
						{
							_requisitionBaseData.SetDirty("ADDDTTM");
							_requisitionBaseData.ADDDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _requisitionBaseData.ADDDTTM);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_requisitionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "BGTNO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.BGTNO)
						{
							_requisitionBaseData.SetDirty("BGTNO");
							_requisitionBaseData.BGTNO = (int)value;
							this.InternalOnPropertyChanged("BGTNO", _requisitionBaseData.BGTNO);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("BGTNO");
						}
						else
						{
							_requisitionBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DELIVERYCNTCT":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.DELIVERYCNTCT)
						{
							_requisitionBaseData.SetDirty("DELIVERYCNTCT");
							_requisitionBaseData.DELIVERYCNTCT = (int)value;
							this.InternalOnPropertyChanged("DELIVERYCNTCT", _requisitionBaseData.DELIVERYCNTCT);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("DELIVERYCNTCT");
						}
						else
						{
							_requisitionBaseData.SetNotNull("DELIVERYCNTCT");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "DELIVERYINSTR":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _requisitionBaseData.DELIVERYINSTR)
						{
							_requisitionBaseData.SetDirty("DELIVERYINSTR");
							_requisitionBaseData.DELIVERYINSTR = (string)value;
							this.InternalOnPropertyChanged("DELIVERYINSTR", _requisitionBaseData.DELIVERYINSTR);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("DELIVERYINSTR");
						}
						else
						{
							_requisitionBaseData.SetNotNull("DELIVERYINSTR");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DELIVERYINSTR_SEARCH":
					if(value is string)
					{
						if((string)value != _requisitionBaseData.DELIVERYINSTR_SEARCH)
						{
							_requisitionBaseData.SetDirty("DELIVERYINSTR_SEARCH");
							_requisitionBaseData.DELIVERYINSTR_SEARCH = (string)value;
							this.InternalOnPropertyChanged("DELIVERYINSTR_SEARCH", _requisitionBaseData.DELIVERYINSTR_SEARCH);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("DELIVERYINSTR_SEARCH");
						}
						else
						{
							_requisitionBaseData.SetNotNull("DELIVERYINSTR_SEARCH");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "GRPPROJKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.GRPPROJKEY)
						{
							_requisitionBaseData.SetDirty("GRPPROJKEY");
							_requisitionBaseData.GRPPROJKEY = (int)value;
							this.InternalOnPropertyChanged("GRPPROJKEY", _requisitionBaseData.GRPPROJKEY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("GRPPROJKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("GRPPROJKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _requisitionBaseData.MODBY)
						{
							_requisitionBaseData.SetDirty("MODBY");
							_requisitionBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _requisitionBaseData.MODBY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("MODBY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _requisitionBaseData.MODDTTM)
						{
							_requisitionBaseData.SetDirty("MODDTTM");
							_requisitionBaseData.MODDTTM = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _requisitionBaseData.MODDTTM);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_requisitionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "NEEDDT":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is DateTime)
					{
						if((DateTime)value != _requisitionBaseData.NEEDDT)
						{
							_requisitionBaseData.SetDirty("NEEDDT");
							_requisitionBaseData.NEEDDT = (DateTime)value;
							this.InternalOnPropertyChanged("NEEDDT", _requisitionBaseData.NEEDDT);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("NEEDDT");
						}
						else
						{
							_requisitionBaseData.SetNotNull("NEEDDT");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "REQSTATUS":
				if(CanAutoLoad(name))					
					LoadByKey();
					if(value is RequisitionStatus)
					{
						SetProperty("RequisitionStatus", value);
						break;
					}
					
					if(value is string)
					{
						if((string)value != _requisitionBaseData.REQSTATUS)
						{
							_requisitionBaseData.SetDirty("REQSTATUS");
							_requisitionBaseData.REQSTATUS = (string)value;
							this.InternalOnPropertyChanged("REQSTATUS", _requisitionBaseData.REQSTATUS);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("REQSTATUS");
						}
						else
						{
							_requisitionBaseData.SetNotNull("REQSTATUS");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "REQUESTER":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if((string)value != _requisitionBaseData.REQUESTER)
						{
							_requisitionBaseData.SetDirty("REQUESTER");
							_requisitionBaseData.REQUESTER = (string)value;
							this.InternalOnPropertyChanged("REQUESTER", _requisitionBaseData.REQUESTER);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("REQUESTER");
						}
						else
						{
							_requisitionBaseData.SetNotNull("REQUESTER");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "REQUESTINGSAKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.REQUESTINGSAKEY)
						{
							_requisitionBaseData.SetDirty("REQUESTINGSAKEY");
							_requisitionBaseData.REQUESTINGSAKEY = (int)value;
							this.InternalOnPropertyChanged("REQUESTINGSAKEY", _requisitionBaseData.REQUESTINGSAKEY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("REQUESTINGSAKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("REQUESTINGSAKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "REQUISITIONKEY":
					if(value is int)
					{
						if((int)value != _requisitionBaseData.REQUISITIONKEY)
						{
							_requisitionBaseData.SetDirty("REQUISITIONKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_requisitionBaseData.REQUISITIONKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("REQUISITIONKEY", _requisitionBaseData.REQUISITIONKEY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("REQUISITIONKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("REQUISITIONKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SERVNO":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.SERVNO)
						{
							_requisitionBaseData.SetDirty("SERVNO");
							_requisitionBaseData.SERVNO = (int)value;
							this.InternalOnPropertyChanged("SERVNO", _requisitionBaseData.SERVNO);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("SERVNO");
						}
						else
						{
							_requisitionBaseData.SetNotNull("SERVNO");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "WOKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if((int)value != _requisitionBaseData.WOKEY)
						{
							_requisitionBaseData.SetDirty("WOKEY");
							_requisitionBaseData.WOKEY = (int)value;
							this.InternalOnPropertyChanged("WOKEY", _requisitionBaseData.WOKEY);
						}
	
						if(IsEmptyValue(value))
						{				
							_requisitionBaseData.SetNull("WOKEY");
						}
						else
						{
							_requisitionBaseData.SetNotNull("WOKEY");
						}
					}
					else
					{
						res = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
			default:
				res = base.SetDataValue(name, value);
				break;
			}
			
			return res;
		}

		public override void SetDefaultValues()
		{
			_requisitionBaseData.ADDBY = NullDefault.StringDefault;
			_requisitionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requisitionBaseData.BGTNO = NullDefault.IntDefault;
			_requisitionBaseData.DELIVERYCNTCT = NullDefault.IntDefault;
			_requisitionBaseData.DELIVERYINSTR = NullDefault.StringDefault;
			_requisitionBaseData.GRPPROJKEY = NullDefault.IntDefault;
			_requisitionBaseData.MODBY = NullDefault.StringDefault;
			_requisitionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_requisitionBaseData.NEEDDT = NullDefault.DateTimeDefault;
			_requisitionBaseData.REQSTATUS = NullDefault.StringDefault;
			_requisitionBaseData.REQUESTER = NullDefault.StringDefault;
			_requisitionBaseData.REQUESTINGSAKEY = NullDefault.IntDefault;
			_requisitionBaseData.REQUISITIONKEY = NullDefault.IntDefault;
			_requisitionBaseData.SERVNO = NullDefault.IntDefault;
			_requisitionBaseData.WOKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
