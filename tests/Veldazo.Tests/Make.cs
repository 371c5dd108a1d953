using System.Data;

namespace Veldazo.Tests
{
	/// <summary>
	/// Rows as a caller builds them, through the library's own ConstructDataSet
	/// </summary>
	public static class Make
	{
		public static DataRow NewRow(DataTable table)
		{
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			return row;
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
	}
}
