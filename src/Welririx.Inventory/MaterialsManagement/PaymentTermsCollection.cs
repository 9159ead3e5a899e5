/*
 * Concrete payment-terms collection that adds no members of its own; both constructors forward to
 * PaymentTermsCollectionBase, which binds it to the PAYMENTTERMS table keyed on CODE.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory.MaterialsManagement
{
	public interface IPaymentTermsCollection : IPaymentTermsCollectionBase
	{
	}
	[Serializable]
	public class PaymentTermsCollection : PaymentTermsCollectionBase, IPaymentTermsCollection
	{
		#region Constructors
		public PaymentTermsCollection() : base()
		{
		}

		/// <summary>
		/// Used when deserializing; the base constructor also sets the table name, the CODE key
		/// column and the default values.
		/// </summary>
		public PaymentTermsCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
