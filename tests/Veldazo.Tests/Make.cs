/*
 * Every builder returns a row that already sits in a table, so static lookups that scan a table or
 * dataset find it. The domain builders fix values that tests rely on, such as a tax with two
 * decimal places, stock unit EA and a branch description.
 */
using System;
using System.Data;

namespace Veldazo.Tests
{
	/// <summary>
	/// Rows as a caller builds them: through the library's own ConstructDataSet, or from a class's
	/// DBColumnDefinitions and AddNonDBColumnsToTable where it has no ConstructDataSet
	/// </summary>
	public static class Make
	{
		/// <summary>
		/// DataTable.NewRow alone leaves the row detached; adding it at once makes it visible to
		/// Rows[0] and to table lookups.
		/// </summary>
		public static DataRow NewRow(DataTable table)
		{
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			return row;
		}
		/// <summary>
		/// The DB columns come from the definitions; the non-DB columns, when a callback is given,
		/// are added after them.
		/// </summary>
		public static DataTable Table(string tableName, VeldazoDBColumn[] columns, Action<DataTable> addNonDBColumns = null)
		{
			DataTable table = new DataTable(tableName);
			VeldazoDR.AddColumnsToTable(table, columns);
			if (addNonDBColumns != null)
				addNonDBColumns(table);
			return table;
		}
		public static DataRow Row(string tableName, VeldazoDBColumn[] columns, Action<DataTable> addNonDBColumns = null)
		{
			return NewRow(Table(tableName, columns, addNonDBColumns));
		}
		/// <summary>
		/// Tax rate 1 with two decimal places; a rate of 15 gives the 13.50 and 115.00 figures in
		/// the tests.
		/// </summary>
		public static TaxDR Tax(int oid, decimal rate1)
		{
			TaxDR taxDR = new TaxDR(TaxDR.ConstructDataSet());
			taxDR.Row["OID"] = oid;
			taxDR.TaxRate1 = rate1;
			taxDR.TaxDecimalPlace1 = 2;
			return taxDR;
		}
		public static SalesQuoteLineDR QuoteLine()
		{
			return new SalesQuoteLineDR(NewRow(SalesQuoteDR.ConstructDataSet().Tables["SalesQuoteLine"]));
		}
		/// <summary>
		/// Returns the whole stock dataset, so ClientCode can add ReceivableStock rows to the same
		/// dataset.
		/// </summary>
		public static DataSet Stock(int oid, string code, string fullDescription)
		{
			DataSet stockDS = StockDR.ConstructDataSet();
			StockDR stockDR = new StockDR(stockDS);
			stockDR.Row["OID"] = oid;
			stockDR.Code = code;
			stockDR.Row["FullDescription"] = fullDescription;
			stockDR.UnitDescription = "EA";
			return stockDS;
		}
		/// <summary>
		/// Links a receivable account OID to its client code for this stock item.
		/// </summary>
		public static void ClientCode(DataSet stockDS, int receivableAccountOid, string clientCode)
		{
			ReceivableStockDR receivableStockDR = new ReceivableStockDR(NewRow(stockDS.Tables["ReceivableStock"]));
			receivableStockDR.ReceivableAccount = receivableAccountOid;
			receivableStockDR.ClientCode = clientCode;
		}
		public static ReceivableAccountDR ReceivableAccount(int oid)
		{
			ReceivableAccountDR accountDR = new ReceivableAccountDR(Row("ReceivableAccount", ReceivableAccountDR.DBColumnDefinitions));
			accountDR.Row["OID"] = oid;
			return accountDR;
		}
		public static SalesOrderLineDR OrderLine(DataSet orderDS, int stockOid, decimal quantity, decimal price, decimal cost)
		{
			SalesOrderLineDR lineDR = new SalesOrderLineDR(NewRow(orderDS.Tables["SalesOrderLine"]));
			lineDR.Row["Stock"] = stockOid;
			lineDR.SetTax(Tax(1, 15m));
			lineDR.Quantity = quantity;
			lineDR.Price = price;
			lineDR.CostPriceMarginReport = cost;
			return lineDR;
		}
		/// <summary>
		/// The description is the code followed by " branch".
		/// </summary>
		public static BranchDR Branch(int oid, string code)
		{
			BranchDR branchDR = new BranchDR(Row("Branch", BranchDR.DBColumnDefinitions));
			branchDR.Row["OID"] = oid;
			branchDR.Code = code;
			branchDR.Description = code + " branch";
			return branchDR;
		}
		public static StaffDR Staff(int oid, string code)
		{
			StaffDR staffDR = new StaffDR(StaffDR.ConstructDataSet());
			staffDR.Row["OID"] = oid;
			staffDR.Code = code;
			return staffDR;
		}
	}
}
