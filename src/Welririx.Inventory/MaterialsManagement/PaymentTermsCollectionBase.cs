using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using PaymentTermsBase=Welririx.Inventory.MaterialsManagement.PaymentTermsBase;
namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPaymentTermsCollectionBase : IComponentCollection
	{
	}
	/// <summary>The base code collection class that represents the PAYMENTTERMS table in the database, and implements the behaviour described in the IPaymentTermsCollectionBase interface.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PaymentTermsCollectionBase : Welririx.Core.ComponentCodeCollection, IPaymentTermsCollectionBase
	{
		/// <summary>The class containing the actual declared data for PaymentTermsCollectionBase.</summary>
		PaymentTermsBase.PaymentTermsBaseData _paymentTermsBaseData =  new PaymentTermsBase.PaymentTermsBaseData();
		/// <summary>Initializes a new instance of the <see cref="PaymentTermsCollectionBase" /> class.</summary>
		public PaymentTermsCollectionBase() : base()
		{
			m_sTableName = "PAYMENTTERMS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		/// <summary>Initializes a new instance of the <see cref="PaymentTermsCollectionBase"/> class using the specified serialization parameters.</summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> containing the serialized object data.</param>
		/// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> that specifies where this object was serialized.</param>
		public PaymentTermsCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PAYMENTTERMS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#region Properties
		/// <summary>Gets the ChildMoniker value which is used to deserialise this object.</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Inventory.MaterialsManagement.PaymentTerms";
			}
		}
		/// <summary>Gets the value of the CODE column on the current instance, and allows the setting of a new value.</summary>
		/// <value>The value of the Code property is a short text field that is normally used to identify a payment terms</value>
		/// <remarks>The current object is marked as needing validation when the setter is invoked.</remarks>
		public virtual string Code
		{
			set
			{
				bool parentAffected = false;
				bool notifyPropertyChanged = false;
				if (_paymentTermsBaseData.CODE != value)
				{
					_paymentTermsBaseData.SetDirty("CODE");
					notifyPropertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					parentAffected = true;
				}

				if(IsEmptyValue(value))
				{
					_paymentTermsBaseData.SetNull("CODE");
					_paymentTermsBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_paymentTermsBaseData.SetNotNull("CODE");
					_paymentTermsBaseData.CODE = value;		
				}				

				if(parentAffected)
					NotifyParent();

				if(notifyPropertyChanged)
					InternalOnPropertyChanged("CODE", _paymentTermsBaseData.CODE);

			}
			get
			{
				return _paymentTermsBaseData.CODE;
			}		
		}
		/// <summary>Gets The System License For A Component.</summary>
		/// <value>The System License For A Component.</value>
		public override string SystemLicense
		{
			get
			{
				return "Materials Management";
			}
		}
		/// <summary>Gets an object that retrieves and persists the data for the current object.</summary>
		/// <value><p>Client visibility: <strong>public</strong></p></value>
		/// <remarks>UnderlyingDataStore provides full read and write access to the underlying business object. This member is intended to be used by framework only. It is not intended to be used directly by client application code.</remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _paymentTermsBaseData;
			}
		}

		#endregion
		#region  Methods
		/// <summary>
		/// Gets the specified value of a component property of any type, by accessing the specified property's DataClass store
		/// </summary>
		/// <remarks>The 'name' passed in must be the exact name of a business object property (that is handled by the current class), or else a System.Exception will be raised.</remarks>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "CODE":
					result = _paymentTermsBaseData.CODE;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		/// <summary>
		/// Returns a table that represents the schema for the PAYMENTTERMS table.
		/// </summary>
		/// <param name="oTable">[Output] A SchemaTable that represents the schema of the PAYMENTTERMS table.</param>
		/// <returns>A <see cref="Result" /> object indicating the outcome of the call.</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return PaymentTermsBase.GetSchemaTable(out oTable);

		}
		/// <summary> Override method from base class to get schemaTable</summary>
		/// <param name="oTable">schemaTable for the table</param>
		/// <returns>Returns the result of process </returns>
		// This method works by returning a value to an out parameter
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PaymentTermsBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Sets the specified value for any property of the current object (that is handled by the current class), by accessing the specified DataClass
		/// </summary>
		/// <remarks>The 'name' passed in must be the exact name of a business object property (that is handled by the current class). Objects are validated when they are added to collections not upon the setting of their properties.</remarks>
		/// <param name='name'>The name of the property or sub-property</param>
		/// <param name='value'>The value of the field</param>
		/// <returns>A <see cref="Result" /> object indicating the outcome of the call.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string) value != _paymentTermsBaseData.CODE)
						{
							_paymentTermsBaseData.SetDirty("CODE");

							IsValid = false;
							IsLoaded = false;

							_paymentTermsBaseData.CODE = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _paymentTermsBaseData.CODE);
						}

						if(IsEmptyValue(value))
							_paymentTermsBaseData.SetNull("CODE");
						else
							_paymentTermsBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result(27016, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>Sets this component to its default values.</summary>
		public override void SetDefaultValues()
		{
			_paymentTermsBaseData.ADDBY = NullDefault.StringDefault;
			_paymentTermsBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_paymentTermsBaseData.CODE = NullDefault.StringDefault;
			_paymentTermsBaseData.DESCRIPT = NullDefault.StringDefault;
			_paymentTermsBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_paymentTermsBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_paymentTermsBaseData.MODBY = NullDefault.StringDefault;
			_paymentTermsBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		#endregion

	}
}
