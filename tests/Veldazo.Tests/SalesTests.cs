/*
 * Runs xUnit tests on the sales-side row wrappers: quotes, orders, packing slips, receivable and
 * trade invoices, job costing, receivable contracts and payment terms. Each test builds DataSets
 * through the Make helpers or ConstructDataSet and sets values. It then asserts derived amounts,
 * margins, descriptions, statuses, validation messages or due dates. Most pricing uses quantity 2,
 * price 50, 10% discount and 15% tax, giving 100 / 45 / 90 / 13.50 / 103.50. The status tests call
 * SalesOrderDR.SetAllStatusDetails again after each change to line quantities or packing slips, so
 * each group of assertions reflects the dataset just after that call.
 */
using System;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class SalesTests
	{
		/// <summary>
		/// SetStock with account 4 copies that account's client code "X-1" from the stock DataSet.
		/// The discount amount is 10% of the gross 100, so 10, and the rest of the chain ends at
		/// 103.50.
		/// </summary>
		[Fact]
		public void J07_QuoteLineIsPricedFromItsStockTaxQuantityPriceAndDiscount()
		{
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			Make.ClientCode(stockDS, 4, "X-1");
			SalesQuoteLineDR lineDR = Make.QuoteLine();
			lineDR.SetStock(stockDS, Make.ReceivableAccount(4), null, false);
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;

			Assert.Equal(9, lineDR.Stock);
			Assert.Equal("X-1", lineDR.Row["ReceivableStockClientCode"]);
			Assert.Equal("EA", lineDR.DisplayUnitDescription);
			Assert.Equal(100.00m, lineDR.GrossAmount);
			Assert.Equal(10.00m, lineDR.DiscountAmount);
			Assert.Equal(45.00m, lineDR.DiscountedPrice);
			Assert.Equal(90.00m, lineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, lineDR.TotalTaxAmount);
			Assert.Equal(103.50m, lineDR.IncludingTaxAmount);
			lineDR.CheckValidAndSetLastError();

			// A line with no stock fails validation, and the message starts with the stock
			// requirement.
			Exception ex = Assert.Throws<Exception>(() => Make.QuoteLine().CheckValidAndSetLastError());
			Assert.StartsWith("The Stock must be set", ex.Message);
		}

		/// <summary>
		/// Two lines: 2 × 100 with cost 60, and 1 × 50 with no cost. Total sell is 250. Total cost
		/// is 2 × 60 + 50 = 170, because the uncosted line counts its sell price as cost.
		/// </summary>
		[Fact]
		public void J07_QuoteMarginFromItsLinesUsesTheSellPriceWhereACostIsMissing()
		{
			DataSet quoteDS = SalesQuoteDR.ConstructDataSet();
			DataTable lines = quoteDS.Tables["SalesQuoteLine"];
			SalesQuoteLineDR costed = new SalesQuoteLineDR(Make.NewRow(lines));
			costed.Quantity = 2m;
			costed.Price = 100m;
			costed.CostPriceMarginReport = 60m;
			SalesQuoteLineDR uncosted = new SalesQuoteLineDR(Make.NewRow(lines));
			uncosted.Quantity = 1m;
			uncosted.Price = 50m;
			Assert.Equal(HelperMath.Margin(250m, 170m), SalesQuoteLineDR.GetMarginFromLinesTable(lines));
			// SetMargin on the costed line gives 40, which matches (100 − 60) / 100 as a
			// percentage.
			costed.SetMargin();
			Assert.Equal(40m, costed.Margin);
		}

		/// <summary>
		/// The line is 2 × 50 with a cost of 30 from Make.OrderLine. At 12.5% off, the
		/// excluding-tax amount is 87.50. Tax of 15% is 13.125, stored as 13.12, so the total is
		/// 100.62. The cost amount is 2 × 30 = 60, and the property and the row column agree.
		/// </summary>
		[Fact]
		public void J08_OrderLineIsPricedAndCostedWithItsStockFlags()
		{
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			SalesOrderLineDR lineDR = Make.OrderLine(orderDS, 0, 2m, 50m, 30m);
			lineDR.SetStock(stockDS, 4, null, false);
			lineDR.DiscountPercent = 12.5m;
			Assert.Equal(9, lineDR.Stock);
			Assert.Equal(100.00m, lineDR.GrossAmount);
			Assert.Equal(12.50m, lineDR.DiscountAmount);
			Assert.Equal(87.50m, lineDR.ExcludingTaxAmount);
			Assert.Equal(13.12m, lineDR.TaxAmount1);
			Assert.Equal(100.62m, lineDR.IncludingTaxAmount);
			Assert.Equal(60.00m, lineDR.CostAmount);
			Assert.Equal(60.00m, lineDR.Row["CostAmount"]);
			Assert.Equal("12.50", lineDR.DiscountPercentPresentation);
			lineDR.DiscountPercent = 0m;
			// A zero discount shows as an empty string rather than "0.00".
			Assert.Equal("", lineDR.DiscountPercentPresentation);
		}

		/// <summary>
		/// The discount percent must lie in 0–100 inclusive: 120 throws and 100 passes.
		/// </summary>
		[Fact]
		public void J08_OrderLineValidation()
		{
			SalesOrderLineDR lineDR = new SalesOrderLineDR(SalesOrderLineDR.ConstructDataSet());
			lineDR.Row["Stock"] = 9;
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.DiscountPercent = 120m;
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("Discount Percent Must be 0-100", ex.Message);
			lineDR.DiscountPercent = 100m;
			lineDR.CheckValidAndSetLastError();
		}

		/// <summary>
		/// With the Powerbase format the description becomes the Powerbase code, then the client
		/// code in brackets, then two spaces and the description.
		/// </summary>
		[Fact]
		public void J09_DocumentsDescribeTheStockWithTheClientsOwnCode()
		{
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			new StockDR(stockDS).PowerbaseCode = "PB9";
			Make.ClientCode(stockDS, 4, "X-1");
			ReceivableAccountDR accountDR = Make.ReceivableAccount(4);
			accountDR.Row["StockCodeFormat"] = enumReceivableAccountStockCodeFormat.Powerbase;

			SalesQuoteLineDR quoteLineDR = Make.QuoteLine();
			quoteLineDR.SetStock(stockDS, accountDR, null, false);
			Assert.Equal("PB9 (X-1)  Bosch Drill", quoteLineDR.Row["StockCodeDescriptionAndClientNotes"]);
			quoteLineDR.ClientNotes = "Blue case";
			// Account 5 has no client code, so the stock code is used. With the last argument
			// true, the description and the client notes come out in capitals, with the notes on a
			// new line.
			quoteLineDR.SetStock(stockDS, Make.ReceivableAccount(5), null, true);
			Assert.Equal("ABC123  BOSCH DRILL\r\nBLUE CASE", quoteLineDR.Row["StockCodeDescriptionAndClientNotes"]);

			SalesOrderLineDR orderLineDR = new SalesOrderLineDR(SalesOrderLineDR.ConstructDataSet());
			orderLineDR.SetStock(stockDS, 4, null, false);
			Assert.Equal("X-1  Bosch Drill", orderLineDR.StockCodeDescriptionAndClientNotes);

			NationalStockDR nationalDR = new NationalStockDR(Make.Row("NationalStock", NationalStockDR.DBColumnDefinitions, NationalStockDR.AddNonDBColumnsToTable));
			nationalDR.Code = "ABC";
			nationalDR.Brand = "Bosch";
			nationalDR.Description = "Drill";
			// The national stock description is the code, " - ", then brand and description.
			Assert.Equal("ABC - Bosch Drill", nationalDR.DescriptionForCLientDocuments);

			StockManagerDR managerDR = new StockManagerDR(Make.Row("StockManager", StockManagerDR.DBColumnDefinitions));
			managerDR.StockFullDescriptionOption = enumStockFullDescriptionOption.BrandThenDescription;
			Assert.Equal("Bosch Drill 18V", managerDR.GetStockFullDescription("Bosch", "Drill 18V", "GSB18"));
			managerDR.StockFullDescriptionOption = enumStockFullDescriptionOption.BrandThenDescriptionThenManufacture;
			Assert.Equal("Bosch Drill 18V GSB18", managerDR.GetStockFullDescription("Bosch", "Drill 18V", "GSB18"));
			// An undefined option value gives an empty full description.
			managerDR.StockFullDescriptionOption = (enumStockFullDescriptionOption)99;
			Assert.Equal("", managerDR.GetStockFullDescription("Bosch", "Drill 18V", "GSB18"));
		}

		/// <summary>
		/// The order has 2 × 100 with cost 60, plus a line for 77 at 1 × 20 with cost 20. Excluding
		/// 77, the margin is (200 − 120) / 200 = 40%. Including it would give (220 − 140) / 220,
		/// about 36.4%, so passing 77 to SetMargin leaves that line out.
		/// </summary>
		[Fact]
		public void J10_OrderMarginIgnoresFreightAndIsAutoApprovedInsideTheThresholds()
		{
			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			Make.OrderLine(orderDS, 9, 2m, 100m, 60m);
			Make.OrderLine(orderDS, 77, 1m, 20m, 20m);
			SalesOrderDR.SetMargin(orderDS, 77);
			SalesOrderDR orderDR = new SalesOrderDR(orderDS);
			Assert.Equal(40m, orderDR.Margin);
			Assert.Equal(40m, new SalesOrderLineDR(orderDS.Tables["SalesOrderLine"].Rows[0]).Margin);
			Assert.False(SalesOrderDR.HasItemsWithNoPrice(orderDS));

			// A margin of 40 lies between the thresholds 20 and 80, so it is auto-approved.
			ReceivableManagerDR managerDR = new ReceivableManagerDR(Make.Row("ReceivableManager", ReceivableManagerDR.DBColumnDefinitions));
			managerDR.MarginLowerAutoApproveThreshold = 20m;
			managerDR.MarginUpperAutoApproveThreshold = 80m;
			managerDR.FreightIgnoreInMarginApproval = 77;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderMarginStatus.AutoApproved, orderDR.MarginStatus);

			ReceivableAccountDR accountDR = Make.ReceivableAccount(4);
			// An account override of 50 stops the auto approval of the 40 margin, and
			// NoMarginCheck on the account restores it.
			accountDR.Row["OverrideMarginThreshold"] = 50m;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, accountDR, null);
			Assert.NotEqual(enumSalesOrderMarginStatus.AutoApproved, orderDR.MarginStatus);
			accountDR.Row["NoMarginCheck"] = true;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, accountDR, null);
			Assert.Equal(enumSalesOrderMarginStatus.AutoApproved, orderDR.MarginStatus);
			// Once MarginApprovedBy is set, the status is Approved even with no account passed.
			orderDR.Row["MarginApprovedBy"] = 3;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderMarginStatus.Approved, orderDR.MarginStatus);

			// Adding a line priced 0 makes HasItemsWithNoPrice true.
			Make.OrderLine(orderDS, 10, 1m, 0m, 0m);
			Assert.True(SalesOrderDR.HasItemsWithNoPrice(orderDS));
		}

		[Fact]
		public void J11_OrderInvoiceAndDeliveryStatusFollowTheLinesAndPackingSlips()
		{
			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			SalesOrderDR orderDR = new SalesOrderDR(orderDS);
			orderDR.Status = enumSalesOrderStatus.Pending;
			SalesOrderLineDR lineDR = Make.OrderLine(orderDS, 9, 5m, 10m, 6m);
			lineDR.NotYetSuppliedQuantity = 5m;
			ReceivableManagerDR managerDR = new ReceivableManagerDR(Make.Row("ReceivableManager", ReceivableManagerDR.DBColumnDefinitions));

			// Nothing is supplied and there are no slips, so a Pending order stays Pending and is
			// neither invoiced nor packed.
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Pending, orderDR.Status);
			Assert.Equal(enumSalesOrderInvoiceStatus.NotInvoiced, orderDR.InvoiceStatus);
			Assert.Equal(enumSalesOrderPackingSlipStatus.NoPackingSlips, orderDR.PackingSlipStatus);

			// 2 of 5 are supplied, and one of the two slips is invoiced. That gives Partial,
			// PartiallyInvoiced and OutstandingDelivery.
			lineDR.SuppliedQuantity = 2m;
			lineDR.NotYetSuppliedQuantity = 3m;
			PackingSlipDR firstSlipDR = new PackingSlipDR(Make.NewRow(orderDS.Tables["PackingSlip"]));
			firstSlipDR.ReceivableInvoice = 12;
			PackingSlipDR secondSlipDR = new PackingSlipDR(Make.NewRow(orderDS.Tables["PackingSlip"]));
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Partial, orderDR.Status);
			Assert.Equal(enumSalesOrderInvoiceStatus.PartiallyInvoiced, orderDR.InvoiceStatus);
			Assert.Equal(enumSalesOrderPackingSlipStatus.OutstandingDelivery, orderDR.PackingSlipStatus);

			lineDR.SuppliedQuantity = 5m;
			lineDR.NotYetSuppliedQuantity = 0m;
			secondSlipDR.ReceivableInvoice = 13;
			DataRow deletedSlipRow = Make.NewRow(orderDS.Tables["PackingSlip"]);
			// AcceptChanges first makes the later Delete mark the row Deleted but keep it in the
			// table. The status pass must then ignore it for the slips to count as all invoiced.
			orderDS.Tables["PackingSlip"].AcceptChanges();
			deletedSlipRow.Delete();
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Completed, orderDR.Status);
			Assert.Equal(enumSalesOrderInvoiceStatus.CompletelyInvoiced, orderDR.InvoiceStatus);
			Assert.Equal(enumSalesOrderPackingSlipStatus.AllPackingSlipsAreInvoiced, orderDR.PackingSlipStatus);

			// With an Active order and nothing supplied it stays Active. DeliveredToday covering
			// all 5 completes it, and covering only 2 makes it Partial.
			orderDR.Status = enumSalesOrderStatus.Active;
			lineDR.SuppliedQuantity = 0m;
			lineDR.NotYetSuppliedQuantity = 5m;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Active, orderDR.Status);
			lineDR.DeliveredToday = 5m;
			lineDR.NotYetSuppliedQuantity = 0m;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Completed, orderDR.Status);
			orderDR.Status = enumSalesOrderStatus.Active;
			lineDR.DeliveredToday = 2m;
			lineDR.NotYetSuppliedQuantity = 3m;
			SalesOrderDR.SetAllStatusDetails(orderDS, managerDR, null, null);
			Assert.Equal(enumSalesOrderStatus.Partial, orderDR.Status);
		}

		/// <summary>
		/// The slip line takes price 50, discount 10%, tax and cost 30 from the order line but
		/// prices its own quantity of 2. That gives nett 45, gross 100, excluding tax 90, tax
		/// 13.50, total 103.50 and cost 2 × 30 = 60.
		/// </summary>
		[Fact]
		public void J12_PackingSlipLinePricesTheDeliveredQuantityAndInvoiceLinesStoreTheirAmounts()
		{
			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			SalesOrderLineDR orderLineDR = Make.OrderLine(orderDS, 9, 5m, 50m, 30m);
			orderLineDR.DiscountPercent = 10m;
			PackingSlipLineDR slipLineDR = new PackingSlipLineDR(Make.Row("PackingSlipLine", PackingSlipLineDR.DBColumnDefinitions, PackingSlipLineDR.AddNonDBColumnsToTable));
			slipLineDR.SetSalesOrderLineIncludingTaxAndStock(orderLineDR);
			slipLineDR.Quantity = 2m;
			Assert.Equal(45.00m, slipLineDR.NettPrice);
			Assert.Equal(100.00m, slipLineDR.GrossAmount);
			Assert.Equal(90.00m, slipLineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, slipLineDR.TotalTaxAmount);
			Assert.Equal(103.50m, slipLineDR.IncludingTaxAmount);
			Assert.Equal(60.00m, slipLineDR.CostAmount);
			Assert.Equal("10.00", slipLineDR.DiscountPercentPresentation);

			DataSet invoiceDS = ReceivableInvoiceDR.ConstructDataSet();
			ReceivableInvoiceLineDR invoiceLineDR = new ReceivableInvoiceLineDR(Make.NewRow(invoiceDS.Tables["ReceivableInvoiceLine"]));
			// The four-value overload stores the tax row's OID 1 and the same 45 / 90 / 13.50 /
			// 103.50 chain.
			invoiceLineDR.CalculateAndSetLineDetails(2m, 50m, 10m, Make.Tax(1, 15m));
			Assert.Equal(1, invoiceLineDR.Tax);
			Assert.Equal(45.00m, invoiceLineDR.DiscountedPrice);
			Assert.Equal(90.00m, invoiceLineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, invoiceLineDR.TaxAmount1);
			Assert.Equal(103.50m, invoiceLineDR.IncludingTaxAmount);
			// The three-value overload sets quantity to 1: 200 plus 15% = 230.
			invoiceLineDR.CalculateAndSetLineDetails(200m, 0m, Make.Tax(1, 15m));
			Assert.Equal(1m, invoiceLineDR.Quantity);
			Assert.Equal(230.00m, invoiceLineDR.IncludingTaxAmount);
		}

		/// <summary>
		/// The first line is 2 × 50 = 100 plus 15% = 115, with a margin of (50 − 30) / 50 = 40. The
		/// second line is 50 plus 7.50 = 57.50.
		/// </summary>
		[Fact]
		public void J13_TradeInvoiceTotalsItsLinesAndPayments()
		{
			DataSet invoiceDS = TradeInvoiceDR.ConstructDataSet();
			TradeInvoiceLineDR firstDR = new TradeInvoiceLineDR(Make.NewRow(invoiceDS.Tables["TradeInvoiceLine"]));
			firstDR.SetTax(Make.Tax(1, 15m));
			firstDR.Quantity = 2m;
			firstDR.Price = 50m;
			firstDR.CostPrice = 30m;
			TradeInvoiceLineDR secondDR = new TradeInvoiceLineDR(Make.NewRow(invoiceDS.Tables["TradeInvoiceLine"]));
			secondDR.SetTax(Make.Tax(1, 15m));
			secondDR.Quantity = 1m;
			secondDR.Price = 50m;
			TradeInvoicePaymentLineDR paymentDR = new TradeInvoicePaymentLineDR(Make.NewRow(invoiceDS.Tables["TradeInvoicePaymentLine"]));
			paymentDR.Amount = 100m;

			Assert.Equal(115.00m, firstDR.IncludingTaxAmount);
			Assert.Equal(40m, firstDR.Margin);
			// After the totals pass, the invoice amount is 115 + 57.50 = 172.50. With 100 paid,
			// 72.50 is outstanding.
			TradeInvoiceDR.SetAllTotalsOnInvoice(invoiceDS);
			TradeInvoiceDR invoiceDR = new TradeInvoiceDR(invoiceDS);
			Assert.Equal(172.50m, invoiceDR.InvoiceAmount);
			Assert.Equal(100.00m, invoiceDR.PaidAmount);
			Assert.Equal(72.50m, invoiceDR.OutstandingAmount);

			// A line with no stock code of either kind fails validation.
			Exception ex = Assert.Throws<Exception>(() => firstDR.CheckValidAndSetLastError());
			Assert.Contains("Either Supplier Stock or Your Stock Code must be set", ex.Message);
		}

		[Fact]
		public void J14_JobCostingTotalsItsLinesAndLinksPurchaseOrders()
		{
			DataSet jobDS = JobCostingDR.ConstructDataSet();
			decimal[] prices = { 50m, 25m };
			// Each line is 2 units less 10%, with a cost of half the price, so its margin follows
			// HelperMath.Margin of the discounted price against that cost.
			foreach (decimal price in prices)
			{
				JobCostingLineDR lineDR = new JobCostingLineDR(Make.NewRow(jobDS.Tables["JobCostingLine"]));
				lineDR.SetStock(Make.Stock(9, "ABC123", "Bosch Drill"), 4, false);
				lineDR.SetTax(Make.Tax(1, 15m));
				lineDR.Quantity = 2m;
				lineDR.Price = price;
				lineDR.DiscountPercent = 10m;
				lineDR.CostPriceMarginReport = price / 2m;
				lineDR.SetMargin();
				Assert.Equal(9, lineDR.Stock);
				Assert.Equal(price * 0.9m, lineDR.DiscountedPrice);
				Assert.Equal(HelperMath.Margin(price * 0.9m, price / 2m), lineDR.Margin);
			}
			// PopulateCalculatedField sums the lines: 2 × 45 + 2 × 22.50 = 135, plus 15% = 155.25.
			// It also leaves EnteredDateTime set to something other than MinValue.
			JobCostingDR.PopulateCalculatedField(jobDS);
			JobCostingDR jobDR = new JobCostingDR(jobDS);
			Assert.NotEqual(DateTime.MinValue, jobDR.EnteredDateTime);
			Assert.Equal(135.00m, jobDR.ExcludingTaxAmount);
			Assert.Equal(155.25m, jobDR.IncludingTaxAmount);

			DataSet poDS = PurchaseOrderDR.ConstructDataSet();
			PurchaseOrderDR poDR = new PurchaseOrderDR(poDS);
			poDR.Row["OID"] = 31;
			poDR.Code = "1234";
			poDR.PurchaseOrderNo = "AKL1234";
			JobCostingPurchaseOrderDR linkDR = new JobCostingPurchaseOrderDR(Make.NewRow(jobDS.Tables["JobCostingPurchaseOrder"]));
			// SetPurchaseOrder copies the order's OID 31 and its PurchaseOrderNo into the link
			// row.
			linkDR.SetPurchaseOrder(poDS);
			Assert.Equal(31, linkDR.PurchaseOrder);
			Assert.Equal("AKL1234", linkDR.Row["PurchaseOrderNo"]);
		}

		[Fact]
		public void J15_ContractReferenceAndValidation()
		{
			// GetContractRef is the reference alone. Once a group is set, the group code and ", "
			// are put in front.
			ReceivableContractDR contractDR = new ReceivableContractDR(Make.Row("ReceivableContract", ReceivableContractDR.DBColumnDefinitions, ReceivableContractDR.AddNonDBColumnsToTable));
			contractDR.ContractRef = "Q123";
			Assert.Equal("Q123", contractDR.GetContractRef);
			contractDR.ReceivableContractGroup = 2;
			contractDR.Row["ReceivableContractGroupCode"] = "GRP1";
			Assert.Equal("GRP1, Q123", contractDR.GetContractRef);

			// A price with only a stock group is rejected with a single message.
			contractDR.StockGroup = 6;
			contractDR.Price = 10m;
			Assert.Equal("A price can only be entered if a stock item is also entered", contractDR.CheckValidAndReturnLastError());
			contractDR.ReceivableContractGroup = 0;
			contractDR.ContractRef = "";
			// Setting Stock while StockGroup is still 6 raises the "Must enter one of" message.
			// The empty reference with no account or group, and Cost Plus with a price of 10, add
			// the other two lines.
			contractDR.Stock = 9;
			contractDR.CostPlusMargin = 5m;
			Assert.Equal("Must enter one of Stock, Stock Group, Stock Category or Discount Group\r\n"
				+ "If no receivable account or contract group is entered then a contract reference and expiry date must be entered\r\n"
				+ "When using Cost Plus the price and discount percent should be zero", contractDR.CheckValidAndReturnLastError());
			// Clearing the stock group and price and giving an account leaves no errors, so an
			// empty string is returned.
			contractDR.StockGroup = 0;
			contractDR.Price = 0m;
			contractDR.ReceivableAccount = 4;
			Assert.Equal("", contractDR.CheckValidAndReturnLastError());

			DataSet groupDS = ReceivableContractGroupDR.ConstructDataSet();
			// ConstructDataSet for contract groups starts with exactly one row in its first table.
			Assert.Single(groupDS.Tables[0].Rows);
		}

		[Fact]
		public void J16_InvoiceDueDatesFollowThePaymentTerms()
		{
			// Each pair maps a payment term to the due date expected for the same invoice date.
			// CWD and PayWithProof return the invoice date unchanged.
			DateTime invoiceDate = new DateTime(2024, 3, 15);
			ReceivableAccountDR receivableDR = Make.ReceivableAccount(4);
			var receivableTerms = new[]
			{
				Tuple.Create(enumReceivableAccountPaymentTerms.EOM, new DateTime(2024, 4, 30)),
				Tuple.Create(enumReceivableAccountPaymentTerms.COD, new DateTime(2024, 3, 31)),
				Tuple.Create(enumReceivableAccountPaymentTerms.S15, new DateTime(2024, 4, 20)),
				Tuple.Create(enumReceivableAccountPaymentTerms.S45, new DateTime(2024, 5, 20)),
				Tuple.Create(enumReceivableAccountPaymentTerms.S28, new DateTime(2024, 3, 22)),
				Tuple.Create(enumReceivableAccountPaymentTerms.CWD, invoiceDate),
			};
			foreach (var term in receivableTerms)
			{
				// Receivable terms are written to the row as raw enum values, while payable terms
				// go through the PayablePaymentTerms property.
				receivableDR.Row["PaymentTerms"] = term.Item1;
				Assert.Equal(term.Item2, receivableDR.GetInvoiceDueDate(invoiceDate));
			}

			PayableAccountDR payableDR = new PayableAccountDR(Make.Row("PayableAccount", PayableAccountDR.DBColumnDefinitions));
			// The DaysNN payable terms add that many days to the invoice date. For example, 60
			// days is 16 days to the end of March, 30 in April and 14 into May.
			var payableTerms = new[]
			{
				Tuple.Create(enumPayablePaymentTerms.CurrentMonthPlusOne, new DateTime(2024, 4, 30)),
				Tuple.Create(enumPayablePaymentTerms.CurrentMonthPlusTwo, new DateTime(2024, 5, 31)),
				Tuple.Create(enumPayablePaymentTerms.Days07FromInvoiceDate, new DateTime(2024, 3, 22)),
				Tuple.Create(enumPayablePaymentTerms.Days60FromInvoiceDate, new DateTime(2024, 5, 14)),
				Tuple.Create(enumPayablePaymentTerms.Days90FromInvoiceDate, new DateTime(2024, 6, 13)),
				Tuple.Create(enumPayablePaymentTerms.Days120FromInvoiceDate, new DateTime(2024, 7, 13)),
				Tuple.Create(enumPayablePaymentTerms.DayOfNextMonthPlus00, new DateTime(2024, 4, 20)),
				Tuple.Create(enumPayablePaymentTerms.DayOfNextMonthPlus01, new DateTime(2024, 5, 20)),
				Tuple.Create(enumPayablePaymentTerms.PayWithProof, invoiceDate),
			};
			foreach (var term in payableTerms)
			{
				payableDR.PayablePaymentTerms = term.Item1;
				Assert.Equal(term.Item2, payableDR.GetInvoiceDueDate(invoiceDate));
			}
		}
	}
}
