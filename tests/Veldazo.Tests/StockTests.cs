/*
 * Checks the stock record wrappers by building rows in memory with the Make helpers, setting
 * fields, and asserting on computed values, fallback lookups, validation messages and generated
 * SQL. No database is used: each test builds its own DataSet or row, so no state is shared between
 * tests. Several tests change one input between assertions, so the order of statements within a
 * test matters.
 */
using System;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class StockTests
	{
		[Fact]
		public void J24_SupplierAndClientCodesAndThePurchasesAccountFallBackInOrder()
		{
			// Stock oid 9 with code ABC123 is the base row. The later lookups fall back to its
			// code or its manufacturer marking when no account-specific value matches.
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			StockDR stockDR = new StockDR(stockDS);
			PayableStockDR payableStockDR = new PayableStockDR(Make.NewRow(stockDS.Tables["PayableStock"]));
			payableStockDR.PayableAccount = 7;
			payableStockDR.SupplierStockCode = "SUP-1";
			Make.ClientCode(stockDS, 4, "X-1");

			// Account 7 has its own supplier code, so that code wins. Account 8 has no payable
			// row, so it falls back to the stock code ABC123.
			Assert.Equal("SUP-1", StockDR.GetSupplierStockCode(stockDS, 7));
			Assert.Equal("X-1", StockDR.GetReceivableAccountStockCode(stockDS, 4));
			Assert.Equal("ABC123", StockDR.GetSupplierStockCode(stockDS, 8));
			// Client code lookups for accounts without a client code (5 and 0) fall back to
			// ManufactureMarking rather than the stock code. The marking is therefore set before
			// those assertions.
			stockDR.ManufactureMarking = "GSB18";
			Assert.Equal("GSB18", StockDR.GetReceivableAccountStockCode(stockDS, 5));
			Assert.Equal("GSB18", StockDR.GetReceivableAccountStockCode(stockDS, 0));

			// The purchases account is resolved by precedence: stock override beats the payable
			// account type override, which beats the category override, which beats the manager
			// default. Each step below adds the next-higher override and expects its value to win.
			StockManagerDR managerDR = new StockManagerDR(Make.Row("StockManager", StockManagerDR.DBColumnDefinitions));
			managerDR.PurchasesGeneralLedgerAccount = 4100;
			Assert.Equal(4100, StockDR.GetPurchasesGeneralLedgerAccount(stockDS, managerDR, null));
			DataTable categories = StockCategoryDR.ConstructDataSet().Tables["StockCategory"].Copy();
			stockDS.Tables.Add(categories);
			// Rows[0] is indexed directly, so the constructed StockCategory table is expected to
			// already hold a row.
			new StockCategoryDR(categories.Rows[0]).OverridePurchasesGeneralLedgerAccount = 4300;
			Assert.Equal(4300, StockDR.GetPurchasesGeneralLedgerAccount(stockDS, managerDR, null));
			PayableAccountTypeDR typeDR = new PayableAccountTypeDR(Make.Row("PayableAccountType", PayableAccountTypeDR.DBColumnDefinitions));
			typeDR.OverridePurchasesGeneralLedgerAccount = 4200;
			Assert.Equal(4200, StockDR.GetPurchasesGeneralLedgerAccount(stockDS, managerDR, typeDR));
			stockDR.OverridePurchasesGeneralLedgerAccount = 4150;
			Assert.Equal(4150, StockDR.GetPurchasesGeneralLedgerAccount(stockDS, managerDR, typeDR));
		}

		[Fact]
		public void J25_BranchStockSummaryAddsOpeningAndPeriodMovements()
		{
			StockBranchDR stockBranchDR = new StockBranchDR(Make.Row("StockBranch", StockBranchDR.DBColumnDefinitions, StockBranchDR.AddNonDBColumnsToTable));
			stockBranchDR.Row["RebatePercent"] = 10m;
			stockBranchDR.Row["YearEndAdjustPercent"] = 5m;
			stockBranchDR.Row["StockSellingPrice"] = 3m;
			stockBranchDR.Row["BranchCode"] = "AKL";
			stockBranchDR.Row["BranchDescription"] = "Auckland";
			stockBranchDR.OnOrderQuantity = 3m;
			stockBranchDR.PendingOrderQuantity = 2m;
			StockBranchSummaryDR summaryDR = new StockBranchSummaryDR();
			summaryDR.StockBranchDR = stockBranchDR;
			summaryDR.OpeningQuantity.Purchased = 10m;
			summaryDR.OpeningQuantity.Sold = -4m;
			summaryDR.PeriodQuantity.ReceivedIn = 5m;
			summaryDR.PeriodQuantity.Sold = -2m;
			summaryDR.AverageCost = 2m;

			// On shelf is opening (10 - 4) plus period (5 - 2) = 9, and its value at average cost
			// 2 is 18.
			Assert.Equal(9m, summaryDR.OnShelfQuantity);
			Assert.Equal(18m, summaryDR.OnShelfValue);
			Assert.Equal(5m, summaryDR.ReceivedInQuantity);
			// Accounting quantity excludes the received-in quantity: 9 - 5 = 4. At cost 2 that
			// gives 8.
			Assert.Equal(4m, summaryDR.AccountingQuantity);
			Assert.Equal(8m, summaryDR.AccountingValue);
			// 7.20 is 8 less the 10% rebate.
			Assert.Equal(7.20m, summaryDR.RebatedAccountingValue);
			// 11.40 matches accounting quantity 4 times selling price 3 = 12, less the 5% year-end
			// adjustment.
			Assert.Equal(11.40m, summaryDR.YearEndAdjustedAccountingValue);
			Assert.Equal("AKL - Auckland", summaryDR.BranchCodeAndDescription);
			stockBranchDR.Row["StockGroupCode"] = "PT";
			stockBranchDR.Row["StockGroupDescription"] = "Power tools";
			Assert.Equal("PT - Power tools", summaryDR.StockGroupCodeAndDescription);
			// With no category code or description set, the combined text is just the separator.
			Assert.Equal(" - ", summaryDR.StockCategoryCodeAndDescription);
			Assert.Equal(5m, stockBranchDR.OnOrderPlusPendingQuantity);
			// The row's RebatePercent column is what StockGroupRebatePercent reads back.
			Assert.Equal(10m, stockBranchDR.StockGroupRebatePercent);

			StockBranchMonthDR monthDR = new StockBranchMonthDR(Make.Row("StockBranchMonth", StockBranchMonthDR.DBColumnDefinitions));
			monthDR.ReceivedInQuantity = 5m;
			monthDR.PurchasedQuantity = 10m;
			monthDR.TransferInQuantity = 2m;
			monthDR.TransferOutTransitQuantity = -2m;
			monthDR.SoldQuantity = -12m;
			// Changed quantity sums the signed movements: 5 + 10 + 2 - 2 - 12 = 3.
			Assert.Equal(3m, monthDR.ChangedQuantity);
		}

		[Fact]
		public void J26_BillsOfMaterialsCopyTheStockAndDefaultTheirCode()
		{
			DataSet stockDS = Make.Stock(9, "ABC123", "Bosch Drill");
			DataSet bomDS = StockBillOfMaterialDR.ConstructDataSet();
			StockBillOfMaterialDR bomDR = new StockBillOfMaterialDR(bomDS);
			// SetStock copies the stock oid and code onto the bill of materials. EnteredDateTime
			// is expected to be filled in by this point, not left at DateTime.MinValue.
			bomDR.SetStock(stockDS);
			StockBillOfMaterialDR.PopulateCalculatedField(bomDS);
			Assert.Equal(9, bomDR.Stock);
			Assert.Equal("ABC123", bomDR.Code);
			Assert.NotEqual(DateTime.MinValue, bomDR.EnteredDateTime);

			StockBillOfMaterialLineDR lineDR = new StockBillOfMaterialLineDR(Make.NewRow(bomDS.Tables["StockBillOfMaterialLine"]));
			// A new line with no component stock fails validation with this exact message.
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("The Component Stock must be set", ex.Message);
			lineDR.SetStock(Make.Stock(10, "BIT1", "Drill bit"));
			Assert.Equal("BIT1", lineDR.Row["StockCode"]);
			// SetStock also copies the stock code and the unit description from the stock DataSet
			// onto the line.
			Assert.Equal("EA", lineDR.Row["StockUnitDescription"]);
			lineDR.CheckValidAndSetLastError();
		}

		[Fact]
		public void J26_StockListsTakeOneKindOfItemAndListTheirStock()
		{
			string sql = StockListDR.GetSqlStringForStockOidListGivenStockListOid(5);
			// The SQL is counted with Split: four filtered selects joined by three unions, one
			// select per kind of list item.
			Assert.Equal(4, sql.Split(new[] { "where StockListItem.StockList = 5" }, StringSplitOptions.None).Length - 1);
			Assert.Equal(3, sql.Split(new[] { "union" }, StringSplitOptions.None).Length - 1);

			StockListItemDR itemDR = new StockListItemDR(Make.Row("StockListItem", StockListItemDR.DBColumnDefinitions, StockListItemDR.AddNonDBColumnsToTable));
			itemDR.SetStock(Make.Stock(9, "ABC123", "Bosch Drill"));
			Assert.Equal("ABC123", itemDR.Row["StockCode"]);
			// An item with only a stock set is valid. Adding a stock group makes two kinds set,
			// which the check rejects.
			itemDR.CheckValidAndSetLastError();
			itemDR.StockGroup = 6;
			Exception ex = Assert.Throws<Exception>(() => itemDR.CheckValidAndSetLastError());
			Assert.Equal("Must enter one and only one of Stock, Stock Group, Stock Category or Discount Group", ex.Message);
		}

		[Fact]
		public void J26_StockTransfersAndStockTakesAreCheckedBeforeSaving()
		{
			DataSet transferDS = StockTransferDR.ConstructDataSet();
			StockTransferLineDR lineDR = new StockTransferLineDR(Make.NewRow(transferDS.Tables["StockTransferLine"]));
			lineDR.SetStock(new StockDR(Make.Stock(9, "ABC123", "Bosch Drill")));
			// A line with stock but no quantity or price fails. Amount is quantity times price: 3
			// × 12.50 = 37.50.
			Assert.Throws<Exception>(() => lineDR.IsValid());
			lineDR.Quantity = 3m;
			lineDR.TransferPrice = 12.50m;
			Assert.Equal(37.50m, lineDR.Amount);
			Assert.Equal("EA", lineDR.StockUnitDescription);
			lineDR.IsValid();

			StockTransferDR transferDR = new StockTransferDR(transferDS);
			transferDR.FromBranch = 3;
			transferDR.ToBranch = 4;
			transferDR.TransferInDate = DateTime.Today;
			transferDR.TransferInByStaff = 5;
			// Transfer in details without transfer out details are rejected. Adding the out date
			// and staff makes the transfer valid.
			Exception ex = Assert.Throws<Exception>(() => transferDR.IsValid());
			Assert.Equal("Cannot accept transfer in until it has been transferred out", ex.Message);
			transferDR.TransferOutDate = DateTime.Today;
			transferDR.TransferOutByStaff = 5;
			transferDR.IsValid();

			StockTakeDR takeDR = new StockTakeDR(Make.Row("StockTake", StockTakeDR.DBColumnDefinitions, StockTakeDR.AddNonDBColumnsToTable));
			ex = Assert.Throws<Exception>(() => takeDR.IsValid());
			// Every failing check is reported at once, with the messages joined by CRLF.
			Assert.Equal("Stock take date must be entered\r\nBranch must be entered for a stock take", ex.Message);
		}

		[Fact]
		public void J27_NationalPriceFileCodesAreCleanedAndStandardised()
		{
			// Standardising uppercases the text, turns underscores into hyphens and spaces into
			// slashes, and returns an empty string for null. In the Ryobi case the space after the
			// plus sign does not appear in the result.
			Assert.Equal("AB-12/34", NationalStockDR.GetStandardisedCode("ab_12 34"));
			Assert.Equal("RYOBI/ONE+18V", NationalStockDR.GetStandardisedCode("Ryobi One+ 18v"));
			Assert.Equal("", NationalStockDR.GetStandardisedCode(null));

			NationalStockDR nationalDR = new NationalStockDR(Make.Row("NationalStock", NationalStockDR.DBColumnDefinitions, NationalStockDR.AddNonDBColumnsToTable));
			nationalDR.Brand = "Bosch";
			nationalDR.Description = "Bosch Drill Bosch";
			// Both copies of the brand are removed from the description, leaving "Drill".
			nationalDR.RemoveDoubleUpBrandInDescription();
			Assert.Equal("Drill", nationalDR.Description);

			NationalSupplierDR supplierDR = new NationalSupplierDR(Make.Row("NationalSupplier", NationalSupplierDR.DBColumnDefinitions));
			// Group codes are built from the words in uppercase, dropping the ampersand, hyphen
			// and line break. MaxStockGroupLength then truncates the result to 6 characters.
			Assert.Equal("POWTOOACC", NationalStockGroupDR.GetStockGroupCodeFromString("Power Tools & Accessories", supplierDR));
			Assert.Equal("HANDTOOLS", NationalStockGroupDR.GetStockGroupCodeFromString("hand-tools\r\n", supplierDR));
			supplierDR.MaxStockGroupLength = 6;
			Assert.Equal("POWTOO", NationalStockGroupDR.GetStockGroupCodeFromString("Power Tools & Accessories", supplierDR));
		}

		[Fact]
		public void J27_CoatbridgeDiscountCodesReadBackToTheirDiscount()
		{
			// Discounts 25 and 10 map to fixed two-letter codes and read back to the same
			// discount. Unmapped inputs give an empty code or a zero discount.
			Assert.Equal("OB", DiscountGroupDR.GetCoatbridgeCodeFromDiscount(25m));
			Assert.Equal("CX", DiscountGroupDR.GetCoatbridgeCodeFromDiscount(10m));
			Assert.Equal(25m, DiscountGroupDR.GetCoatbridgeDiscountFromCode("OB"));
			Assert.Equal(10m, DiscountGroupDR.GetCoatbridgeDiscountFromCode(DiscountGroupDR.GetCoatbridgeCodeFromDiscount(10m)));
			Assert.Equal("", DiscountGroupDR.GetCoatbridgeCodeFromDiscount(100m));
			Assert.Equal(0m, DiscountGroupDR.GetCoatbridgeDiscountFromCode("OBX"));
			// A group code is joined to the discount code with a hyphen. 12.5 maps to the same
			// code as 10, and an empty group gives an empty result.
			Assert.Equal("PT-CX", NationalStockDiscountGroupDR.GetCodeFromStockGroup("PT", 12.5m));
			Assert.Equal("PT-OB", NationalStockDiscountGroupDR.GetCodeFromStockGroup("PT", 25m));
			Assert.Equal("", NationalStockDiscountGroupDR.GetCodeFromStockGroup("", 25m));
		}
	}
}
