/*
 * Tests against a test database that attachments can be linked to a purchase order and to its line
 * items. Links are read back through fresh components and collections, then updated and unlinked.
 * A link to an attachment key with no row must be refused without writing anything. The private
 * helpers create and add an order, a line or an attachment, and fail the test at once if the add
 * does not succeed.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.Inventory.MaterialsManagement.Tests
{
	public class AttachmentTests : TestDatabase
	{
		private static PurchaseOrder NewPurchaseOrder()
		{
			PurchaseOrder oOrder = New<PurchaseOrder>("PurchaseOrder");
			Assert.True(oOrder.Add().IsSuccess);
			return oOrder;
		}

		private static PurchaseOrderLineItem NewLine(PurchaseOrder oOrder)
		{
			PurchaseOrderLineItem oLine = New<PurchaseOrderLineItem>("PurchaseOrderLineItem");
			oLine.PurchaseOrder = oOrder;
			Assert.True(oLine.Add().IsSuccess);
			return oLine;
		}

		private static IAttachment NewAttachment(string sFileName)
		{
			IAttachment oAttachment = (IAttachment)ServerApplication.NewComponent("Welririx.Core.Attachments.Attachment", User);
			oAttachment.SetDataValue("FILENAME", sFileName);
			Assert.True(oAttachment.Add().IsSuccess);
			return oAttachment;
		}

		/// <summary>
		/// Collects ATTCHMTKEY from each link in enumeration order, so the list comparisons below
		/// also check the order in which links come back.
		/// </summary>
		private static List<int> Keys(System.Collections.IEnumerable oLinks)
		{
			List<int> oKeys = new List<int>();
			foreach (IComponent oLink in oLinks)
				oKeys.Add((int)oLink.GetDataValue("ATTCHMTKEY"));
			return oKeys;
		}

		private static long CountRows(string sTable, string sColumn, int nValue)
		{
			// Table and column names are joined into the SQL text, while the value is passed as
			// the $p0 parameter. The schema name is fixed.
			using (var oCommand = DataServices.CreateCommand("SELECT COUNT(*) FROM Inventory_MaterialsManagement." + sTable + " WHERE " + sColumn + " = $p0", new object[] { nValue }))
				return Convert.ToInt64(oCommand.ExecuteScalar());
		}

		[Fact]
		public void AttachmentsAreLinkedToAnOrderAndALine()
		{
			PurchaseOrder oOrder = NewPurchaseOrder();
			PurchaseOrderLineItem oLine = NewLine(oOrder);
			IAttachment oQuote = NewAttachment("quote.pdf"), oDrawing = NewAttachment("drawing.dwg"), oSpec = NewAttachment("spec.doc");
			foreach (IAttachment oAttachment in new[] { oQuote, oDrawing })
			{
				PurchaseOrderAttachment oLink = New<PurchaseOrderAttachment>("PurchaseOrderAttachment");
				oLink.PurchaseOrder = oOrder;
				oLink.Attachment = oAttachment;
				Assert.True(oLink.Add().IsSuccess);
			}
			PurchaseOrderLineItemAttachment oLineLink = New<PurchaseOrderLineItemAttachment>("PurchaseOrderLineItemAttachment");
			oLineLink.PurchaseOrderLineItem = oLine;
			oLineLink.Attachment = oSpec;
			Assert.True(oLineLink.Add().IsSuccess);

			// A fresh order given only the saved key reads the links through the order, rather
			// than through the link objects created above.
			PurchaseOrder oSaved = New<PurchaseOrder>("PurchaseOrder");
			oSaved.PurchaseOrderKey = oOrder.PurchaseOrderKey;
			Assert.Equal(new List<int> { oQuote.AttachmentKey, oDrawing.AttachmentKey }, Keys(oSaved.PurchaseOrderAttachments));
			foreach (PurchaseOrderAttachment oLink in oSaved.PurchaseOrderAttachments)
			{
				if (oLink.Attachment.AttachmentKey == oQuote.AttachmentKey)
				{
					oLink.IsDefault = "Y";
					Assert.True(oLink.Update().IsSuccess);
				}
			}
			PurchaseOrderLineItem oSavedLine = New<PurchaseOrderLineItem>("PurchaseOrderLineItem");
			oSavedLine.PurchaseOrderLineItemKey = oLine.PurchaseOrderLineItemKey;
			Assert.Equal(new List<int> { oSpec.AttachmentKey }, Keys(oSavedLine.PurchaseOrderLineItemAttachments));
			PurchaseOrderLineItemAttachment oFound = null;
			foreach (PurchaseOrderLineItemAttachment oLink in oSavedLine.PurchaseOrderLineItemAttachments)
				oFound = oLink;
			Assert.Equal("spec.doc", oFound.Attachment.GetDataValue("FILENAME"));

			// The drawing link is deleted through a new link object known only by order and
			// attachment, never loaded. The remaining collection must then hold just the quote,
			// still marked default, showing the update was stored and the delete left it alone.
			PurchaseOrderAttachment oDrawingLink = New<PurchaseOrderAttachment>("PurchaseOrderAttachment");
			oDrawingLink.PurchaseOrder = oOrder;
			oDrawingLink.Attachment = oDrawing;
			Assert.True(oDrawingLink.Delete().IsSuccess);
			PurchaseOrderAttachmentCollection oLeft = New<PurchaseOrderAttachmentCollection>("PurchaseOrderAttachmentCollection");
			oLeft.PurchaseOrder = oOrder.PurchaseOrderKey;
			Assert.Equal(new List<int> { oQuote.AttachmentKey }, Keys(oLeft));
			foreach (PurchaseOrderAttachment oLink in oLeft)
				Assert.Equal("Y", oLink.IsDefault);
			PurchaseOrderLineItemAttachmentCollection oLineLinks = New<PurchaseOrderLineItemAttachmentCollection>("PurchaseOrderLineItemAttachmentCollection");
			oLineLinks.PurchaseOrderLineItem = oLine.PurchaseOrderLineItemKey;
			Assert.Equal(new List<int> { oSpec.AttachmentKey }, Keys(oLineLinks));
		}

		[Fact]
		public void LinkToAMissingAttachmentIsRefused()
		{
			PurchaseOrder oOrder = NewPurchaseOrder();
			PurchaseOrderAttachment oLink = New<PurchaseOrderAttachment>("PurchaseOrderAttachment");
			oLink.PurchaseOrder = oOrder;
			// 999999 is written straight into ATTCHMTKEY as a key with no attachment row. Each add
			// must fail with its own result code, one for order links and one for line links.
			oLink.SetDataValue("ATTCHMTKEY", 999999);
			Result oResult = oLink.Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(9021001, oResult.Code);
			PurchaseOrderLineItemAttachment oLineLink = New<PurchaseOrderLineItemAttachment>("PurchaseOrderLineItemAttachment");
			oLineLink.PurchaseOrderLineItem = NewLine(oOrder);
			oLineLink.SetDataValue("ATTCHMTKEY", 999999);
			oResult = oLineLink.Add();
			Assert.False(oResult.IsSuccess);
			Assert.Equal(9033001, oResult.Code);
			// These row counts confirm that neither refused add left a row behind.
			Assert.Equal(0L, CountRows("POATTACHMENT", "PURCHASEORDER", oOrder.PurchaseOrderKey));
			Assert.Equal(0L, CountRows("POLINEITEMATTACHMENT", "ATTCHMTKEY", 999999));
		}
	}
}
