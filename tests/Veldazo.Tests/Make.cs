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
		public static DataRow NewRow(DataTable table)
		{
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			return row;
		}
		public static DataRow Row(string tableName, VeldazoDBColumn[] columns, Action<DataTable> addNonDBColumns = null)
		{
			DataTable table = new DataTable(tableName);
			VeldazoDR.AddColumnsToTable(table, columns);
			if (addNonDBColumns != null)
				addNonDBColumns(table);
			return NewRow(table);
		}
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
