using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPaymentTermsBase : IComponentCode
	{
	}
	[GeneratedCode("Example Solutions - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PaymentTermsBase : ComponentCode, IPaymentTermsBase
	{
		#region Fields

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private PaymentTermsBaseData _paymentTermsBaseData = new PaymentTermsBaseData();
		#endregion Fields

		#region Constructors

		public PaymentTermsBase()
		{
			Init("PAYMENTTERMS", "PaymentTerms", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _paymentTermsBaseData;
			SetDefaultValues();
		}

		public PaymentTermsBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("PAYMENTTERMS", "PaymentTerms", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _paymentTermsBaseData;
			SetDefaultValues();
		}
		#endregion Constructors

		#region Public Methods and Properties

		public override bool IsEffective
		{
			get
			{
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
					return false;

				if (EffectiveDate != NullDefault.DateTimeDefault)
					return EffectiveDate.Date <= DateTime.Now.Date;

				return true;
			}
		}

		public override string SystemLicense
		{
			get { return "Materials Management"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _paymentTermsBaseData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.ADDBY;
				case "ADDDTTM":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.ADDDTTM;
				case "CODE":
					return _paymentTermsBaseData.CODE;
				case "DESCRIPT":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.DESCRIPT;
				case "EFFDATE":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.EFFDATE;
				case "EXPDATE":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.EXPDATE;
				case "MODBY":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.MODBY;
				case "MODDTTM":
					LoadWhenAutoLoadable(name);
					return _paymentTermsBaseData.MODDTTM;
				default:
					return base.GetDataValue(name);
			}
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					LoadWhenAutoLoadable(name);
					return StoreValue<string>(name, "ADDBY", value, _paymentTermsBaseData.ADDBY, v => _paymentTermsBaseData.ADDBY = v, false);
				case "ADDDTTM":
					LoadWhenAutoLoadable(name);
					return StoreValue<DateTime>(name, "ADDDTTM", value, _paymentTermsBaseData.ADDDTTM, v => _paymentTermsBaseData.ADDDTTM = v, false);
				case "CODE":
					return StoreValue<string>(name, "CODE", value, _paymentTermsBaseData.CODE, v => _paymentTermsBaseData.CODE = v, true);
				case "DESCRIPT":
					LoadWhenAutoLoadable(name);
					return StoreValue<string>(name, "DESCRIPT", value, _paymentTermsBaseData.DESCRIPT, v => _paymentTermsBaseData.DESCRIPT = v, false);
				case "EFFDATE":
					LoadWhenAutoLoadable(name);
					return StoreValue<DateTime>(name, "EFFDATE", value, _paymentTermsBaseData.EFFDATE, v => _paymentTermsBaseData.EFFDATE = v, false);
				case "EXPDATE":
					LoadWhenAutoLoadable(name);
					return StoreValue<DateTime>(name, "EXPDATE", value, _paymentTermsBaseData.EXPDATE, v => _paymentTermsBaseData.EXPDATE = v, false);
				case "MODBY":
					LoadWhenAutoLoadable(name);
					return StoreValue<string>(name, "MODBY", value, _paymentTermsBaseData.MODBY, v => _paymentTermsBaseData.MODBY = v, false);
				case "MODDTTM":
					LoadWhenAutoLoadable(name);
					return StoreValue<DateTime>(name, "MODDTTM", value, _paymentTermsBaseData.MODDTTM, v => _paymentTermsBaseData.MODDTTM = v, false);
				default:
					return base.SetDataValue(name, value);
			}
		}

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

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "PAYMENTTERMS";
						table.Owner = "Inventory_MaterialsManagement";
						table.CommonID = "PaymentTerms";
						table.ProductFamily = "Inventory.MaterialsManagement";
						table.HasNullRec = true;
						table.Moniker = "Welririx.Inventory.MaterialsManagement.PaymentTerms";
						table.TableType = TableType.Code;

						table.Columns.Add("ADDBY", CreateColumn(table, "ADDBY", "AddedBy", "V", 30, 0, 0, ""));
						table.Columns.Add("ADDDTTM", CreateColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, 0, 0, "GETDATE()"));

						SchemaColumn codeColumn = CreateColumn(table, "CODE", "Code", "V", 10, 1, 1, "");
						codeColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", codeColumn);

						table.Columns.Add("DESCRIPT", CreateColumn(table, "DESCRIPT", "Description", "V", 300, 2, 2, ""));
						table.Columns.Add("EFFDATE", CreateColumn(table, "EFFDATE", "EffectiveDate", "T", 0, 0, 3, ""));
						table.Columns.Add("EXPDATE", CreateColumn(table, "EXPDATE", "ExpireDate", "T", 0, 0, 4, ""));
						table.Columns.Add("MODBY", CreateColumn(table, "MODBY", "LastModifiedBy", "V", 30, 0, 0, ""));
						table.Columns.Add("MODDTTM", CreateColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, 0, 0, ""));

						m_SchemaTable = table;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion Public Methods and Properties

		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		protected override Result CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		#endregion Protected Methods

		#region Private Methods

		private void LoadWhenAutoLoadable(string name)
		{
			if (CanAutoLoad(name))
				LoadByKey();
		}

		private Result StoreValue<T>(string name, string column, object value, T current, Action<T> assign, bool isKey)
		{
			if (!(value is T))
			{
				string[] args = new string[] { name, typeof(T).FullName, Convert.ToString(value) };
				return new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", args));
			}

			T newValue = (T)value;
			if (!object.Equals(newValue, current))
			{
				_paymentTermsBaseData.SetDirty(column);
				if (isKey)
				{
					IsValid = false;
					IsLoaded = false;
				}
				assign(newValue);
				if (isKey)
					NotifyParent();
				InternalOnPropertyChanged(column, newValue);
			}

			if (IsEmptyValue(value))
				_paymentTermsBaseData.SetNull(column);
			else
				_paymentTermsBaseData.SetNotNull(column);

			return Result.Success;
		}

		private static SchemaColumn CreateColumn(SchemaTable table, string name, string commonId, string dataType, short length, short useSearchOrder, short showSearchOrder, string defaultValue)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonId;
			column.DataType = dataType;
			column.ParentObject = table;
			column.Length = length;
			column.UseSearchOrder = useSearchOrder;
			column.ShowSearchOrder = showSearchOrder;
			column.DefaultValue = defaultValue;
			column.HasCheckConstraint = false;
			return column;
		}
		#endregion Private Methods

		#region Data

		[Serializable]
		[GeneratedCode("Example Solutions - Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PaymentTermsBaseData : ComponentCode.ComponentCodeData<PaymentTermsBaseData>, ComponentCode.IComponentCodeData
		{
			public PaymentTermsBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDBY":
						return 0;
					case "ADDDTTM":
						return 1;
					case "CODE":
						return 2;
					case "DESCRIPT":
						return 3;
					case "EFFDATE":
						return 4;
					case "EXPDATE":
						return 5;
					case "MODBY":
						return 6;
					case "MODDTTM":
						return 7;
					default:
						return -1;
				}
			}

			protected override void Copy(PaymentTermsBaseData from, PaymentTermsBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			DateTime ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
		}
		#endregion Data
	}
}
