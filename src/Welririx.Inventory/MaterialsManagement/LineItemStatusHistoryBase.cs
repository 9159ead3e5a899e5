using System;
using System.Resources;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface ILineItemStatusHistoryBase : IComponent
	{
		string Change { get; set; }
		DateTime ChangeDate { get; set; }
		IEmployee ChangeUser { get; }
		int LineItem { get; set; }
		int Requisition { get; set; }
	}
	 /// <summary>
	 /// Implements the the base class for LineItemStatusHistory business object.
	 /// </summary>
	 /// <remarks>This object represents a history of line item status changes</remarks>
	 /// <history>Created 11/8/2017 12:08:19 PM</history>
	 [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LineItemStatusHistoryBase : Component, ILineItemStatusHistoryBase
    {
	 #region " Private Member Variables "

        // This is the data structure that holds the 
        // definition and value of the data that is going to 
        // be encapsulated by this component. 
        private LineItemStatusHistoryBaseData _lineItemStatusHistoryBaseData = new LineItemStatusHistoryBaseData();

        // The physical schema of the database is defined in this Schema Table.
        protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		
	#endregion

	#region " Constructors "

        // Constructor: Creates a new instance of the LineItemStatusHistoryBase class
        // All required fields are assigned their default (if they aren't explicitly provided
        public LineItemStatusHistoryBase()
        {
            m_sTableName = "LINEITMSTATUSHIST";
            KeyColumns.Add(new DBRef(m_sTableName, "LINEITMSTATUSHISTKEY"));
            SetDefaultValues();
        }

	    /// <summary>
	    /// Create a new instance of the <see cref="LineItemStatusHistoryBase"/> class.
	    /// </summary>
	    /// <param name="info">The data needed to serialize or deserialize an object.</param>
	    /// <param name="context">Describes the source and destination of a given serialized stream,
		/// and provides an additional caller-defined context.</param>
	    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public LineItemStatusHistoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LINEITMSTATUSHIST";
			KeyColumns.Add(new DBRef(m_sTableName, "LINEITMSTATUSHISTKEY"));
			SetDefaultValues();
		}
	#endregion

	#region " Public Properties "

        // Change Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets Change
		/// </summary>
		/// <remarks>Reason the status is being changed</remarks>
		/// <value>String</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual string Change
        {
            get
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("LINEITEMCHG"))
                {
                    LoadByKey();
                }
                return _lineItemStatusHistoryBaseData.LINEITEMCHG;
            }
            set
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("LINEITEMCHG")) { LoadByKey(); }
                // Record if anything changes.
                bool isChanged = false;
                if (_lineItemStatusHistoryBaseData.LINEITEMCHG != value)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("LINEITEMCHG");
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _lineItemStatusHistoryBaseData.SetNull("LINEITEMCHG");
                    _lineItemStatusHistoryBaseData.LINEITEMCHG = NullDefault.StringDefault;
                }
                else
                {
                    _lineItemStatusHistoryBaseData.SetNotNull("LINEITEMCHG");
                    _lineItemStatusHistoryBaseData.LINEITEMCHG = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("LINEITEMCHG", _lineItemStatusHistoryBaseData.LINEITEMCHG);
                }
            } // Set
        } // Change

        // ChangeDate Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets ChangeDate
		/// </summary>
		/// <remarks>Date and time the line item status had a change</remarks>
		/// <value>DateTime</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual DateTime ChangeDate
        {
            get
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("CHANGEDATETIME"))
                {
                    LoadByKey();
                }
                return _lineItemStatusHistoryBaseData.CHANGEDATETIME;
            }
            set
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("CHANGEDATETIME")) { LoadByKey(); }
                // Record if anything changes.
                bool isChanged = false;
                if (_lineItemStatusHistoryBaseData.CHANGEDATETIME != value)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("CHANGEDATETIME");
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _lineItemStatusHistoryBaseData.SetNull("CHANGEDATETIME");
                    _lineItemStatusHistoryBaseData.CHANGEDATETIME = NullDefault.DateTimeDefault;
                }
                else
                {
                    _lineItemStatusHistoryBaseData.SetNotNull("CHANGEDATETIME");
                    _lineItemStatusHistoryBaseData.CHANGEDATETIME = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("CHANGEDATETIME", _lineItemStatusHistoryBaseData.CHANGEDATETIME);
                }
            } // Set
        } // ChangeDate

        // ChangeUser Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets ChangeUser
		/// </summary>
		/// <remarks>Employee associated with making the line item status change</remarks>
		/// <value>IEmployee</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual IEmployee ChangeUser
        {
            get
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("CHANGEUSR"))
                {
                    LoadByKey();
                }
                // Create Results and temp 
                Result oResult = null;
                IComponent oIComponent = null;
                // check to see if we need to make a multi-part unknown
                if (_lineItemStatusHistoryBaseData.CHANGEUSR == NullDefault.StringDefault)
                {
                    _lineItemStatusHistoryBaseData.CHANGEUSR = " ";
                    _lineItemStatusHistoryBaseData.SetNotNull("CHANGEUSR");
                }
                // Get the IComponent
                oResult = GetChild("Welririx.Resources.Employee", "ChangeUser", ref oIComponent, true);
                // if the result wasn't success, we are missing if record check for weird mutli part return 
                if (oResult[0].Code == ResultCode.ComponentLoadedWithDefaultKey)
                {
                    ((IEmployee)oIComponent).EmployeeID = _lineItemStatusHistoryBaseData.CHANGEUSR;
                }
                    // if it wasn't a weird multipart return, and the component is not null alter our relational id 
                else if ((oIComponent != null))
                {
                    _lineItemStatusHistoryBaseData.CHANGEUSR = ((IEmployee)oIComponent).EmployeeID;
                    InternalOnPropertyChanged("CHANGEUSR", _lineItemStatusHistoryBaseData.CHANGEUSR);
                }
                return (IEmployee)oIComponent;
            }
            set
            {
                // Check for null and set happens first will break down the tie between the result 
                if (CanAutoLoad("CHANGEUSR"))
                {
                    LoadByKey();
                }
                // Record if anything changes.
                bool isChanged = false;
                if (value == null && _lineItemStatusHistoryBaseData.CHANGEUSR != NullDefault.StringDefault ||
                value != null && _lineItemStatusHistoryBaseData.CHANGEUSR != value.EmployeeID)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("CHANGEUSR");
                    isChanged = true;
                }
                // set the value
                if (value == null || value.EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "ChangeUser");
                    _lineItemStatusHistoryBaseData.CHANGEUSR = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "ChangeUser", value);
                    _lineItemStatusHistoryBaseData.CHANGEUSR = value.EmployeeID;
                }
                // Set not null and fire notification of property change. 
                _lineItemStatusHistoryBaseData.SetNotNull("CHANGEUSR");
                if (isChanged)
                {
                    InternalOnPropertyChanged("CHANGEUSR", _lineItemStatusHistoryBaseData.CHANGEUSR);
                }
            } // Set
        } // ChangeUser

        // LineItem Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets LineItem
		/// </summary>
		/// <value>Integer</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual int LineItem
        {
            get
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("LINEITEMSINGLE"))
                {
                    LoadByKey();
                }
                return _lineItemStatusHistoryBaseData.LINEITEMSINGLE;
            }
            set
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("LINEITEMSINGLE")) { LoadByKey(); }
                // Record if anything changes.
                bool isChanged = false;
                if (_lineItemStatusHistoryBaseData.LINEITEMSINGLE != value)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("LINEITEMSINGLE");
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _lineItemStatusHistoryBaseData.SetNull("LINEITEMSINGLE");
                    _lineItemStatusHistoryBaseData.LINEITEMSINGLE = NullDefault.IntDefault;
                }
                else
                {
                    _lineItemStatusHistoryBaseData.SetNotNull("LINEITEMSINGLE");
                    _lineItemStatusHistoryBaseData.LINEITEMSINGLE = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("LINEITEMSINGLE", _lineItemStatusHistoryBaseData.LINEITEMSINGLE);
                }
            } // Set
        } // LineItem

        // LineItemStatusHistoryKey Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets LineItemStatusHistoryKey
		/// </summary>
		/// <remarks>
		/// System generated primary key for database table: ZEQ_LINEITMSTATUSHIST</remarks>
		/// <value>Integer</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual int LineItemStatusHistoryKey
        {
            get
            {
                return _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY;
            }
            set
            {
                // Record if anything changes.
                bool isChanged = false;
                bool hasPropertyChanged = false;
                if (_lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY != value)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("LINEITMSTATUSHISTKEY");
                    hasPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _lineItemStatusHistoryBaseData.SetNull("LINEITMSTATUSHISTKEY");
                    _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _lineItemStatusHistoryBaseData.SetNotNull("LINEITMSTATUSHISTKEY");
                    _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY = value;
                }

                if (isChanged)
                {
                    NotifyParent();
                }

                // Notify the form of a change. 
                if (hasPropertyChanged)
                {
                    InternalOnPropertyChanged("LINEITMSTATUSHISTKEY", _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY);
                }
            } // Set
        } // LineItemStatusHistoryKey

	    // Requisition Public Property: 
        // If managed by a collection, will return the database value for the attached DBObject or set the underlying data object to the value 
        // and mark the attachments database entity as dirty to ensure that it is update when the system is value saved.  
        //
        // In the case of dates, if the expected column is a date type, 
        // there is no need to manage the time part of the date, thereby no change to date time will be required.  
        //
        // In the case of AUTOINCREMENT attachments database components type fields, 
        // you will need to mark the underlying primary key (if you have one) as dirty. 
        // 
		/// <summary>
		/// Gets and sets Requisition
		/// </summary>
		/// <value>Integer</value>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public virtual int Requisition
        {
            get
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("REQUISITION"))
                {
                    LoadByKey();
                }
                return _lineItemStatusHistoryBaseData.REQUISITION;
            }
            set
            {
                // Check to see if we are in a parent collection and load
                if (CanAutoLoad("REQUISITION")) { LoadByKey(); }
                // Record if anything changes.
                bool isChanged = false;
                if (_lineItemStatusHistoryBaseData.REQUISITION != value)
                {
                    _lineItemStatusHistoryBaseData.SetDirty("REQUISITION");
                    isChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _lineItemStatusHistoryBaseData.SetNull("REQUISITION");
                    _lineItemStatusHistoryBaseData.REQUISITION = NullDefault.IntDefault;
                }
                else
                {
                    _lineItemStatusHistoryBaseData.SetNotNull("REQUISITION");
                    _lineItemStatusHistoryBaseData.REQUISITION = value;
                }

                if (isChanged)
                {
                    InternalOnPropertyChanged("REQUISITION", _lineItemStatusHistoryBaseData.REQUISITION);
                }
            } // Set
        } // Requisition

	#endregion

	#region IComponent Related (The following section handles all IComponent specific requirements) 
	#region " Public IComponent Related Methods, Functions, and Properties "	

		// Determine if this object belongs to a valid Welririx product
		/// <summary>
		/// SystemLicense
		/// </summary>
		/// <value>String</value>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override string SystemLicense 
		{
			get 
			{ 
				return "Materials Management";
			}
		}

		// This function allows you to find out what is the name of the table that
		// we use to represent a its child collection.
		/// <summary>
		/// GetTableNameOfChildCollection
		/// </summary>
		/// <param name="sFKCommonID">FK CommonID</param>
		/// <returns></returns>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
			default:
				return null;
			}
		}

		// This function returns a reference to the internal component data structure
		/// <summary>
		/// UnderlyingComponentData
		/// </summary>
		/// <value>LineItemStatusHistoryBaseData</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Shared)]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override IComponentData UnderlyingDataStore
		{
			get { return _lineItemStatusHistoryBaseData; }
		}

	#endregion

	#region " Protected IComponent Related Methods, Functions, and Properties "	
		
	    // This routine returns information about the datatable
        // that this component is physically mapped to.
		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable"></param>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			// Get the datatable mapping for this class.
			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				// Append any columns that were inherited from a parent's class.
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

        // This routine returns the value of specific field in this component
        // given its name. 
		/// <summary>
		/// GetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.ADDBY;
				}
				case "ADDDTTM":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.ADDDTTM;
				}
				case "CHANGEDATETIME":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.CHANGEDATETIME;
				}
				case "CHANGEUSR":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.CHANGEUSR;
				}
				case "LINEITEMCHG":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.LINEITEMCHG;
				}
				case "LINEITEMSINGLE":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.LINEITEMSINGLE;
				}
				case "LINEITMSTATUSHISTKEY":
				{					
					return _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY;
				}
				case "MODBY":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.MODBY;
				}
				case "MODDTTM":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.MODDTTM;
				}
				case "REQUISITION":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }
					return _lineItemStatusHistoryBaseData.REQUISITION;
				}
			default:
				return base.GetDataValue(name);
			} // Switch
		} // GetDataValue

        // This routine sets the value of a specific field in this component.
		/// <summary>
		/// SetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is string)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((string)value != _lineItemStatusHistoryBaseData.ADDBY)
						{
							_lineItemStatusHistoryBaseData.SetDirty("ADDBY");
							_lineItemStatusHistoryBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _lineItemStatusHistoryBaseData.ADDBY);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
					break;
				case "ADDDTTM":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is DateTime)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((DateTime)value != _lineItemStatusHistoryBaseData.ADDDTTM)
						{
							_lineItemStatusHistoryBaseData.SetDirty("ADDDTTM");
							_lineItemStatusHistoryBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _lineItemStatusHistoryBaseData.ADDDTTM);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
					break;
				case "CHANGEDATETIME":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is DateTime)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((DateTime)value != _lineItemStatusHistoryBaseData.CHANGEDATETIME)
						{
							_lineItemStatusHistoryBaseData.SetDirty("CHANGEDATETIME");
							_lineItemStatusHistoryBaseData.CHANGEDATETIME = (DateTime)value;

							InternalOnPropertyChanged("CHANGEDATETIME", _lineItemStatusHistoryBaseData.CHANGEDATETIME);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("CHANGEDATETIME");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("CHANGEDATETIME");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
					break;
				case "CHANGEUSR":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is string)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((string)value != _lineItemStatusHistoryBaseData.CHANGEUSR)
						{
							_lineItemStatusHistoryBaseData.SetDirty("CHANGEUSR");
							_lineItemStatusHistoryBaseData.CHANGEUSR = (string)value;

							InternalOnPropertyChanged("CHANGEUSR", _lineItemStatusHistoryBaseData.CHANGEUSR);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("CHANGEUSR");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("CHANGEUSR");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
					break;
				case "LINEITEMCHG":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is string)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((string)value != _lineItemStatusHistoryBaseData.LINEITEMCHG)
						{
							_lineItemStatusHistoryBaseData.SetDirty("LINEITEMCHG");
							_lineItemStatusHistoryBaseData.LINEITEMCHG = (string)value;

							InternalOnPropertyChanged("LINEITEMCHG", _lineItemStatusHistoryBaseData.LINEITEMCHG);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("LINEITEMCHG");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("LINEITEMCHG");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
					break;
				case "LINEITEMSINGLE":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is int)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((int)value != _lineItemStatusHistoryBaseData.LINEITEMSINGLE)
						{
							_lineItemStatusHistoryBaseData.SetDirty("LINEITEMSINGLE");
							_lineItemStatusHistoryBaseData.LINEITEMSINGLE = (int)value;

							InternalOnPropertyChanged("LINEITEMSINGLE", _lineItemStatusHistoryBaseData.LINEITEMSINGLE);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("LINEITEMSINGLE");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("LINEITEMSINGLE");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
					break;
				case "LINEITMSTATUSHISTKEY":
				{					
					// Check for basic type matching
					if (value is int)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((int)value != _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY)
						{
							_lineItemStatusHistoryBaseData.SetDirty("LINEITMSTATUSHISTKEY");
							// Because this is the primary key, lets invalidate our loaded state.
							IsValid = false;
							IsLoaded = false;
							_lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LINEITMSTATUSHISTKEY", _lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("LINEITMSTATUSHISTKEY");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("LINEITMSTATUSHISTKEY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
					break;
				case "MODBY":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is string)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((string)value != _lineItemStatusHistoryBaseData.MODBY)
						{
							_lineItemStatusHistoryBaseData.SetDirty("MODBY");
							_lineItemStatusHistoryBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _lineItemStatusHistoryBaseData.MODBY);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("MODBY");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				}
					break;
				case "MODDTTM":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is DateTime)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((DateTime)value != _lineItemStatusHistoryBaseData.MODDTTM)
						{
							_lineItemStatusHistoryBaseData.SetDirty("MODDTTM");
							_lineItemStatusHistoryBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _lineItemStatusHistoryBaseData.MODDTTM);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
				}
					break;
				case "REQUISITION":
				{					
					// Check to see if we are in a parent collection and load
					if (CanAutoLoad(name)) { LoadByKey(); }

					// Check for basic type matching
					if (value is int)
					{
						// Notify the form of a change, 
						// we don't want to trigger an unnecessary db transaction
						if ((int)value != _lineItemStatusHistoryBaseData.REQUISITION)
						{
							_lineItemStatusHistoryBaseData.SetDirty("REQUISITION");
							_lineItemStatusHistoryBaseData.REQUISITION = (int)value;

							InternalOnPropertyChanged("REQUISITION", _lineItemStatusHistoryBaseData.REQUISITION);
						}

						// Set the null state
						if (IsEmptyValue(value))
						{
							_lineItemStatusHistoryBaseData.SetNull("REQUISITION");
						}
						else
						{
							_lineItemStatusHistoryBaseData.SetNotNull("REQUISITION");
						}
					}
					else
					{
						oResult = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}
					break;
			default:
				oResult = base.SetDataValue(name, value);
				break;
			} // Switch
			
			return oResult;

		} // SetDataValue

		// This function checks to ensure that all required fields have been set
		/// <summary>
		/// CheckAllRequired
		/// </summary>
		/// <returns></returns>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();
			return oResult;
		} // CheckAllRequired

        // This function sets the values of required fields for the component
		/// <summary>
		/// SetDefaultValues
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public override void SetDefaultValues()
		{
			_lineItemStatusHistoryBaseData.ADDBY  = NullDefault.StringDefault;
			_lineItemStatusHistoryBaseData.ADDDTTM  = NullDefault.DateTimeDefault;
			_lineItemStatusHistoryBaseData.CHANGEDATETIME  = NullDefault.DateTimeDefault;
			_lineItemStatusHistoryBaseData.CHANGEUSR  = NullDefault.StringDefault;
			_lineItemStatusHistoryBaseData.LINEITEMCHG  = NullDefault.StringDefault;
			_lineItemStatusHistoryBaseData.LINEITEMSINGLE  = NullDefault.IntDefault;
			_lineItemStatusHistoryBaseData.LINEITMSTATUSHISTKEY  = NullDefault.IntDefault;
			_lineItemStatusHistoryBaseData.MODBY  = NullDefault.StringDefault;
			_lineItemStatusHistoryBaseData.MODDTTM  = NullDefault.DateTimeDefault;
			_lineItemStatusHistoryBaseData.REQUISITION  = NullDefault.IntDefault;
			base.SetDefaultValues();
		} // SetDefaultValues

        // This function verifies that an child objects that are being
        // contained in this instance exist in the database. 
		/// <summary>
		/// CheckChildrenInDatabase
		/// </summary>
		/// <returns></returns>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult				= Result.Success;
			Result oIntermediateResult	= Result.Success;

			oResult = base.CheckChildrenInDatabase();
            if (ChangeUser != null)
            {
                oIntermediateResult = ChangeUser.CheckInDatabase();
                if (!oIntermediateResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(8987001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ChangeUser")));
                    oResult = oResult.Add(oIntermediateResult);
                }
                else if (IsDirty("CHANGEUSR") && !ChangeUser.IsEffective && ChangeUser.IsLoaded)
                {
			        oResult = oResult.Add(new Result(CoreMessages.COR2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ChangeUser")));
                }
                else
                {
                    this.ChangeUser = this.ChangeUser;
                }
            }
			return oResult;
		}
	#endregion
	#endregion

	#region " Foreign Key Relationship Related "

        /// <summary>
        /// Gets the Foreign Key Relationship Pool
        /// </summary>
        /// <param name="oFKRelationships">A reference to the pool of Foreign keys.</param>
		/// <returns></returns>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			// Verify that the FK relationships aren't already defined.
			if (!oFKRelationships.ContainsKey("FK_LINEITMSTATUSHIST_EMPID1"))
			{
				// There isn't a FK relations currently set, let's define one.
				CRelation oFK_EMPID	= new CRelation();
				oFK_EMPID.Name = "FK_LINEITMSTATUSHIST_EMPID";
				oFK_EMPID.FromProdFamAndTable = "Inventory.MaterialsManagement.LINEITMSTATUSHIST";
				oFK_EMPID.FromKey = "CHANGEUSR";
				oFK_EMPID.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_EMPID.ToKey = "EMPID";
				oFK_EMPID.CommonID = "LineItemStatusHistory";
				oFKRelationships.Add("FK_LINEITMSTATUSHIST_EMPID1", oFK_EMPID);
			} 
			return oResult;
		}
	#endregion
	#region " Serialized Schema "

	    // This function returns a reference to the SchemaTable object for this component class.
	    // If the reference is null, then a new instance is created.
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result oResult = Result.Success;
			// Set m_oSchemaTable=Nothing if you make changes.
            if (m_SchemaTable == null)
            {
                // Serialize access to this block.
                lock (m_SchemaTableSync) 
                {
                    if (m_SchemaTable == null)
                    {
				// Instantiate our SchemaTable Object
				oTable = new Welririx.Core.Data.SchemaTable();

				// Set basic info for this table
				oTable.Name = "LINEITMSTATUSHIST";
				oTable.Owner = "Inventory_MaterialsManagement";
				oTable.CommonID = "LineItemStatusHistory";
				oTable.ProductFamily = "Inventory.MaterialsManagement";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.Inventory.MaterialsManagement.LineItemStatusHistory";
				oTable.TableType = TableType.Standard;
				// Setup the ADDBY column
				Welririx.Core.Data.SchemaColumn oADDBYCol = new Welririx.Core.Data.SchemaColumn();
				oADDBYCol.Name = "ADDBY";
				oADDBYCol.CommonID = "AddedBy";
				// String
				oADDBYCol.DataType = "V";
				oADDBYCol.ParentObject = oTable;
				oADDBYCol.Length = 30;
				oADDBYCol.UseSearchOrder = 0;
				oADDBYCol.ShowSearchOrder = 0;
				oADDBYCol.DefaultValue = "";
				oADDBYCol.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oADDBYCol);

				// Setup the ADDDTTM column
				Welririx.Core.Data.SchemaColumn oADDDTTMCol = new Welririx.Core.Data.SchemaColumn();
				oADDDTTMCol.Name = "ADDDTTM";
				oADDDTTMCol.CommonID = "AddedDateTime";
				// Date
				oADDDTTMCol.DataType = "T";
				oADDDTTMCol.ParentObject = oTable;
				oADDDTTMCol.Length = 0;
				oADDDTTMCol.UseSearchOrder = 0;
				oADDDTTMCol.ShowSearchOrder = 0;
				oADDDTTMCol.DefaultValue = "GETDATE()";
				oADDDTTMCol.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oADDDTTMCol);

				// Setup the LINEITEMCHG column
				Welririx.Core.Data.SchemaColumn oLINEITEMCHGCol = new Welririx.Core.Data.SchemaColumn();
				oLINEITEMCHGCol.Name = "LINEITEMCHG";
				oLINEITEMCHGCol.CommonID = "Change";
				// String
				oLINEITEMCHGCol.DataType = "V";
				oLINEITEMCHGCol.ParentObject = oTable;
				oLINEITEMCHGCol.Length = 50;
				oLINEITEMCHGCol.UseSearchOrder = 0;
				oLINEITEMCHGCol.ShowSearchOrder = 0;
				oLINEITEMCHGCol.DefaultValue = "";
				oLINEITEMCHGCol.HasCheckConstraint = false;
				oTable.Columns.Add("LINEITEMCHG", oLINEITEMCHGCol);

				// Setup the CHANGEDATETIME column
				Welririx.Core.Data.SchemaColumn oCHANGEDATETIMECol = new Welririx.Core.Data.SchemaColumn();
				oCHANGEDATETIMECol.Name = "CHANGEDATETIME";
				oCHANGEDATETIMECol.CommonID = "ChangeDate";
				// Date
				oCHANGEDATETIMECol.DataType = "T";
				oCHANGEDATETIMECol.ParentObject = oTable;
				oCHANGEDATETIMECol.Length = 0;
				oCHANGEDATETIMECol.UseSearchOrder = 0;
				oCHANGEDATETIMECol.ShowSearchOrder = 0;
				oCHANGEDATETIMECol.DefaultValue = "";
				oCHANGEDATETIMECol.HasCheckConstraint = false;
				oTable.Columns.Add("CHANGEDATETIME", oCHANGEDATETIMECol);

				// Setup the CHANGEUSR column
				Welririx.Core.Data.SchemaColumn oCHANGEUSRCol = new Welririx.Core.Data.SchemaColumn();
				oCHANGEUSRCol.Name = "CHANGEUSR";
				oCHANGEUSRCol.CommonID = "ChangeUser";
				// String
				oCHANGEUSRCol.DataType = "V";
				oCHANGEUSRCol.ParentObject = oTable;
				oCHANGEUSRCol.Length = 12;
				oCHANGEUSRCol.UseSearchOrder = 0;
				oCHANGEUSRCol.ShowSearchOrder = 0;
				oCHANGEUSRCol.DefaultValue = " ";
				oCHANGEUSRCol.HasCheckConstraint = false;
				oCHANGEUSRCol.FKey = "Resources.EMPLOYEE";
				oCHANGEUSRCol.FKeyAsCommonID = "Resources.Employee";
				oCHANGEUSRCol.FKeyColName = "EMPID";
				oTable.Columns.Add("CHANGEUSR", oCHANGEUSRCol);

				// Setup the MODBY column
				Welririx.Core.Data.SchemaColumn oMODBYCol = new Welririx.Core.Data.SchemaColumn();
				oMODBYCol.Name = "MODBY";
				oMODBYCol.CommonID = "LastModifiedBy";
				// String
				oMODBYCol.DataType = "V";
				oMODBYCol.ParentObject = oTable;
				oMODBYCol.Length = 30;
				oMODBYCol.UseSearchOrder = 0;
				oMODBYCol.ShowSearchOrder = 0;
				oMODBYCol.DefaultValue = "";
				oMODBYCol.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oMODBYCol);

				// Setup the MODDTTM column
				Welririx.Core.Data.SchemaColumn oMODDTTMCol = new Welririx.Core.Data.SchemaColumn();
				oMODDTTMCol.Name = "MODDTTM";
				oMODDTTMCol.CommonID = "LastModifiedDateTime";
				// Date
				oMODDTTMCol.DataType = "T";
				oMODDTTMCol.ParentObject = oTable;
				oMODDTTMCol.Length = 0;
				oMODDTTMCol.UseSearchOrder = 0;
				oMODDTTMCol.ShowSearchOrder = 0;
				oMODDTTMCol.DefaultValue = "";
				oMODDTTMCol.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oMODDTTMCol);

				// Setup the LINEITEMSINGLE column
				Welririx.Core.Data.SchemaColumn oLINEITEMSINGLECol = new Welririx.Core.Data.SchemaColumn();
				oLINEITEMSINGLECol.Name = "LINEITEMSINGLE";
				oLINEITEMSINGLECol.CommonID = "LineItem";
				// Int32
				oLINEITEMSINGLECol.DataType = "I";
				oLINEITEMSINGLECol.ParentObject = oTable;
				oLINEITEMSINGLECol.Length = 0;
				oLINEITEMSINGLECol.UseSearchOrder = 0;
				oLINEITEMSINGLECol.ShowSearchOrder = 0;
				oLINEITEMSINGLECol.DefaultValue = "";
				oLINEITEMSINGLECol.HasCheckConstraint = false;
				oTable.Columns.Add("LINEITEMSINGLE", oLINEITEMSINGLECol);

				// Setup the LINEITMSTATUSHISTKEY column
				Welririx.Core.Data.SchemaColumn oLINEITMSTATUSHISTKEYCol = new Welririx.Core.Data.SchemaColumn();
				oLINEITMSTATUSHISTKEYCol.Name = "LINEITMSTATUSHISTKEY";
				oLINEITMSTATUSHISTKEYCol.CommonID = "LineItemStatusHistoryKey";
				// Int32
				oLINEITMSTATUSHISTKEYCol.DataType = "I";
				oLINEITMSTATUSHISTKEYCol.ParentObject = oTable;
				oLINEITMSTATUSHISTKEYCol.Length = 0;
				oLINEITMSTATUSHISTKEYCol.UseSearchOrder = 0;
				oLINEITMSTATUSHISTKEYCol.ShowSearchOrder = 0;
				oLINEITMSTATUSHISTKEYCol.DefaultValue = "";
				oLINEITMSTATUSHISTKEYCol.HasCheckConstraint = false;
				oLINEITMSTATUSHISTKEYCol.Key = "PRIMARY";
				oLINEITMSTATUSHISTKEYCol.RefTable = "ZEQ_LINEITMSTATUSHIST";
				// Add this field to the PK collection
				oTable.PrimaryKeyColl.Add("LINEITMSTATUSHISTKEY");
				oTable.Columns.Add("LINEITMSTATUSHISTKEY", oLINEITMSTATUSHISTKEYCol);

				// Setup the REQUISITION column
				Welririx.Core.Data.SchemaColumn oREQUISITIONCol = new Welririx.Core.Data.SchemaColumn();
				oREQUISITIONCol.Name = "REQUISITION";
				oREQUISITIONCol.CommonID = "Requisition";
				// Int32
				oREQUISITIONCol.DataType = "I";
				oREQUISITIONCol.ParentObject = oTable;
				oREQUISITIONCol.Length = 0;
				oREQUISITIONCol.UseSearchOrder = 0;
				oREQUISITIONCol.ShowSearchOrder = 0;
				oREQUISITIONCol.DefaultValue = "";
				oREQUISITIONCol.HasCheckConstraint = false;
				oTable.Columns.Add("REQUISITION", oREQUISITIONCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
			return oResult;
		}
	#endregion 
	#region Nested Types
        /// <summary>
        ///     This class represents the backbone of data exchange between the component layer and the underlying database
        ///     It is what binds the services from the component layer to the underlying data provider infrastructure.
        /// </summary>
		 [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LineItemStatusHistoryBaseData : ComponentData< LineItemStatusHistoryBaseData >
        {
	        public string ADDBY;
	        public DateTime ADDDTTM;
	        public DateTime CHANGEDATETIME;
	        public string CHANGEUSR;
	        public string LINEITEMCHG;
	        public int LINEITEMSINGLE;
	        public int LINEITMSTATUSHISTKEY;
	        public string MODBY;
	        public DateTime MODDTTM;
	        public int REQUISITION;

			public LineItemStatusHistoryBaseData() : base(10) 
			{
			}

			 /// <summary>
			 /// This determines the physical arrangement of the data inside this structure.  
			 /// </summary>
			/// <returns></returns>
			[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
			public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "CHANGEDATETIME":
						result = 2;
						break;
					case "CHANGEUSR":
						result = 3;
						break;
					case "LINEITEMCHG":
						result = 4;
						break;
					case "LINEITEMSINGLE":
						result = 5;
						break;
					case "LINEITMSTATUSHISTKEY":
						result = 6;
						break;
					case "MODBY":
						result = 7;
						break;
					case "MODDTTM":
						result = 8;
						break;
					case "REQUISITION":
						result = 9;
						break;
				}

				return result;
			}

			[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
			protected  override  void Copy(LineItemStatusHistoryBaseData  from, LineItemStatusHistoryBaseData  to)
			{
				to.ADDBY= from.ADDBY;
				to.ADDDTTM= from.ADDDTTM;
				to.CHANGEDATETIME= from.CHANGEDATETIME;
				to.CHANGEUSR= from.CHANGEUSR;
				to.LINEITEMCHG= from.LINEITEMCHG;
				to.LINEITEMSINGLE= from.LINEITEMSINGLE;
				to.LINEITMSTATUSHISTKEY= from.LINEITMSTATUSHISTKEY;
				to.MODBY= from.MODBY;
				to.MODDTTM= from.MODDTTM;
				to.REQUISITION= from.REQUISITION;
			}
        }
	#endregion
	}
}
