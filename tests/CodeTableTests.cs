/*
 * Tests code-table components through the shared IComponentCode interface. It covers a full add,
 * load, update and delete cycle for four classes, effectiveness by date, and searching and
 * deleting PaymentTerms by code. It also checks the error for a duplicate code and rollback of an
 * outer transaction.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class CodeTableTests : TestDatabase
	{
		[Theory]
		[InlineData("FOBTerms")]
		[InlineData("PaymentTerms")]
		[InlineData("ShipmentMethod")]
		[InlineData("FreightInvoiced")]
		public void CodeIsAddedLoadedUpdatedAndDeleted(string sClass)
		{
			// Each later step uses a new component given only the code, so values are read back
			// from the table. ADDBY is expected to read TESTER although the test never sets it.
			string sCode = NewCode("C");
			IComponentCode oCode = New<IComponentCode>(sClass);
			oCode.Code = sCode;
			oCode.SetDataValue("DESCRIPT", "First");
			Assert.True(oCode.Add().IsSuccess);

			IComponentCode oLoaded = New<IComponentCode>(sClass);
			oLoaded.Code = sCode;
			Assert.Equal("First", oLoaded.GetDataValue("DESCRIPT"));
			Assert.Equal("TESTER", oLoaded.GetDataValue("ADDBY"));
			oLoaded.SetDataValue("DESCRIPT", "Second");
			Assert.True(oLoaded.Update().IsSuccess);

			IComponentCode oChanged = New<IComponentCode>(sClass);
			oChanged.Code = sCode;
			Assert.Equal("Second", oChanged.GetDataValue("DESCRIPT"));
			Assert.True(oChanged.Delete().IsSuccess);

			IComponentCode oGone = New<IComponentCode>(sClass);
			oGone.Code = sCode;
			// Loading a deleted code is not an error: the result is a success flagged
			// IsNoDataFound.
			Result oResult = oGone.LoadByKey();
			Assert.True(oResult.IsSuccess && oResult.IsNoDataFound);
		}

		[Fact]
		public void IsEffectiveFollowsTheDates()
		{
			IComponentCode oExpired = New<IComponentCode>("PaymentTerms");
			oExpired.Code = NewCode("X");
			// Expiry yesterday and effective tomorrow must both be ineffective. Effective and
			// expiry both today must be effective, so both date limits include the current day.
			oExpired.SetDataValue("EXPDATE", DateTime.Today.AddDays(-1));
			IComponentCode oFuture = New<IComponentCode>("FOBTerms");
			oFuture.Code = NewCode("F");
			oFuture.SetDataValue("EFFDATE", DateTime.Today.AddDays(1));
			IComponentCode oCurrent = New<IComponentCode>("ShipmentMethod");
			oCurrent.Code = NewCode("S");
			oCurrent.SetDataValue("EFFDATE", DateTime.Today);
			oCurrent.SetDataValue("EXPDATE", DateTime.Today);
			Assert.True(oExpired.Add().IsSuccess && oFuture.Add().IsSuccess && oCurrent.Add().IsSuccess);

			Assert.False(oExpired.IsEffective);
			Assert.False(oFuture.IsEffective);
			Assert.True(oCurrent.IsEffective);
		}

		[Fact]
		public void PaymentTermsAreFoundByCode()
		{
			string sCode = NewCode("P");
			foreach (string sEach in new[] { sCode, NewCode("Q") })
			{
				IPaymentTerms oTerms = New<IPaymentTerms>("PaymentTerms");
				oTerms.Code = sEach;
				Assert.True(oTerms.Add().IsSuccess);
			}

			PaymentTermsCollection oSearch = New<PaymentTermsCollection>("PaymentTermsCollection");
			// The filter is the exact code, so the second code added above must not match and the
			// count is 1.
			oSearch.Code = sCode;
			Assert.True(oSearch.Load().IsSuccess);
			Assert.Equal(1, oSearch.Count);
			foreach (IPaymentTerms oFound in oSearch)
				Assert.Equal(sCode, oFound.Code);

			PaymentTermsCollection oDelete = New<PaymentTermsCollection>("PaymentTermsCollection");
			oDelete.Code = sCode;
			Assert.True(oDelete.Delete().IsSuccess);	// not read first: the rows of its filter are deleted all the same
			Assert.True(oSearch.Load().IsNoDataFound);
		}

		[Fact]
		public void AddingAnExistingCodeIsAnError()
		{
			string sCode = NewCode("D");
			IComponentCode oFirst = New<IComponentCode>("FreightInvoiced");
			oFirst.Code = sCode;
			Assert.True(oFirst.Add().IsSuccess);

			IComponentCode oSecond = New<IComponentCode>("FreightInvoiced");
			oSecond.Code = sCode;
			oSecond.SetDataValue("DESCRIPT", "Again");
			Result oResult = oSecond.Add();
			Assert.False(oResult.IsSuccess);
			// A second add of an existing code must fail and report result code 2031.
			Assert.Equal(2031, oResult.Code);
		}

		[Fact]
		public void InnerFailureIsRolledBackWithTheOuterUnit()
		{
			string sCode = NewCode("N");
			// The successful add and the failed duplicate both run inside the Outer transaction.
			// Rolling it back must also undo the successful add, so the code is absent afterwards.
			Assert.True(DataServices.BeginTransaction("Outer").IsSuccess);
			IComponentCode oInner = New<IComponentCode>("PaymentTerms");
			oInner.Code = sCode;
			Assert.True(oInner.Add().IsSuccess);
			IComponentCode oDuplicate = New<IComponentCode>("PaymentTerms");
			oDuplicate.Code = sCode;
			Assert.False(oDuplicate.Add().IsSuccess);
			Assert.True(DataServices.RollBackTransaction("Outer").IsSuccess);

			IComponentCode oGone = New<IComponentCode>("PaymentTerms");
			oGone.Code = sCode;
			Assert.True(oGone.LoadByKey().IsNoDataFound);
		}
	}
}
