/*
 * Checks the row framework the typed row wrappers share: building tables from column definitions,
 * reading and writing fields with DBNull defaults, storing related keys with copied codes,
 * gathering validation errors, permission checks, change details for auditing, and copying rows
 * and data sets. Each fact builds fresh tables through ConstructDataSet, Make.Row or other Make
 * helpers, changes a few fields, then asserts on row state, column contents or exception messages.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Veldazo.Tests
{
	public class FrameworkTests
	{
		[Fact]
		public void J01_ConstructDataSetBuildsTheTypedTablesWithOneNewRow()
		{
			// The tax data set holds one table of 20 typed columns with a single row in Added
			// state, ready to fill.
			DataSet taxDS = TaxDR.ConstructDataSet();
			Assert.Equal("V7Tax", taxDS.Tables[0].TableName);
			// The wrapper's GetTableName matches the table's name.
			Assert.Equal(new TaxDR(taxDS).GetTableName, taxDS.Tables[0].TableName);
			Assert.Equal(20, taxDS.Tables[0].Columns.Count);
			Assert.Equal(typeof(decimal), taxDS.Tables[0].Columns["TaxRate1"].DataType);
			Assert.Equal(typeof(bool), taxDS.Tables[0].Columns["Tax2IncludesTax1"].DataType);
			Assert.Single(taxDS.Tables[0].Rows);
			Assert.Equal(DataRowState.Added, taxDS.Tables[0].Rows[0].RowState);

			DataSet orderDS = SalesOrderDR.ConstructDataSet();
			// The order data set holds the header, line and packing slip tables, and only the
			// header gets a starting row.
			Assert.Equal(new[] { "SalesOrder", "SalesOrderLine", "PackingSlip" }, new[] { orderDS.Tables[0].TableName, orderDS.Tables[1].TableName, orderDS.Tables[2].TableName });
			Assert.Single(orderDS.Tables["SalesOrder"].Rows);
			Assert.Empty(orderDS.Tables["SalesOrderLine"].Rows);

			FleetServiceHistoryDR historyDR = new FleetServiceHistoryDR(FleetServiceHistoryDR.ConstructDataSet().Tables[0].Rows[0]);
			historyDR.Row["TruckCode"] = "TRK1";
			historyDR.Row["StaffCode"] = "JS";
			Assert.Equal("TRK1", historyDR.TruckCode);
			Assert.Equal("JS", historyDR.StaffCode);
			// A string column that was never set reads as empty, not null.
			Assert.Equal("", historyDR.FleetServiceTypeCode);
		}

		[Fact]
		public void J01_AnUnsupportedSqlDbTypeIsRefused()
		{
			// Money is not among the SqlDbType values that can be converted, and the message names
			// both the method and the type.
			Exception ex = Assert.Throws<Exception>(() => VeldazoDR.AddColumnsToTable(new DataTable(), new[] { new VeldazoDBColumn("Amount", SqlDbType.Money) }));
			Assert.Equal("VeldazoDR.AddColumnsToTable :: Cannot convert SqlDbType Money", ex.Message);
		}

		[Fact]
		public void J02_FieldsReadDefaultsForDBNullAndWriteDBNullForEmptyValues()
		{
			SalesOrderDR orderDR = new SalesOrderDR(SalesOrderDR.ConstructDataSet());
			// New columns hold DBNull, which the getters turn into 0, empty, MinValue and false;
			// reading a missing column through GetStringMayNotExist also gives empty.
			Assert.Equal(0, orderDR.GetInt("ReceivableAccount"));
			Assert.Equal("", orderDR.GetString("Code"));
			Assert.Equal("", orderDR.GetStringMayNotExist("NoSuchColumn"));
			Assert.Equal(DateTime.MinValue, HelperObject.ObjectToDateTime(orderDR.Row["RequiredDate"]));
			Assert.False(HelperObject.ObjectToBool(orderDR.Row["HoldDeliveryUntilComplete"]));

			orderDR.SetString("Code", "SO1");
			// An empty string, or 0 for an int, is stored as DBNull rather than as the value.
			orderDR.SetStringOrDBNull("Code", "");
			Assert.Equal(DBNull.Value, orderDR.Row["Code"]);
			orderDR.SetIntOrDBNull("ReceivableAccount", 0);
			Assert.Equal(DBNull.Value, orderDR.Row["ReceivableAccount"]);
			orderDR.SetInt("ReceivableAccount", 7);
			Assert.Equal(7, orderDR.GetInt("ReceivableAccount"));

			orderDR.InvoiceStatus = enumSalesOrderInvoiceStatus.PartiallyInvoiced;
			// The status string is the enum member's name.
			Assert.Equal("PartiallyInvoiced", orderDR.InvoiceStatusString);
			// A line wrapper over the data set's line table reports that table's name.
			Assert.Equal("SalesOrderLine", new SalesOrderLineDR(Make.NewRow(orderDR.Row.Table.DataSet.Tables["SalesOrderLine"])).GetTableName);
		}

		[Fact]
		public void J02_StoredFieldsHaveColumnsInTheirClassesOwnTables()
		{
			AccountTransactionTypeDR typeDR = new AccountTransactionTypeDR(Make.Row("AccountTransactionType", AccountTransactionTypeDR.DBColumnDefinitions));
			// Each value set here must read back unchanged, which needs its column in the
			// wrapper's own table.
			typeDR.AccTrnTypNum = 12;
			Assert.Equal(12, typeDR.AccTrnTypNum);
			CommunicationManagerDR managerDR = new CommunicationManagerDR(Make.Row("CommunicationManager", CommunicationManagerDR.DBColumnDefinitions));
			managerDR.PPSRVehicleSearchType = 2;
			Assert.Equal(2, managerDR.PPSRVehicleSearchType);
			PackingSlipLineDR slipLineDR = new PackingSlipLineDR(Make.Row("PackingSlipLine", PackingSlipLineDR.DBColumnDefinitions, PackingSlipLineDR.AddNonDBColumnsToTable));
			slipLineDR.InvoiceTaxRoundingAmount = 0.01m;
			Assert.Equal(0.01m, slipLineDR.InvoiceTaxRoundingAmount);
			PayGroupDR payGroupDR = new PayGroupDR(PayGroupDR.ConstructDataSet());
			payGroupDR.LastPeriodEndDate = new DateTime(2024, 3, 31);
			Assert.Equal(new DateTime(2024, 3, 31), payGroupDR.LastPeriodEndDate);
			SourceADR sourceADR = new SourceADR(Make.Row("SourceA", SourceADR.DBColumnDefinitions));
			SourceBDR sourceBDR = new SourceBDR(Make.Row("SourceB", SourceBDR.DBColumnDefinitions));
			// The two sources keep their own Audit value in separate rows.
			sourceADR.Audit = 1;
			sourceBDR.Audit = 2;
			Assert.Equal(1, sourceADR.Audit);
			Assert.Equal(2, sourceBDR.Audit);
			SalesQuoteDR quoteDR = new SalesQuoteDR(SalesQuoteDR.ConstructDataSet());
			quoteDR.EditLockByUser = 6;
			quoteDR.EditLockDateTime = new DateTime(2024, 3, 1, 9, 30, 0);
			Assert.Equal(6, quoteDR.EditLockByUser);
			Assert.Equal(new DateTime(2024, 3, 1, 9, 30, 0), quoteDR.EditLockDateTime);
			// A new row reads its lock field as 0.
			Assert.Equal(0, new CommunicationDR(Make.Row("Communication", CommunicationDR.DBColumnDefinitions)).OptimisticLockField);
			DataSet poDS = PurchaseOrderDR.ConstructDataSet();
			// The quote, the quote line and both purchase order tables must carry
			// OptimisticLockField; the table name is the failure message.
			foreach (DataTable table in new DataTable[] { quoteDR.Row.Table, Make.QuoteLine().Row.Table, poDS.Tables["PurchaseOrder"], poDS.Tables["PurchaseOrderLine"] })
				Assert.True(table.Columns.Contains("OptimisticLockField"), table.TableName);
		}

		[Fact]
		public void J03_SetRelatedRecordStoresTheKeyAndCopiesCodeAndDescription()
		{
			PayItemDR payItemDR = new PayItemDR(PayItemDR.ConstructDataSet());
			payItemDR.Row["OID"] = 7;
			payItemDR.Code = "ORD";
			payItemDR.CalcMethod = enumPayItemCalcMethod.TaxCode;
			PayStandardDR payStandardDR = new PayStandardDR(PayStandardDR.ConstructDataSet());
			// SetPayItem stores the pay item's OID as the key and copies its code and calculation
			// method into the standard's own columns.
			payStandardDR.SetPayItem(payItemDR);
			Assert.Equal(7, payStandardDR.PayItem);
			Assert.Equal("ORD", payStandardDR.Row["PayItemCode"]);
			Assert.Equal(enumPayItemCalcMethod.TaxCode, (enumPayItemCalcMethod)payStandardDR.Row["PayItemCalcMethod"]);

			ReportListRecipientDR recipientDR = new ReportListRecipientDR(Make.Row("ReportListRecipient", ReportListRecipientDR.DBColumnDefinitions, ReportListRecipientDR.AddNonDBColumnsToTable));
			recipientDR.SetBranch(Make.Branch(3, "AKL"));
			recipientDR.SetStaff(Make.Staff(5, "JS"));
			Assert.Equal(3, recipientDR.Branch);
			Assert.Equal("AKL", recipientDR.BranchCode);
			Assert.Equal("JS", recipientDR.StaffCode);
			// Passing null clears the key to 0 and the copied code to empty.
			recipientDR.SetBranch(null);
			recipientDR.SetContactPoint(null);
			Assert.Equal(0, recipientDR.Branch);
			Assert.Equal("", recipientDR.BranchCode);
			Assert.Equal(0, recipientDR.ContactPoint);
		}

		[Fact]
		public void J04_TwoErrorsComeBackAsTwoLinesOfOneMessage()
		{
			SalesQuoteLineDR lineDR = Make.QuoteLine();
			// A quote line with neither stock nor tax code fails on both, joined by a line break,
			// and LastError keeps the same text.
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("The Stock must be set\r\nThe Tax Code must be set", ex.Message);
			Assert.Equal(ex.Message, lineDR.LastError);
		}

		[Fact]
		public void J04_PermissionsAndErrorSets()
		{
			DataTable crudTable = new DataTable("SecurityCrud");
			// The permission table is built only from the non-database columns.
			SecurityCrudDR.AddNonDBColumnsToTable(crudTable);
			SecurityCrudDR crudDR = new SecurityCrudDR(Make.NewRow(crudTable));
			crudDR.Create = false;
			crudDR.CreateErrorText = "You may not create invoices";
			// When Create is false the check throws with the row's own error text; once Create is
			// true it passes.
			Exception ex = Assert.Throws<Exception>(() => SecurityCrudDR.CheckCreatePermitted(crudTable));
			Assert.Equal("You may not create invoices", ex.Message);
			crudDR.Create = true;
			SecurityCrudDR.CheckCreatePermitted(crudTable);

			DataSet errorDS = LLErrorDR.ConstructDataSet();
			// A new error data set reports no errors until a line is added.
			Assert.False(LLErrorDR.DataSetContainsErrors(errorDS));
			LLErrorDR.AddErrorLine(errorDS, "x");
			Assert.True(LLErrorDR.DataSetContainsErrors(errorDS));
		}

		[Fact]
		public void J05_ChangeDetailsListTheAuditedColumnsThatChanged()
		{
			TaxDR taxDR = new TaxDR(TaxDR.ConstructDataSet());
			// A new row reports only that it was added; once accepted it reports nothing.
			Assert.Equal("Row Added", taxDR.GetChangeDetails());
			taxDR.Row.AcceptChanges();
			Assert.Equal("", taxDR.GetChangeDetails());
			// Going from DBNull to 0 counts as no change, so only Code is listed, as column : new
			// (old), with the old DBNull printed as empty.
			taxDR.TaxRate1 = 0m;
			taxDR.Code = "GST";
			Assert.Equal("Code : GST ()", taxDR.GetChangeDetails());
			taxDR.Row.AcceptChanges();
			// From 0 to 15 is listed; HasChanged agrees for TaxRate1 and not for the untouched
			// TaxRate2.
			taxDR.TaxRate1 = 15m;
			Assert.Equal("TaxRate1 : 15 (0)", taxDR.GetChangeDetails());
			Assert.True(VeldazoDBColumn.HasChanged(new VeldazoDBColumn("TaxRate1", SqlDbType.Decimal), taxDR.Row));
			Assert.False(VeldazoDBColumn.HasChanged(new VeldazoDBColumn("TaxRate2", SqlDbType.Decimal), taxDR.Row));
			// A deleted row reports only its deletion.
			taxDR.Row.Delete();
			Assert.Equal("Row Deleted", taxDR.GetChangeDetails());

			JobCostingManagerDR managerDR = new JobCostingManagerDR(Make.Row("JobCostingManager", JobCostingManagerDR.DBColumnDefinitions));
			managerDR.Row.AcceptChanges();
			// OID is listed like any other column on this manager.
			managerDR.Row["OID"] = 1;
			Assert.Equal("OID : 1 ()", managerDR.GetChangeDetails());
		}

		[Fact]
		public void J05_EnumColumnsPrintMemberNamesAndDBNullToADefaultIsNoChange()
		{
			ReceivableAccountDR accountDR = new ReceivableAccountDR(Make.Row("ReceivableAccount", ReceivableAccountDR.DBColumnDefinitions));
			accountDR.Row.AcceptChanges();
			// 0 and empty text written over DBNull count as no change.
			accountDR.Row["RecNum"] = 0;
			accountDR.Row["TradeCompanyName"] = "";
			Assert.Equal("", accountDR.GetChangeDetails());
			Assert.False(VeldazoDBColumn.HasChanged(new VeldazoDBColumn("RecNum", SqlDbType.Int), accountDR.Row));
			// An enum value is printed by its member name.
			accountDR.Row["StockCodeFormat"] = enumReceivableAccountStockCodeFormat.Powerbase;
			Assert.Equal("StockCodeFormat : Powerbase ()", accountDR.GetChangeDetails());
		}

		[Fact]
		public void J05_OrderLinesReportOnlyTheirPricing()
		{
			SalesOrderLineDR lineDR = Make.OrderLine(SalesOrderDR.ConstructDataSet(), 9, 2m, 50m, 30m);
			// A reference price of 50 and a 10% discount give a discounted price of 50 × 90 / 100
			// = 45, and only that change is listed.
			lineDR.ReferencePrice = 50m;
			lineDR.DiscountPercent = 10m;
			// This entry has no space before its colon, unlike the general form.
			Assert.Equal("DiscountedPrice: 45 (50)", lineDR.GetChangeDetails());
			lineDR.Row.AcceptChanges();
			// Quantity changes as well, but an order line lists only its price.
			lineDR.Quantity = 3m;
			lineDR.Price = 60m;
			Assert.Equal("Price : 60 (50)", lineDR.GetChangeDetails());
		}

		[Fact]
		public void J06_RowsAreCopiedClonedAndTakenFromABindingSource()
		{
			TaxDR fromDR = Make.Tax(4, 15m);
			fromDR.Code = "GST";
			TaxDR toDR = new TaxDR(TaxDR.ConstructDataSet());
			// Values are copied column by column between two tax rows.
			VeldazoDR.CopyFromOneRowToAnotherRow(fromDR.Row, toDR.Row);
			Assert.Equal("GST", toDR.Code);
			Assert.Equal(15m, toDR.TaxRate1);

			// The clone sits alone in a new table.
			DataTable clone = VeldazoDR.CreateTableAndCloneRow(fromDR.Row);
			Assert.Single(clone.Rows);
			Assert.Equal("GST", clone.Rows[0]["Code"]);

			TaxDR boundDR = new TaxDR(TaxDR.ConstructDataSet());
			// A binding source over a row wrapper copies its row; over a plain string it throws.
			VeldazoDR.CopyFromBindingSourceToRow(new BindingSource { DataSource = fromDR }, boundDR.Row);
			Assert.Equal("GST", boundDR.Code);
			Assert.Throws<Exception>(() => VeldazoDR.CopyFromBindingSourceToRow(new BindingSource { DataSource = "text" }, boundDR.Row));
		}

		[Fact]
		public void J06_CopyingAReportGivesANewReportWithItsLines()
		{
			// Given null, ConstructDataSet builds an empty report data set; three lines are added
			// to it as the source.
			DataSet existingDS = GeneralLedgerReportDR.ConstructDataSet(null);
			DataTable lines = existingDS.Tables["GeneralLedgerReportLine"];
			for (int i = 1; i <= 3; i++)
			{
				DataRow line = Make.NewRow(lines);
				line["OID"] = i;
				line["Description"] = "Line " + i;
			}
			// Given an existing data set, the result is a new report coded NEW and active.
			DataSet copyDS = GeneralLedgerReportDR.ConstructDataSet(existingDS);
			GeneralLedgerReportDR reportDR = new GeneralLedgerReportDR(copyDS);
			Assert.Equal("NEW", reportDR.Code);
			Assert.True(reportDR.Active);
			DataTable copied = copyDS.Tables["GeneralLedgerReportLine"];
			Assert.Equal(3, copied.Rows.Count);
			// Each copied line keeps its description and its position but has OID 0 and is in
			// Added state.
			Assert.Equal(0, copied.Rows[2]["OID"]);
			Assert.Equal("Line 3", copied.Rows[2]["Description"]);
			Assert.Equal(DataRowState.Added, copied.Rows[2].RowState);
		}
	}
}
