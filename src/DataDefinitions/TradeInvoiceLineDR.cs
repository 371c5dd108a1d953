/*
 * Wraps a row of the "TradeInvoiceLine" table. Besides its stored columns, the table carries
 * unstored columns: the tax setup copied from a tax record and the amounts worked out from it.
 * Setting Quantity, Price, DiscountPercent or CostPrice, or calling SetTax, rebuilds a
 * HelperMath.LineCalculator from the row and writes its results back into those computed columns.
 * The computed values are only as current as the last such call, and a recalculation uses whatever
 * tax values the row holds at that moment, so SetTax should run before prices are entered.
 * TradeInvoiceDR.SetAllTotalsOnInvoice reads IncludingTaxAmount from these columns.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TradeInvoiceLineDR : VeldazoDR
	{
		#region DBColumnDefinitions

		/// <summary>
		/// Stored columns only; the tax setup and calculated amounts are added separately by
		/// AddNonDBColumnsToTable.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("TradeInvoice", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("Stock", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("TradeStock", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("Code", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Description", System.Data.SqlDbType.VarChar, 255),
		new VeldazoDBColumn ("ClientNotes", System.Data.SqlDbType.VarChar, 2048),
		new VeldazoDBColumn ("Quantity", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("UnitDescription", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Price", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("DiscountPercent", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("CostPrice", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("Tax", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("SortOrder", System.Data.SqlDbType.Int)
			};
		/// <summary>
		/// Returns just the stored columns, so the columns from AddNonDBColumnsToTable are not
		/// included.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion NonDBColumnDefinitions

		/// <summary>
		/// Adds the unstored columns: three tax rates with their decimal places and inclusion
		/// flags, which SetTax fills and SetNewCalculator reads, and the calculated amounts that
		/// SetNewCalculator writes. Until SetTax runs, the tax columns hold whatever default the
		/// new row gives them.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("TaxRate1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate3", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace3", typeof(decimal)));
			table.Columns.Add(new DataColumn("Tax2IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax2", typeof(bool)));
			table.Columns.Add(new DataColumn("ExcludingTaxAmount", typeof(decimal)));
			table.Columns.Add(new DataColumn("IncludingTaxAmount", typeof(decimal)));
			table.Columns.Add(new DataColumn("DiscountedPrice", typeof(decimal)));
			table.Columns.Add(new DataColumn("Margin", typeof(decimal)));
			table.Columns.Add(new DataColumn("GrossAmount", typeof(decimal)));
			table.Columns.Add(new DataColumn("DiscountAmount", typeof(decimal)));
			table.Columns.Add(new DataColumn("TotalTaxAmount", typeof(decimal)));
		}


		/// <summary>
		/// Only a row constructor exists; callers take a row from the line table built by
		/// ConstructDataTable, which already has the unstored columns that the recalculation reads.
		/// </summary>
		public TradeInvoiceLineDR(System.Data.DataRow row) { this.Row = row; }

		#region Column Accessors
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast, so the column must hold a boxed int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		public int TradeInvoice { get { return HelperObject.ObjectToInt(Row["TradeInvoice"]);}
			set { Row["TradeInvoice"] = value;} }
		public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]);}
			set { Row["Stock"] = value;} }
		public int TradeStock { get { return HelperObject.ObjectToInt(Row["TradeStock"]);}
			set { Row["TradeStock"] = value;} }
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]);}
			set { Row["Code"] = value;} }
		public string Description { get { return HelperObject.ObjectToString(Row["Description"]);}
			set { Row["Description"] = value;} }
		public string ClientNotes { get { return HelperObject.ObjectToString(Row["ClientNotes"]);}
			set { Row["ClientNotes"] = value;} }
		/// <summary>
		/// Writing the quantity triggers a full recalculation of the line's computed amounts.
		/// </summary>
		public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]);}
			set 
			{ 
				Row["Quantity"] = value;
				SetNewCalculator();
			} }
		public string UnitDescription { get { return HelperObject.ObjectToString(Row["UnitDescription"]);}
			set { Row["UnitDescription"] = value;} }
		/// <summary>
		/// Same pattern as Quantity: the new discount is stored first, then the line is
		/// recalculated from the row.
		/// </summary>
		public decimal DiscountPercent { get { return HelperObject.ObjectToDecimal(Row["DiscountPercent"]);}
			set 
			{ 
				Row["DiscountPercent"] = value;
				SetNewCalculator();
			} }
		/// <summary>
		/// The value is written to the row before SetNewCalculator runs, because the calculator
		/// reads Price back through the getter.
		/// </summary>
		public decimal Price { get { return HelperObject.ObjectToDecimal(Row["Price"]);}
			set 
			{ 
				Row["Price"] = value;
				SetNewCalculator();
			} }
		/// <summary>
		/// Cost price is not a calculator input, but recalculating refreshes Margin, which
		/// SetNewCalculator derives from CostPrice.
		/// </summary>
		public decimal CostPrice { get { return HelperObject.ObjectToDecimal(Row["CostPrice"]);}
			set 
			{ 
				Row["CostPrice"] = value;
				SetNewCalculator();
			} }
		public int Tax { get { return HelperObject.ObjectToInt(Row["Tax"]);}
			set { Row["Tax"] = value;} }
		/// <summary>
		/// Read-only; filled by SetNewCalculator or SetMargin, never written through an accessor.
		/// </summary>
		public decimal Margin { get{ return HelperObject.ObjectToDecimal(Row["Margin"]);} }
		public decimal ExcludingTaxAmount { get { return HelperObject.ObjectToDecimal(Row["ExcludingTaxAmount"]); } }

		/// <summary>
		/// Used by TradeInvoiceDR.SetAllTotalsOnInvoice as this line's share of the invoice total.
		/// </summary>
		public decimal IncludingTaxAmount { get { return HelperObject.ObjectToDecimal(Row["IncludingTaxAmount"]); } }

		public decimal DiscountedPrice { get { return HelperObject.ObjectToDecimal(Row["DiscountedPrice"]); } }

		public decimal GrossAmount { get { return HelperObject.ObjectToDecimal(Row["GrossAmount"]); } }
		
		public decimal DiscountAmount { get { return HelperObject.ObjectToDecimal(Row["DiscountAmount"]); } }
		
		public decimal TotalTaxAmount { get { return HelperObject.ObjectToDecimal(Row["TotalTaxAmount"]); } }

	


		public int SortOrder { get { return HelperObject.ObjectToInt(Row["SortOrder"]);}
			set { Row["SortOrder"] = value;} }
		#endregion

		#region Methods
		/// <summary>
		/// Replaced on every recalculation; the results are also copied into the row, which is
		/// where the accessors read them.
		/// </summary>
		HelperMath.LineCalculator lineCalculator;
		/// <summary>
		/// Reads the tax setup from the unstored columns, builds a calculator from quantity, price,
		/// discount and the three rate/decimal-place pairs with their inclusion flags, then copies
		/// six results into the row. Margin is worked out from the per-unit discounted price and
		/// the per-unit CostPrice. Because inputs come from the row at call time, calling this
		/// before SetTax computes with whatever tax values the row already holds.
		/// </summary>
		private void SetNewCalculator()
		{
			decimal taxRate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
			decimal taxRate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
			decimal taxRate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);
			int	taxDecimalPlace1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
			int taxDecimalPlace2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
			int taxDecimalPlace3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);
			bool tax2IncludesTax1 = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
			bool tax3IncludesTax1 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
			bool tax3IncludesTax2 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);
			lineCalculator = new HelperMath.LineCalculator(this.Quantity, this.Price, this.DiscountPercent,
				taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, 
				taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2, 3 );

			this.Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
			this.Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
			this.Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
			this.Row["GrossAmount"] = lineCalculator.GrossAmount;
			this.Row["DiscountAmount"] = lineCalculator.DiscountAmount;
			this.Row["TotalTaxAmount"] = lineCalculator.TotalTaxAmount;
			// Per-unit margin; SetMargin instead uses line totals, and whichever method ran last
			// decides the stored value.
			this.Row["Margin"] = Veldazo.HelperMath.Margin(lineCalculator.DiscountedPrice,this.CostPrice);
		}
		/// <summary>
		/// Copies a tax record onto the line: its Oid into Tax and its rates, decimal places and
		/// inclusion flags into the unstored columns, then recalculates. A null argument changes
		/// nothing, so the row keeps its previous tax and amounts.
		/// </summary>
		public void SetTax(TaxDR taxDR)
		{
			if (taxDR != null)
			{
				this.Row["Tax"] = taxDR.Oid;
				this.Row["TaxRate1"] = taxDR.TaxRate1;
				this.Row["TaxRate2"] = taxDR.TaxRate2;
				this.Row["TaxRate3"] = taxDR.TaxRate3;
				this.Row["TaxDecimalPlace1"] = taxDR.TaxDecimalPlace1;
				this.Row["TaxDecimalPlace2"] = taxDR.TaxDecimalPlace2;
				this.Row["TaxDecimalPlace3"] = taxDR.TaxDecimalPlace3;
				this.Row["Tax2IncludesTax1"] = taxDR.Tax2IncludesTax1;
				this.Row["Tax3IncludesTax1"] = taxDR.Tax3IncludesTax1;
				this.Row["Tax3IncludesTax2"] = taxDR.Tax3IncludesTax2;
				SetNewCalculator();
			}
		}
		/// <summary>
		/// Recomputes Margin from line totals: the excluding-tax amount against CostPrice times
		/// Quantity. Example: Quantity 4 and CostPrice 2.50 give a cost of 10 to set against
		/// ExcludingTaxAmount. It does not recalculate, so ExcludingTaxAmount must already be
		/// current.
		/// </summary>
		public void SetMargin()
		{
			decimal excludingTaxAmount = this.ExcludingTaxAmount;
			decimal costPrice = CostPrice  * this.Quantity;
			this.Row["Margin"] = HelperMath.Margin(excludingTaxAmount, costPrice);
		}
		/// <summary>
		/// Requires a stock reference of either kind, a tax code and a non-zero quantity; every
		/// failure is collected in LastError and thrown as one Exception. A negative quantity
		/// passes.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			if (this.Stock == 0 && TradeStock == 0)
				LastError = HelperString.AddLine(LastError,"Either Supplier Stock or Your Stock Code must be set");
			if (this.Tax == 0)
				LastError = HelperString.AddLine(LastError,"The Tax Code must be set");
			if (this.Quantity == 0)
				LastError = HelperString.AddLine(LastError,"A Quantity must be entered");
			if (LastError.Length > 0) throw new Exception(LastError);
		}
		/// <summary>
		/// Stored columns first, then the unstored ones, so a row from this table has every column
		/// SetNewCalculator and SetTax touch.
		/// </summary>
		public static System.Data.DataTable ConstructDataTable()
		{
			DataTable dataTable = new System.Data.DataTable("TradeInvoiceLine");
			VeldazoDR.AddColumnsToTable(dataTable, DBColumnDefinitions);
			AddNonDBColumnsToTable(dataTable);
			return dataTable;
		}
		#endregion
	}
}
