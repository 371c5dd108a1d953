/*
 * Runs xUnit tests on the purchasing and tax row wrappers, using in-memory DataSets built by the
 * Make helpers and each wrapper's ConstructDataSet. Each test creates rows and sets fields through
 * wrapper properties or raw columns. It then asserts the copied lookup columns, priced amounts,
 * validation messages or selected contract rows. A common fixture of quantity 2, price 50, 10%
 * discount and a 15% tax gives gross 100, discounted price 45, excluding-tax 90, tax 13.50 and
 * including-tax 103.50. That chain recurs across purchase order, delivery note and supplier
 * invoice lines. No state is shared between tests, because each one builds its own DataSet.
 */
using System;
using System.Collections;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class PurchasingTests
	{
		/// <summary>
		/// Adds a line to poDS's PurchaseOrderLine table with the shared pricing fixture (tax 1 at
		/// 15%, quantity 2, price 50, discount 10%), so callers can assert the 100 / 45 / 90 /
		/// 13.50 / 103.50 chain without repeating setup.
		/// </summary>
		private static PurchaseOrderLineDR NewPurchaseOrderLine(DataSet poDS)
		{
			PurchaseOrderLineDR lineDR = new PurchaseOrderLineDR(Make.NewRow(poDS.Tables["PurchaseOrderLine"]));
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;
			return lineDR;
		}

		/// <summary>
		/// SetStock with account 7 finds the PayableStock row for that account and copies its
		/// supplier code and its pack size into the line. The pack size is trimmed, so " 6 "
		/// becomes "6". The combined description joins the supplier code and the stock description
		/// with two spaces.
		/// </summary>
		[Fact]
		public void J17_PurchaseOrderLineIsPricedWithTheSuppliersOwnCode()
		{
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			PayableStockDR payableStockDR = new PayableStockDR(Make.NewRow(stockDS.Tables["PayableStock"]));
			payableStockDR.PayableAccount = 7;
			payableStockDR.SupplierStockCode = "SUP-1";
			payableStockDR.SupplierPackSizeOptions = " 6 ";
			DataSet poDS = PurchaseOrderDR.ConstructDataSet();
			PurchaseOrderLineDR lineDR = NewPurchaseOrderLine(poDS);
			lineDR.SetStock(stockDS, 7);

			Assert.Equal("SUP-1", lineDR.Row["PayableStockSupplierStockCode"]);
			Assert.Equal("6", lineDR.Row["PayableStockSupplierPackSizeOptions"]);
			Assert.Equal("SUP-1  Bosch Drill", lineDR.Row["StockCodeDescriptionAndSupplierNotes"]);
			Assert.Equal("ABC123", lineDR.StockCode);
			// Worked chain: gross 2 × 50 = 100, discounted price 50 less 10% = 45, excluding tax 2
			// × 45 = 90, tax 15% of 90 = 13.50, including tax 90 + 13.50 = 103.50.
			Assert.Equal(100.00m, lineDR.GrossAmount);
			Assert.Equal(45.00m, lineDR.DiscountedPrice);
			Assert.Equal(90.00m, lineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, lineDR.TaxAmount1);
			Assert.Equal(103.50m, lineDR.IncludingTaxAmount);
			lineDR.DiscountPercent = 12.5m;
			// The presentation string always shows two decimals, so 12.5 becomes "12.50".
			Assert.Equal("12.50", lineDR.DiscountPercentPresentation);

			// The stock has no PayableStock row for account 8, so the supplier code column falls
			// back to the stock's own code.
			lineDR.SetStock(stockDS, 8);
			Assert.Equal("ABC123", lineDR.Row["PayableStockSupplierStockCode"]);
			TaxDR taxDR = Make.Tax(2, 0m);
			taxDR.Code = "ZERO";
			// A second SetTax replaces the first, and TaxCode follows the new tax row's Code.
			lineDR.SetTax(taxDR);
			Assert.Equal("ZERO", lineDR.TaxCode);
		}

		/// <summary>
		/// Pack-size check: 10 is not a multiple of 6, so validation throws; 12 is a multiple, so
		/// the same call passes.
		/// </summary>
		[Fact]
		public void J17_PurchaseOrderLineQuantityMustBeAMultipleOfThePackSize()
		{
			PurchaseOrderLineDR lineDR = NewPurchaseOrderLine(PurchaseOrderDR.ConstructDataSet());
			// Stock and SupplierPackSize are written straight to the row columns rather than
			// through SetStock.
			lineDR.Row["Stock"] = 9;
			lineDR.Row["SupplierPackSize"] = "6";
			lineDR.Quantity = 10m;
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("Quantity must be a multiple of Supplier Pack Size", ex.Message);
			lineDR.Quantity = 12m;
			lineDR.CheckValidAndSetLastError();
		}

		/// <summary>
		/// By default the order number is the branch code followed by the order code ("AKL" +
		/// "1234"). The ExternalStaffCode style also appends the staff code.
		/// </summary>
		[Fact]
		public void J18_PurchaseOrderNumberAndDeliveryAddress()
		{
			PurchaseOrderDR poDR = new PurchaseOrderDR(PurchaseOrderDR.ConstructDataSet());
			poDR.Code = "1234";
			PayableManagerDR managerDR = new PayableManagerDR(Make.Row("PayableManager", PayableManagerDR.DBColumnDefinitions));
			BranchDR branchDR = Make.Branch(3, "AKL");
			StaffDR staffDR = Make.Staff(5, "JS");
			Assert.Equal("AKL1234", poDR.GetPurchaseOrderNo(managerDR, branchDR, staffDR));
			managerDR.PurchaseOrderCodeStyle = enumPurchaseOrderCodeStyle.ExternalStaffCode;
			Assert.Equal("AKL1234JS", poDR.GetPurchaseOrderNo(managerDR, branchDR, staffDR));

			// With no special address the branch's ActualAddress is used, and a
			// SpecialDeliveryAddress overrides it.
			branchDR.Row["ActualAddress"] = "1 Queen St";
			Assert.Equal("1 Queen St", poDR.GetDeliveryAddress(branchDR));
			poDR.SpecialDeliveryAddress = "Site 4";
			Assert.Equal("Site 4", poDR.GetDeliveryAddress(branchDR));
			// Both collection delivery types return fixed text whatever address is set.
			poDR.PurchaseOrderDeliveryType = enumPurchaseOrderDeliveryType.TransportNotRequired;
			Assert.Equal("Do Not Deliver - Will Collect", poDR.GetDeliveryAddress(branchDR));
			poDR.PurchaseOrderDeliveryType = enumPurchaseOrderDeliveryType.TransportClientToDeliver;
			Assert.Equal("Do Not Deliver - Client Will Collect", poDR.GetDeliveryAddress(branchDR));
			// PurchaseOrderStatusString is the enum's ToString of PurchaseOrderStatus.
			Assert.Equal(poDR.PurchaseOrderStatus.ToString(), poDR.PurchaseOrderStatusString);
		}

		/// <summary>
		/// The delivery note line takes the PO line's OID as PurchaseOrderLine and its discounted
		/// price 45. It prices its own quantity of 2, not the PO's 5: 2 × 45 = 90, 15% tax 13.50,
		/// total 103.50.
		/// </summary>
		[Fact]
		public void J19_GoodsReceivedArePricedFromThePurchaseOrderLineAndAllocated()
		{
			DataSet poDS = PurchaseOrderDR.ConstructDataSet();
			PurchaseOrderLineDR poLineDR = NewPurchaseOrderLine(poDS);
			poLineDR.Quantity = 5m;
			poLineDR.Row["OID"] = 21;
			DeliveryNoteLineDR noteLineDR = new DeliveryNoteLineDR(Make.Row("DeliveryNoteLine", DeliveryNoteLineDR.DBColumnDefinitions, DeliveryNoteLineDR.AddNonDBColumnsToTable));
			noteLineDR.Quantity = 2m;
			noteLineDR.SetPurchaseOrderLineAndStock(poLineDR, new StockDR(Make.Stock(9, "ABC123", "Bosch Drill")), Make.Tax(1, 15m));
			Assert.Equal(21, noteLineDR.PurchaseOrderLine);
			Assert.Equal(45.00m, noteLineDR.PurchaseOrderLineDiscountedPrice);
			Assert.Equal(90.00m, noteLineDR.Row["ExcludingTaxAmount"]);
			Assert.Equal(13.50m, noteLineDR.Row["TotalTaxAmount"]);
			Assert.Equal(103.50m, noteLineDR.Row["IncludingTaxAmount"]);
			Assert.Equal("ABC123", noteLineDR.Row["StockCode"]);
			// A second call on this already-linked note line, with a null stock and tax 2, makes
			// SetPurchaseOrderLineAndStock throw Exception.
			Assert.Throws<Exception>(() => noteLineDR.SetPurchaseOrderLineAndStock(poLineDR, null, Make.Tax(2, 15m)));

			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			// Both SalesOrderDR wrappers are built over orderDS, and the code set here is what the
			// allocation later reads through the second wrapper.
			new SalesOrderDR(orderDS).Code = "SO1";
			PurchaseOrderLineAllocationDR allocationDR = new PurchaseOrderLineAllocationDR(Make.NewRow(poDS.Tables["PurchaseOrderLineAllocation"]));
			allocationDR.SetSalesOrderLine(new SalesOrderDR(orderDS), 44);
			Assert.Equal(44, allocationDR.SalesOrderLine);
			Assert.Equal("SO1", allocationDR.Row["SalesOrderCode"]);
			// Passing a null order sets the line number but leaves SalesOrderCode as an empty
			// string.
			allocationDR.SetSalesOrderLine(null, 45);
			Assert.Equal("", allocationDR.Row["SalesOrderCode"]);
		}

		/// <summary>
		/// Adds a contract row to the given table with the type, price and discount under test.
		/// Other fields keep their defaults, so each test sets any extra restriction afterwards.
		/// </summary>
		private static PayableContractDR NewContract(DataTable contracts, enumPayableContractType type, decimal price, decimal discountPercent)
		{
			PayableContractDR contractDR = new PayableContractDR(Make.NewRow(contracts));
			contractDR.PayableContractType = type;
			contractDR.Price = price;
			contractDR.DiscountPercent = discountPercent;
			return contractDR;
		}

		[Fact]
		public void J20_BestAndWorstContractPricesForAStockItem()
		{
			DataSet contracts = new DataSet();
			DataTable table = Make.Table("PayableContract", PayableContractDR.DBColumnDefinitions, PayableContractDR.AddNonDBColumnsToTable);
			contracts.Tables.Add(table);
			PayableContractDR priced = NewContract(table, enumPayableContractType.StandardPrice, 10m, 0m);
			PayableContractDR discounted = NewContract(table, enumPayableContractType.StandardPrice, 0m, 20m);
			PayableContractDR specific = NewContract(table, enumPayableContractType.SpecificPrice, 5m, 0m);
			specific.SupplierContractRef = "Q9";
			StockDR stockDR = new StockDR(Make.Stock(9, "ABC123", "Bosch Drill"));
			stockDR.SellingPrice = 12m;
			DatabaseManagerDR dbmDR = new DatabaseManagerDR(Make.Row("DatabaseManager", DatabaseManagerDR.DBColumnDefinitions));
			dbmDR.PriceDecimalPlaces = 2;

			// A contract with price 0 and a 20% discount prices off the stock's selling price: 12
			// less 20% = 9.60.
			Assert.Equal(9.60m, discounted.GetBuyPriceGivenAStockDR(stockDR));
			// Among standard contracts at quantity 1, discounted (9.60) beats priced (10). The
			// cheaper specific contract (5) is not a standard contract, so it is not picked.
			Assert.Same(discounted.Row, PayableContractDR.GetPayableContractBestStandardForStock(contracts, stockDR, 1m, dbmDR).Row);
			// Reference Q9 matches the specific contract, which wins. With Q1 nothing specific
			// matches, so the best standard contract is returned instead.
			Assert.Same(specific.Row, PayableContractDR.GetPayableContractBestStandardOrSpecificForStock(contracts, stockDR, 1m, "Q9", dbmDR).Row);
			Assert.Same(discounted.Row, PayableContractDR.GetPayableContractBestStandardOrSpecificForStock(contracts, stockDR, 1m, "Q1", dbmDR).Row);
			Assert.Same(specific.Row, PayableContractDR.GetPayableContractBestStandardOrSpecificForStock(contracts, stockDR, 3, 1m, "Q9", dbmDR).Row);
			// Priced now needs a minimum of 10, so at quantity 5 it drops out and discounted is
			// returned.
			priced.MinimumOrderQuantity = 10m;
			discounted.Price = 11m;
			Assert.Same(discounted.Row, PayableContractDR.GetPayableContractBestStandardForStock(contracts, stockDR, 5m, dbmDR).Row);

			// Discounted goes back to price 0, so against the national price of 12 it costs 9.60.
			// At quantity 20, priced (10) meets its minimum of 10 and is the worst standard
			// contract, while discounted is the best.
			NationalStockDR nationalDR = new NationalStockDR(Make.Row("NationalStock", NationalStockDR.DBColumnDefinitions, NationalStockDR.AddNonDBColumnsToTable));
			nationalDR.Price = 12m;
			discounted.Price = 0m;
			Assert.Same(discounted.Row, PayableContractDR.GetPayableContractBestStandardForNationalStock(table, nationalDR, 20m, dbmDR).Row);
			Assert.Same(priced.Row, PayableContractDR.GetPayableContractWorstStandardForNationalStock(table, nationalDR, 20m, dbmDR).Row);
		}

		/// <summary>
		/// Two standard contracts for the stock: one with no branch at 10, and one for branch 4 at
		/// 8. The out flag reports whether the search left the choice to the user.
		/// </summary>
		[Fact]
		public void J20_BranchContractSearchAsksTheUserToChooseBetweenQuantityBreaks()
		{
			DataSet contracts = new DataSet();
			DataTable table = Make.Table("PayableContract", PayableContractDR.DBColumnDefinitions, PayableContractDR.AddNonDBColumnsToTable);
			contracts.Tables.Add(table);
			PayableContractDR global = NewContract(table, enumPayableContractType.StandardPrice, 10m, 0m);
			PayableContractDR otherBranch = NewContract(table, enumPayableContractType.StandardPrice, 8m, 0m);
			otherBranch.Branch = 4;
			StockDR stockDR = new StockDR(Make.Stock(9, "ABC123", "Bosch Drill"));
			DatabaseManagerDR dbmDR = new DatabaseManagerDR(Make.Row("DatabaseManager", DatabaseManagerDR.DBColumnDefinitions));
			bool choose;
			// At quantity 3 the no-branch contract is returned and choose stays false. At quantity
			// 0 the branch-4 contract at 8 is returned.
			Assert.Same(global.Row, PayableContractDR.GetPayableContractBestStandardForStock(contracts, stockDR, 3, out choose, dbmDR).Row);
			Assert.False(choose);
			Assert.Same(otherBranch.Row, PayableContractDR.GetPayableContractBestStandardForStock(contracts, stockDR, 0, out choose, dbmDR).Row);
			// Once the branch-4 contract needs a minimum of 10, the quantity-0 search returns null
			// and sets choose to true.
			otherBranch.MinimumOrderQuantity = 10m;
			Assert.Null(PayableContractDR.GetPayableContractBestStandardForStock(contracts, stockDR, 0, out choose, dbmDR));
			Assert.True(choose);
		}

		[Fact]
		public void J20_ContractValidationAndNoContractFallbacks()
		{
			PayableContractDR contractDR = new PayableContractDR(Make.Row("PayableContract", PayableContractDR.DBColumnDefinitions, PayableContractDR.AddNonDBColumnsToTable));
			// An empty contract reports all four missing items at once, joined by CRLF in a fixed
			// order. Setting stock, reference, account and price clears every one of them.
			Exception ex = Assert.Throws<Exception>(() => contractDR.CheckValidAndSetLastError());
			Assert.Equal("Must enter one of Stock, Stock Group, Stock Category, Discount Group, Supplier Category, Supplier Group or Supplier Discount Group\r\n"
				+ "Supplier Contract Reference (Their quote number must be entered\r\n"
				+ "A supplier (payables account) must be entered\r\n"
				+ "A Price or a Discount Percent must be entered", ex.Message);
			contractDR.Stock = 9;
			contractDR.SupplierContractRef = "Q1";
			contractDR.PayableAccount = 7;
			contractDR.Price = 10m;
			contractDR.CheckValidAndSetLastError();

			// The four cost prices 10 / 9 / 8 / 7 let each buy-price method be identified by the
			// value it returns when no contract applies.
			StockDR stockDR = new StockDR(Make.Stock(9, "ABC123", "Bosch Drill"));
			stockDR.StandardCostPrice = 10m;
			stockDR.NegotiatedCostPrice = 9m;
			stockDR.LastPurchaseCostPrice = 8m;
			stockDR.LastReceivedInCostPrice = 7m;
			var expected = new[]
			{
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.BestOfAllPrices, 9m),
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.LastPurchasePrice, 8m),
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.NegotiatedThenLastPurchase, 9m),
			};
			foreach (var method in expected)
			{
				// The method is written as the raw enum into the row column before each call.
				stockDR.Row["NonContractDefaultBuyPriceMethod"] = method.Item1;
				Assert.Equal(method.Item2, stockDR.GetExpectedBestBuyPriceExcludingContracts());
			}
			// Zeroing the negotiated and last-purchase prices forces the fallbacks.
			// LastPurchaseThenLastReceived and NegotiatedThenLastPurchaseThenLastReceived reach
			// last received (7), LastPurchaseThenStandard reaches standard (10), and
			// BestOfAllPrices gives 10.
			stockDR.NegotiatedCostPrice = 0m;
			stockDR.LastPurchaseCostPrice = 0m;
			var fallbacks = new[]
			{
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.BestOfAllPrices, 10m),
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.LastPurchaseThenLastReceived, 7m),
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.LastPurchaseThenStandard, 10m),
				Tuple.Create(enumNonContractDefaultBuyPriceMethod.NegotiatedThenLastPurchaseThenLastReceived, 7m),
			};
			foreach (var method in fallbacks)
			{
				stockDR.Row["NonContractDefaultBuyPriceMethod"] = method.Item1;
				Assert.Equal(method.Item2, stockDR.GetExpectedBestBuyPriceExcludingContracts());
			}
		}

		/// <summary>
		/// The invoice line stores the tax code "GST" in the row, the stock from SetStock, and from
		/// the delivery note line its OID 61 and its PO line's price of 50. It prices 2 × 50 less
		/// 10% = 90, plus 15% = 103.50.
		/// </summary>
		[Fact]
		public void J21_SupplierInvoiceLinesArePricedAndTakeTheDeliveredGoods()
		{
			DataSet invoiceDS = PayableInvoiceDR.ConstructDataSet();
			PayableInvoiceLineDR lineDR = new PayableInvoiceLineDR(Make.NewRow(invoiceDS.Tables["PayableInvoiceLine"]));
			TaxDR gstDR = Make.Tax(1, 15m);
			gstDR.Code = "GST";
			lineDR.SetTax(gstDR);
			lineDR.SetStock(new StockDR(Make.Stock(9, "ABC123", "Bosch Drill")));
			DeliveryNoteLineDR noteLineDR = new DeliveryNoteLineDR(Make.Row("DeliveryNoteLine", DeliveryNoteLineDR.DBColumnDefinitions, DeliveryNoteLineDR.AddNonDBColumnsToTable));
			noteLineDR.Row["OID"] = 61;
			noteLineDR.Quantity = 2m;
			// A fresh note line here is linked with a null stock, and this call does not throw.
			noteLineDR.SetPurchaseOrderLineAndStock(NewPurchaseOrderLine(PurchaseOrderDR.ConstructDataSet()), null, Make.Tax(1, 15m));
			lineDR.SetDeliveryNoteLine(noteLineDR);
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;
			Assert.Equal(61, lineDR.DeliveryNoteLine);
			Assert.Equal(50m, lineDR.Row["DeliveryNoteLinePurchaseOrderLinePrice"]);
			Assert.Equal("GST", lineDR.Row["TaxCode"]);
			Assert.Equal(9, lineDR.Stock);
			Assert.Equal(45.00m, lineDR.DiscountedPrice);
			Assert.Equal(90.00m, lineDR.ExcludingTaxAmount);
			Assert.Equal(103.50m, lineDR.IncludingTaxAmount);

			// Batch line: 1 × 200 plus 15% tax gives 30 and 230. The general ledger row's OID 4100
			// and the branch OID 3 are stored as the line's account and OverrideBranch.
			DataSet batchDS = PayableInvoiceBatchDR.ConstructDataSet();
			PayableInvoiceBatchLineDR batchLineDR = new PayableInvoiceBatchLineDR(Make.NewRow(batchDS.Tables["PayableInvoiceBatchLine"]));
			batchLineDR.SetTax(gstDR);
			batchLineDR.Quantity = 1m;
			batchLineDR.Price = 200m;
			GeneralLedgerAccountDR glDR = new GeneralLedgerAccountDR(Make.Row("GeneralLedgerAccount", GeneralLedgerAccountDR.DBColumnDefinitions));
			glDR.Row["OID"] = 4100;
			glDR.Code = "4100";
			batchLineDR.SetGeneralLedger(glDR);
			batchLineDR.SetBranch(Make.Branch(3, "AKL"));
			Assert.Equal(4100, batchLineDR.GeneralLedgerAccount);
			Assert.Equal(3, batchLineDR.OverrideBranch);
			Assert.Equal(30.00m, batchLineDR.TaxAmount1);
			Assert.Equal(230.00m, batchLineDR.IncludingTaxAmount);
		}
	}

	public class TaxTests
	{
		/// <summary>
		/// Forward: 15% of 100 is 15. Backward from 115 it recovers net 100 and tax 15. Backward
		/// from 100 the net is 100 / 1.15 = 86.956…, stored as 86.96, and the tax is 13.04.
		/// </summary>
		[Fact]
		public void J22_TaxForwardAndBackWithACompoundTax()
		{
			TaxDR taxDR = Make.Tax(1, 15m);
			decimal t1 = 0, t2 = 0, t3 = 0, net;
			taxDR.CalculateTax(100m, ref t1, ref t2, ref t3);
			Assert.Equal(15.00m, t1);
			taxDR.CalculateNetTax(115m, out net, out t1, out t2, out t3);
			Assert.Equal(100.00m, net);
			Assert.Equal(15.00m, t1);
			taxDR.CalculateNetTax(100m, out net, out t1, out t2, out t3);
			Assert.Equal(13.04m, t1);
			Assert.Equal(86.96m, net);

			// With Tax2IncludesTax1, tax 2 is 10% of 100 + 15 = 11.50. Backing out 126.50 (100 +
			// 15 + 11.50) recovers net 100 and tax 2 of 11.50.
			taxDR.TaxRate2 = 10m;
			taxDR.TaxDecimalPlace2 = 2;
			taxDR.Tax2IncludesTax1 = true;
			taxDR.CalculateTax(100m, ref t1, ref t2, ref t3);
			Assert.Equal(11.50m, t2);
			taxDR.CalculateNetTax(126.50m, out net, out t1, out t2, out t3);
			Assert.Equal(100.00m, net);
			Assert.Equal(11.50m, t2);
		}

		/// <summary>
		/// Entered tax amounts are totalled per tax and compared with the tax calculated on the
		/// summed net. At first GST has 60 and 9 (exactly 15%) and the zero-rate tax has 50 and 0,
		/// so there are no variances.
		/// </summary>
		[Fact]
		public void J22_HandAlteredTaxTotalsShowAsVariances()
		{
			TaxArrayAssistant assistant = new TaxArrayAssistant();
			TaxDR gstDR = Make.Tax(1, 15m);
			assistant.AddTaxDetails(gstDR, 60m, 9m, 0m, 0m);
			assistant.AddTaxDetails(Make.Tax(2, 0m), 50m, 0m, 0m, 0m);
			Assert.Empty(assistant.GetVariancesInTotals());
			// GST totals become net 100 and tax 15.01 against a calculated 15.00. Only that one
			// tax is reported, with variance 15.00 − 15.01 = −0.01, and the grand total of
			// variances is the same.
			assistant.AddTaxDetails(gstDR, 40m, 6.01m, 0m, 0m);
			ArrayList variances = assistant.GetVariancesInTotals();
			Assert.Single(variances);
			Assert.Equal(-0.01m, ((TaxArrayAssistant.TaxSummary)variances[0]).Variance);
			Assert.Equal(-0.01m, assistant.GetTotalOfAllVariances());
		}

		/// <summary>
		/// CheckValidIRD accepts one number, or two separated by ", " or "/". Dashes are ignored,
		/// and the digits are stored as integers in first and second.
		/// </summary>
		[Fact]
		public void J23_IrdNumbersAreCheckedOneOrTwoAtATime()
		{
			int first = 0, second = 0;
			Assert.True(TaxDR.CheckValidIRD("49-091-850", ref first, ref second));
			Assert.Equal(49091850, first);
			Assert.True(TaxDR.CheckValidIRD("49-091-850, 35-901-981", ref first, ref second));
			Assert.Equal(35901981, second);
			Assert.True(TaxDR.CheckValidIRD("136410132/49091850", ref first, ref second));
			// Rejected cases: a number that fails the check, a seven-digit number, three numbers,
			// and an empty string.
			Assert.False(TaxDR.CheckValidIRD("136410133", ref first, ref second));
			Assert.False(TaxDR.CheckValidIRD("9125568", ref first, ref second));
			Assert.False(TaxDR.CheckValidIRD("49091850 35901981 136410132", ref first, ref second));
			Assert.False(TaxDR.CheckValidIRD("", ref first, ref second));

			// CheckSingleValidIRD accepts one dashed number but rejects an empty string and two
			// numbers separated by a tab.
			Assert.True(TaxDR.CheckSingleValidIRD("35-901-981", ref first));
			Assert.Equal(35901981, first);
			Assert.False(TaxDR.CheckSingleValidIRD("", ref first));
			Assert.False(TaxDR.CheckSingleValidIRD("35901981\t49091850", ref first));
		}
	}
}
