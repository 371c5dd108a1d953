/*
 * Shows a priced sales quote line: a new row is added to the quote data set's SalesQuoteLine table
 * and given a 15 % GST tax, quantity 2, price 50 and a 10 % discount. Its amounts are printed to
 * two decimals, and its validity check is then expected to fail.
 */
using System;
using System.Data;

namespace Veldazo.Example
{
	/// <summary>
	/// What a caller does: a sales quote with one priced line, then a line the library refuses
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			DataSet quoteDS = SalesQuoteDR.ConstructDataSet();
			DataTable lineTable = quoteDS.Tables["SalesQuoteLine"];
			DataRow row = lineTable.NewRow();
			lineTable.Rows.Add(row);
			SalesQuoteLineDR lineDR = new SalesQuoteLineDR(row);

			TaxDR gstDR = new TaxDR(TaxDR.ConstructDataSet());
			// The tax's OID goes into the raw Row under "OID", while the other tax fields go
			// through TaxDR properties.
			gstDR.Row["OID"] = 1;
			gstDR.Code = "GST";
			gstDR.TaxRate1 = 15m;
			gstDR.TaxDecimalPlace1 = 2;
			lineDR.SetTax(gstDR);
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;

			Console.WriteLine("Quote line: 2 x 50.00 less 10 % at 15 % GST");
			Console.WriteLine("  Gross amount       " + lineDR.GrossAmount.ToString("0.00"));
			Console.WriteLine("  Discount amount    " + lineDR.DiscountAmount.ToString("0.00"));
			Console.WriteLine("  Discounted price   " + lineDR.DiscountedPrice.ToString("0.00"));
			Console.WriteLine("  Excluding tax      " + lineDR.ExcludingTaxAmount.ToString("0.00"));
			Console.WriteLine("  Tax                " + lineDR.TotalTaxAmount.ToString("0.00"));
			Console.WriteLine("  Including tax      " + lineDR.IncludingTaxAmount.ToString("0.00"));

			try
			{
				// No stock was ever set on the line, so this check should throw; reaching the next
				// line means the line was accepted, and Main reports failure with 1.
				lineDR.CheckValidAndSetLastError();
				Console.WriteLine("The line was accepted without stock");
				return 1;
			}
			catch (Exception ex)
			{
				Console.WriteLine("A line with no stock is refused: " + ex.Message);
			}
			return 0;
		}
	}
}
