using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Framework;
using Welririx.Core.Data;

namespace Welririx.Inventory.MaterialsManagement
{
	[Serializable]
	public class PaymentTermsCollection : PaymentTermsCollectionBase, IPaymentTermsCollection
	{
		#region Constructors
		public PaymentTermsCollection() : base()
		{
		}

		public PaymentTermsCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
