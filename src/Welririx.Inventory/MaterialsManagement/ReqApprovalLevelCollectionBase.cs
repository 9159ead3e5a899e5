/*
 * Collection base bound to the REQAPPROVALLEVEL table, keyed by REQAPPROVALLEVELKEY and identified
 * by NAME. It keeps its own ReqApprovalLevelBaseData record for filter and default values. The key
 * column is handled here, and every other name goes to the inherited component collection. Schema
 * lookups are delegated to ReqApprovalLevelBase, so the collection and its items share one column
 * definition.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data.Common;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Attributes;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IReqApprovalLevelCollectionBase : IComponentCollection
	{
	}
    [global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReqApprovalLevelCollectionBase : Welririx.Core.Business.ComponentCollection, IReqApprovalLevelCollectionBase
    {
        /// <summary>
        /// The only store behind the key property, GetDataValue, SetDataValue and
        /// UnderlyingDataStore, so all four see the same values.
        /// </summary>
        private ReqApprovalLevelBase.ReqApprovalLevelBaseData _reqApprovalLevelBaseData = new ReqApprovalLevelBase.ReqApprovalLevelBaseData();

        public ReqApprovalLevelCollectionBase()
        {
            m_sTableName = "REQAPPROVALLEVEL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "REQAPPROVALLEVELKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Repeats the table, key, ID and default setup of the parameterless constructor, so a
        /// deserialized collection is configured the same way.
        /// </summary>
        public ReqApprovalLevelCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "REQAPPROVALLEVEL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "REQAPPROVALLEVELKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// The same moniker that ReqApprovalLevel passes to ServerApplication.NewComponent to
        /// create a level.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Inventory.MaterialsManagement.ReqApprovalLevel";
            }
        }

        public virtual int ReqApprovalLevelKey
        {
            get
            {
                return _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY;
            }

            // A changed value marks the column dirty, clears IsValid and IsLoaded, notifies the
            // parent and raises the change event. The comparison is made before an empty value is
            // normalized, so setting an empty key stores NullDefault.IntDefault and flags the
            // column null. The event then reports the stored value.
            set
            {
                bool blnNotify = false;
                bool blnChange = false;

                if (_reqApprovalLevelBaseData.REQAPPROVALLEVELKEY != value)
                {
                    this._reqApprovalLevelBaseData.SetDirty("REQAPPROVALLEVELKEY");
                    blnChange = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    blnNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._reqApprovalLevelBaseData.SetNull("REQAPPROVALLEVELKEY");
                    _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = NullDefault.IntDefault;

                }
                else
                {
                    this._reqApprovalLevelBaseData.SetNotNull("REQAPPROVALLEVELKEY");
                    _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = value;

                }
                if (blnNotify)
                {
                    NotifyParent();
                }
                if (blnChange)
                {
                    base.InternalOnPropertyChanged("REQAPPROVALLEVELKEY", _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "Materials Management";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reqApprovalLevelBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "REQAPPROVALLEVELKEY":
                    oValue = _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReqApprovalLevelBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// The out parameter is filled by the item's static schema lookup.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReqApprovalLevelBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Only an int is accepted for REQAPPROVALLEVELKEY. Any other type, including a long or the
        /// string "5", returns ComponentInvalidValue and leaves the value unchanged. Unlike the
        /// property setter, an empty int is stored as given. The null flag is refreshed even when
        /// the value has not changed.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "REQAPPROVALLEVELKEY":
                    if (value is int)
                    {
                        if ((int)value != _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY)
                        {
                            this._reqApprovalLevelBaseData.SetDirty("REQAPPROVALLEVELKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = (int)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("REQAPPROVALLEVELKEY", _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            this._reqApprovalLevelBaseData.SetNull("REQAPPROVALLEVELKEY");
                        else
                            this._reqApprovalLevelBaseData.SetNotNull("REQAPPROVALLEVELKEY");

                    }
                    else
                    {
                        result = new Result(ResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// New collections start with approval type "I", matching Issue. Every other column starts
        /// at its NullDefault before the base defaults are applied.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reqApprovalLevelBaseData.ADDBY = NullDefault.StringDefault;
            _reqApprovalLevelBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reqApprovalLevelBaseData.AMOUNT = NullDefault.DecimalDefault;
            _reqApprovalLevelBaseData.APPROVALTYPE = "I";
            _reqApprovalLevelBaseData.DESCRIPTION = NullDefault.StringDefault;
            _reqApprovalLevelBaseData.MODBY = NullDefault.StringDefault;
            _reqApprovalLevelBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reqApprovalLevelBaseData.NAME = NullDefault.StringDefault;
            _reqApprovalLevelBaseData.REQAPPROVALLEVELKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
