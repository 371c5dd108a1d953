/*
 * Wraps one job-costing line row and turns its quantity, price, discount percent and tax settings
 * into line amounts through HelperMath.LineCalculator. AddNonDBColumnsToTable gives the line table
 * in-memory columns for stock details, tax settings and the computed amounts, and SetStock and
 * SetTax fill the first two groups from other data sets. Each change made through the Quantity,
 * Price and DiscountPercent setters or SetTax rebuilds the calculator and writes its results back
 * into the row, while the calculated getters build it on first read. The job-costing header later
 * sums the amount columns written here, and SetMargin derives the margin from the discounted
 * price.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Veldazo
{
	public class JobCostingLineDR : VeldazoDR
	{
		/// <summary>
		/// The calculator stays null until a calculated getter, an input setter or SetTax first
		/// builds it.
		/// </summary>
		public JobCostingLineDR(DataRow row)
		{
			Row = row;
		}
		public JobCostingLineDR(DataSet ds)
			: base(ds)
		{
		}
		/// <summary>
		/// Must run before any calculation: SetNewCalculator reads and writes these columns, and
		/// indexing a DataRow by a missing column name throws ArgumentException.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
        {
			VeldazoDR.AddColumnToTable(table, "StockCode", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockPowerbaseCode", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockBrand", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockFullDescription", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockManufactureMarking", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockUnitDescription", typeof(string));
			VeldazoDR.AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));
			VeldazoDR.AddColumnToTable(table, "StockCodeDescriptionAndClientNotes", typeof(string));

			VeldazoDR.AddColumnToTable(table, "TaxRate1", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxRate2", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxRate3", typeof(decimal));
			// Declared as decimal but read back with ObjectToInt when the calculator is built.
			VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace1", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace2", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace3", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "Tax2IncludesTax1", typeof(bool));
			VeldazoDR.AddColumnToTable(table, "Tax3IncludesTax1", typeof(bool));
			VeldazoDR.AddColumnToTable(table, "Tax3IncludesTax2", typeof(bool));

			// These amounts are not stored with the line; they are recomputed into the row every
			// time SetNewCalculator runs.
			VeldazoDR.AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "GrossAmount", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "DiscountAmount", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxAmount1", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxAmount2", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TaxAmount3", typeof(decimal));
			VeldazoDR.AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
		}
		/// <summary>
		/// Holds results computed from the inputs at build time; writing Quantity, Price,
		/// DiscountPercent or the tax columns straight into Row leaves it stale until a setter or
		/// SetTax rebuilds it.
		/// </summary>
		HelperMath.LineCalculator lineCalculator;
		/// <summary>
		/// Reads the tax settings from the row and the inputs through the properties, builds a
		/// fresh calculator and copies every result into the amount columns.
		/// </summary>
		private void SetNewCalculator()
		{
			decimal taxRate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
			decimal taxRate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
			decimal taxRate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);
			int taxDP1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
			int taxDP2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
			int taxDP3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);
			// The three flags go to the calculator in the order Tax2IncludesTax1,
			// Tax3IncludesTax1, Tax3IncludesTax2.
			bool includesTax2 = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
			bool includesTax12 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
			bool includesTax13 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);

			lineCalculator = new HelperMath.LineCalculator(
				this.Quantity, this.Price, this.DiscountPercent,
				taxRate1, taxDP1, 
				taxRate2, taxDP2, includesTax2, 
				taxRate3, taxDP3, includesTax12, includesTax13, 3);
			Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
			Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
			Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
			// The calculator is already assigned here, so these getters read it instead of calling
			// SetNewCalculator again.
			Row["GrossAmount"] = this.GrossAmount;
			Row["DiscountAmount"] = this.DiscountAmount;
			Row["TaxAmount1"] = this.TaxAmount1;
			Row["TaxAmount2"] = this.TaxAmount2;
			Row["TaxAmount3"] = this.TaxAmount3;
			// Same sum as the TotalTaxAmount property, stored so readers of the row need not build
			// a calculator.
			Row["TotalTaxAmount"] = this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3;
		}
		/// <summary>
		/// Each calculated getter builds the calculator on first use, so reading one on a row whose
		/// table lacks the tax columns throws.
		/// </summary>
		public decimal GrossAmount
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.GrossAmount;
			}
		}
		public decimal DiscountAmount
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.DiscountAmount;
			}
		}
		public decimal DiscountedPrice
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.DiscountedPrice;
			}
		}
		public decimal ExcludingTaxAmount
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.ExcludingTaxAmount;
			}
		}
		public decimal TaxAmount1
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.TaxAmount1;
			}
		}
		public decimal TaxAmount2
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.TaxAmount2;
			}
		}
		public decimal TaxAmount3
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.TaxAmount3;
			}
		}
		/// <summary>
		/// Not cached: the first of the three getters builds the calculator if needed.
		/// </summary>
		public decimal TotalTaxAmount
		{
			get
			{
				return this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3;
			}
		}
		public decimal IncludingTaxAmount
		{
			get
			{
				if (lineCalculator == null)
					SetNewCalculator();
				return lineCalculator.IncludingTaxAmount;
			}
		}
		/// <summary>
		/// Zero gives an empty string; otherwise the "#.00" format rounds to two decimals and drops
		/// a leading zero, so 12.5 shows as 12.50 and 0.5 as .50.
		/// </summary>
		public string DiscountPercentPresentation
		{
			get
			{ 
				if (DiscountPercent != 0)
					return DiscountPercent.ToString("#.00");
				else
					return "";
			}
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions	{get	{ return DBColumnDefinitions;	}}

		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public int JobCosting
		{ 
			get { return HelperObject.ObjectToInt (Row["JobCosting"]);}
			set { Row["JobCosting"] = value; }
		}
		public string ClientNotes
		{ 
			get { return HelperObject.ObjectToString (Row["ClientNotes"]);}
			set { Row["ClientNotes"] = value; }
		}
		/// <summary>
		/// Read-only here; SetStock writes it along with the stock display columns.
		/// </summary>
		public int Stock 
		{ 
			get { return HelperObject.ObjectToInt (Row["Stock"]);}
		}
		public decimal Quantity
		{ 
			get { return HelperObject.ObjectToDecimal (Row["Quantity"]);}
			// Every input setter writes the row first and then rebuilds the calculator, so the
			// amount columns follow at once.
			set
			{
				Row["Quantity"] = value;
				SetNewCalculator();
			}
		}
		public decimal Price
		{ 
			get { return HelperObject.ObjectToDecimal (Row["Price"]);}
			set
			{
				Row["Price"] = value;
				SetNewCalculator();
			}
		}
		public decimal DiscountPercent
		{ 
			get { return HelperObject.ObjectToDecimal (Row["DiscountPercent"]);}
			set 
			{
				Row["DiscountPercent"] = value;
				SetNewCalculator();
			}
		}
		/// <summary>
		/// SetMargin uses this as the unit cost.
		/// </summary>
		public decimal CostPriceMarginReport
		{ 
			get { return HelperObject.ObjectToDecimal (Row["CostPriceMarginReport"]);}
			set { Row["CostPriceMarginReport"] = value; }
		}
		/// <summary>
		/// Not updated when price or discount changes; it changes only when SetMargin runs or it is
		/// set directly.
		/// </summary>
		public decimal Margin
		{ 
			get { return HelperObject.ObjectToDecimal (Row["Margin"]);}
			set { Row["Margin"] = value; }
		}
		public int GeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); }
		}
		public int Tax
		{
			get { return HelperObject.ObjectToInt(Row["Tax"]); }
		}
		public string PricingReference
        {
            get { return HelperObject.ObjectToString(Row["PricingReference"]); }
            set { Row["PricingReference"] = value; }
        }

        /// <summary>
        /// The base constructor binds to the first row of stockDS's first table and throws when
        /// stockDS is null or has no rows; the stock's OID and display fields are copied in, and no
        /// amounts are recalculated.
        /// </summary>
        public void SetStock(DataSet stockDS, int receivableAccountOid, bool convertToUpperCase)
        {
            StockDR lineDR = new StockDR(stockDS);
            if (lineDR != null)
            {
                Row["Stock"] = lineDR.Oid;
                Row["StockCode"] = lineDR.Code;
                Row["StockPowerbaseCode"] = lineDR.PowerbaseCode;
                Row["StockBrand"] = lineDR.Brand;
                Row["StockFullDescription"] = lineDR.FullDescription;
                Row["StockDescriptionLineOne"] = lineDR.DescriptionLineOne;
                Row["StockManufactureMarking"] = lineDR.ManufactureMarking;
                Row["StockUnitDescription"] = lineDR.UnitDescription;
                Row["StockStockControl"] = lineDR.StockControl;
            }
        }
		/// <summary>
		/// A null taxDR leaves the row and calculator as they were; otherwise the tax's settings
		/// are copied in and the amounts are recomputed with them.
		/// </summary>
		public void SetTax(TaxDR taxDR)
		{
			if (taxDR != null)
			{
				Row["Tax"] = taxDR.Oid;
				Row["TaxRate1"] = taxDR.TaxRate1;
				Row["TaxRate2"] = taxDR.TaxRate2;
				Row["TaxRate3"] = taxDR.TaxRate3;
				Row["TaxDecimalPlace1"] = taxDR.TaxDecimalPlace1;
				Row["TaxDecimalPlace2"] = taxDR.TaxDecimalPlace2;
				Row["TaxDecimalPlace3"] = taxDR.TaxDecimalPlace3;
				Row["Tax2IncludesTax1"] = taxDR.Tax2IncludesTax1;
				Row["Tax3IncludesTax1"] = taxDR.Tax3IncludesTax1;
				Row["Tax3IncludesTax2"] = taxDR.Tax3IncludesTax2;
				SetNewCalculator();
			}
		}
		/// <summary>
		/// Reading DiscountedPrice may build the calculator first; the result of HelperMath.Margin
		/// is stored through the Margin setter.
		/// </summary>
		public void SetMargin()
		{
			decimal price = this.DiscountedPrice;
            decimal unitCost = this.CostPriceMarginReport;
            Margin = HelperMath.Margin(price, unitCost);
		}
		/// <summary>
		/// LastError is filled before the throw, so a caller that catches can still read the
		/// message; a zero Stock is the only failing case.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			if (Stock == 0)
				LastError = HelperString.AddLine(LastError, "The Stock must be set");
			if (LastError.Length > 0)
				throw new Exception (LastError);
		}

		#region DataBase Columns

		/// <summary>
		/// Only these columns belong to the database table; the amount, stock and tax columns come
		/// from AddNonDBColumnsToTable.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("JobCosting", SqlDbType.Int),
			new VeldazoDBColumn("ClientNotes", SqlDbType.VarChar, 254),
            new VeldazoDBColumn("Stock", SqlDbType.Int),
			new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Price", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("DiscountPercent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("CostPriceMarginReport", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Margin", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("Tax", SqlDbType.Int),
			new VeldazoDBColumn("PricingReference", SqlDbType.VarChar, 70),
		};


		#endregion
		#region Static Methods

		#endregion

	}
}
