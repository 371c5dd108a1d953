/*
 * Wraps one purchase order line row and keeps its derived money figures in step with its inputs.
 * SetTax and SetStock copy tax settings and stock details into in-memory columns. Every change of
 * quantity, price or discount rebuilds a HelperMath.LineCalculator through SetNewCalculator, which
 * writes the gross, discount, tax and total amounts back into the row. The amount getters build
 * the calculator on first use, so a freshly wrapped row still yields figures.
 * CheckValidAndSetLastError gathers every rule failure into LastError and throws them together.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class PurchaseOrderLineDR : VeldazoDR
	{
		public PurchaseOrderLineDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Adds the columns that DBColumnDefinitions leaves out: tax rates, rounding places and
		/// inclusion flags from a tax record, stock and supplier details, today's received and
		/// returned amounts, and the calculated amounts. SetNewCalculator, SetTax and SetStock all
		/// write to these, so the table must have them before those methods run.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("ReceivedToday", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("ReturnedToday", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxRate1", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxRate2", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxRate3", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace1", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace2", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace3", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("Tax2IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax2", typeof(bool)));
			AddColumnToTable(table, "PayableStockSupplierStockCode", typeof(string));
			AddColumnToTable(table, "PayableStockSupplierPackSizeOptions", typeof(string));
			AddColumnToTable(table, "StockCode", typeof(string));
			AddColumnToTable(table, "TaxCode", typeof(string));
			AddColumnToTable(table, "StockBrand", typeof(string));
			AddColumnToTable(table, "StockManufactureMarking", typeof(string));
			AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));
			AddColumnToTable(table, "StockPurchaseControl", typeof(enumStockPurchaseControl));
			AddColumnToTable(table, "StockFullDescription", typeof(string));
			AddColumnToTable(table, "StockSellingPrice", typeof(string));
			AddColumnToTable(table, "StockIsKit", typeof(bool));
			AddColumnToTable(table, "StockIsComponent", typeof(bool));
			AddColumnToTable(table, "StockCodeDescriptionAndSupplierNotes", typeof(string));
			// From here on, the columns hold output of SetNewCalculator and are refreshed whenever
			// it runs.
			table.Columns.Add(new DataColumn("GrossAmount", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("DiscountedPrice", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("DiscountAmount", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("DiscountPercentPresentation", typeof(System.String)));
			table.Columns.Add(new DataColumn("ExcludingTaxAmount", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxAmount1", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxAmount2", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TaxAmount3", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("TotalTaxAmount", typeof(System.Decimal)));
			table.Columns.Add(new DataColumn("IncludingTaxAmount", typeof(System.Decimal)));
		}

		//-------------------
		//methods
		//-------------------

		HelperMath.LineCalculator lineCalculator;

		/// <summary>
		/// Rebuilds the calculator from the current quantity, price and discount plus the tax
		/// settings held in the row, then copies its results into the calculated columns. The
		/// Quantity, Price and DiscountPercent setters and SetTax call it, and the amount getters
		/// call it when no calculator exists yet.
		/// </summary>
		private void SetNewCalculator()
		{
			// These values come from in-memory columns that SetTax fills; the places columns are
			// typed decimal but are read here as int.
			decimal taxrate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
			decimal taxrate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
			decimal taxrate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);
			int taxplaces1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
			int taxplaces2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
			int taxplaces3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);
			bool tax2incl = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
			bool tax3incl1 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
			bool tax3incl2 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);
			// The calculator is assigned before the property reads below, so those getters find it
			// set and do not call back into this method. The final 3 is passed to the calculator
			// unchanged.
			lineCalculator = new HelperMath.LineCalculator(Quantity, Price, DiscountPercent,
				taxrate1, taxplaces1, taxrate2, taxplaces2, tax2incl, taxrate3, taxplaces3, tax3incl1, tax3incl2, 3);
			Row["ExcludingTaxAmount"] = this.ExcludingTaxAmount;
			Row["IncludingTaxAmount"] = this.IncludingTaxAmount;
			Row["DiscountedPrice"] = this.DiscountedPrice;
			Row["GrossAmount"] = this.GrossAmount;
			Row["DiscountAmount"] = this.DiscountAmount;
			Row["TaxAmount1"] = this.TaxAmount1;
			Row["TaxAmount2"] = this.TaxAmount2;
			Row["TaxAmount3"] = this.TaxAmount3;
			Row["TotalTaxAmount"] = lineCalculator.TotalTaxAmount;

			// The text stays empty for a zero discount; otherwise "#.00" gives two decimals, so
			// 12.5 becomes "12.50" and 0.5 becomes ".50", because # shows no leading zero.
			string percentPresentation = "";
			if (DiscountPercent != 0)
			{
				percentPresentation = DiscountPercent.ToString("#.00");
			}
			Row["DiscountPercentPresentation"] = percentPresentation;
		}

		/// <summary>
		/// Copies the tax record's OID, code, rates, rounding places and inclusion flags into the
		/// row, then recalculates. A null taxDR leaves the row and the cached figures unchanged.
		/// </summary>
		public void SetTax(TaxDR taxDR)
		{
			if (taxDR != null)
			{
				Row["Tax"] = taxDR.Oid;
				Row["TaxCode"] = taxDR.Code;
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

		///<summary>The calling method must supply the payble account
		///so that we know whether to use the standard supplier stocode code
		///or one of the alternatives defined in the alternative supplierstockcodes</summary>		
		public void SetStock(DataSet stockDS, int payableAccountOid)
		{
			StockDR stockDR = new StockDR(stockDS);
			PayableStockDR payableStockDR = null;
			
			//locate the right payable stock row
			if (stockDS.Tables.Contains("PayableStock"))
			{
				// The first PayableStock row whose account matches wins; with no match, or no
				// PayableStock table, payableStockDR stays null.
				foreach (DataRow stockrow in stockDS.Tables["PayableStock"].Rows)
				{
					PayableStockDR test = new PayableStockDR(stockrow);
					if (test.PayableAccount == payableAccountOid)
					{
						payableStockDR = test;
						break;
					}
				}
			}
			if (stockDR != null)
			{
				Row["Stock"] = stockDR.Oid;
				Row["StockCode"] = stockDR.Code;
				Row["StockBrand"] = stockDR.Brand;
				Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
				Row["StockStockControl"] = stockDR.StockControl;
				Row["StockPurchaseControl"] = stockDR.PurchaseControl;
				Row["StockFullDescription"] = stockDR.FullDescription;
				Row["StockSellingPrice"] = stockDR.SellingPrice;
				Row["StockIsKit"] = stockDR.IsKit;
				Row["StockIsComponent"] = stockDR.IsComponent;
				// Built before the supplier columns below are set, but it uses payableStockDR
				// directly. It also reads SupplierNotes from the row, so notes set after this call
				// are not included.
				Row["StockCodeDescriptionAndSupplierNotes"] = GetStockCodeDescriptionAndSupplierNotes(stockDR, payableStockDR, false);
			}
			if (payableStockDR != null)
			{
				Row["PayableStockSupplierStockCode"] = payableStockDR.SupplierStockCode;
				Row["PayableStockSupplierPackSizeOptions"] = payableStockDR.SupplierPackSizeOptions.Trim();
			}
			else
			{
				// Without a matching supplier record, the supplier code falls back to the internal
				// stock code and PayableStockSupplierPackSizeOptions keeps its old value.
				Row["PayableStockSupplierStockCode"] = Row["StockCode"];
			}
		}


		/// <summary>
		/// Misc stock shows the supplier notes if there are any, else the stock description. Other
		/// stock shows the supplier's code when payableStockDR is given, else the stock code, then
		/// two spaces, the description and any notes on a new line. For example, code "AB1",
		/// description "Bolt" and notes "Zinc" give "AB1  Bolt\r\nZinc".
		/// </summary>
		public string GetStockCodeDescriptionAndSupplierNotes(StockDR stockDR,
			PayableStockDR payableStockDR, bool convertToUpperCase)
		{
			string result = "";
			if (stockDR.IsMiscStock)
			{
				if (String.IsNullOrEmpty(SupplierNotes))
				{
					result = stockDR.FullDescription;
				}
				else
				{
					result = SupplierNotes;
				}
			}
			else
			{
				string stockCode = stockDR.Code;
				if (payableStockDR != null)
				{
					stockCode = payableStockDR.SupplierStockCode;
				}
				if (String.IsNullOrEmpty(SupplierNotes))
				{
					result = stockCode + "  " + stockDR.FullDescription;
				}
				else
				{
					result = stockCode + "  " + stockDR.FullDescription + "\r\n" + SupplierNotes;
				}
			}
			if (convertToUpperCase)
			{
				return result.ToUpper();
			}
			return result;
		}



		/// <summary>
		/// Clears LastError, then appends one line for each failed rule so all problems are
		/// reported together. If any rule failed, it throws an Exception carrying the combined
		/// text; a line that passes every rule returns normally with LastError empty.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			// Stock and Tax hold OIDs that SetStock and SetTax store, and a zero here means no OID
			// has been stored.
			if (Stock == 0)
			{
				LastError = HelperString.AddLine(LastError, "The Stock must be set");
			}

			if (Tax == 0)
			{
				LastError = HelperString.AddLine(LastError, "The Tax Code must be set");
			}
			
			// Reads the in-memory flag that SetStock copied, not the stock record itself.
			if (StockIsKit)
			{
				LastError = HelperString.AddLine(LastError, "Kits may not be purchased");
			}

			// An empty or non-numeric pack size skips this check, and so does a zero quantity.
			// With pack size "6", quantity 14 leaves 14 % 6 = 2 and adds the error; quantity 12
			// leaves 0 and passes.
			if (!String.IsNullOrEmpty(SupplierPackSize))
			{
				decimal dclSupplierPackSize = 0;
				bool test = decimal.TryParse(SupplierPackSize, out dclSupplierPackSize);
				if (test && ((Quantity != 0) && ((Quantity % dclSupplierPackSize) != 0)))
				{
					LastError = HelperString.AddLine(LastError, "Quantity must be a multiple of Supplier Pack Size");
				}
			}

			if (LastError.Length > 0)
			{
				throw new Exception(LastError);
			}
		}


		//-------------------
		//properties
		//-------------------

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}

		public DateTime ExpectedDeliveryDate
		{
			get { return HelperObject.ObjectToDateTime(Row["ExpectedDeliveryDate"]); }
			set { Row["ExpectedDeliveryDate"] = value; }
		}

		public decimal NotYetSuppliedQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["NotYetSuppliedQuantity"]); }
			set { Row["NotYetSuppliedQuantity"] = value; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		/// <summary>
		/// Read by direct cast, so the column must hold a boxed int.
		/// </summary>
		public int OptimisticLockField
		{
			get { return (int)Row["OptimisticLockField"]; }
		}

		public int OverridePurchasesGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["OverridePurchasesGeneralLedgerAccount"]); }
			set { Row["OverridePurchasesGeneralLedgerAccount"] = value; }
		}

		public int PurchaseOrder
		{
			get { return HelperObject.ObjectToInt(Row["PurchaseOrder"]); }
			set { Row["PurchaseOrder"] = value; }
		}
		public int SortOrder
		{
			get { return HelperObject.ObjectToInt(Row["SortOrder"]); }
			set { Row["SortOrder"] = value; }
		}

		public decimal SuppliedQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["SuppliedQuantity"]); }
			set { Row["SuppliedQuantity"] = value; }
		}

		public string SupplierContractRef
		{
			get { return HelperObject.ObjectToString(Row["SupplierContractRef"]); }
			set { Row["SupplierContractRef"] = value; }
		}

		public string SupplierNotes
		{
			get { return HelperObject.ObjectToString(Row["SupplierNotes"]); }
			set { Row["SupplierNotes"] = value; }
		}
	
		public string SupplierPackSize
		{
			get { return HelperObject.ObjectToString(Row["SupplierPackSize"]); }
			set { Row["SupplierPackSize"] = value; }
		}

		public int Rebate
		{
			get { return HelperObject.ObjectToInt(Row["Rebate"]); }
			set { Row["Rebate"] = value; }
		}

		/// <summary>
		/// Tax, TaxCode, Stock and StockCode have no setters; SetTax and SetStock are the writers
		/// here.
		/// </summary>
		public int Tax
		{
			get { return HelperObject.ObjectToInt(Row["Tax"]); }
		}
		public string TaxCode
		{
			get { return HelperObject.ObjectToString(Row["TaxCode"]); }
		}

		/// <summary>
		/// Each of these three setters writes the row first and then recalculates, so the cached
		/// amounts follow every change; assigning all three runs the calculation three times.
		/// </summary>
		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			set { Row["Quantity"] = value; SetNewCalculator(); }
		}
		public decimal DiscountPercent
		{
			get { return HelperObject.ObjectToDecimal(Row["DiscountPercent"]); }
			set { Row["DiscountPercent"] = value; SetNewCalculator(); }
		}
		public decimal Price
		{
			get { return HelperObject.ObjectToDecimal(Row["Price"]); }
			set { Row["Price"] = value; SetNewCalculator(); }
		}
		
		public int Stock
		{
			get { return HelperObject.ObjectToInt(Row["Stock"]); }
		}
		public string StockCode
		{
			get { return HelperObject.ObjectToString(Row["StockCode"]); }
		}
		
		public enumStockControl StockStockControl
		{
			get { return (enumStockControl)HelperObject.ObjectToInt(Row["StockStockControl"]); }
		}
		public enumStockPurchaseControl StockPurchaseControl
		{
			get { return (enumStockPurchaseControl)HelperObject.ObjectToInt(Row["StockPurchaseControl"]); }
		}
		public string StockFullDescription
		{
			get { return HelperObject.ObjectToString(Row["StockFullDescription"]); }
		}
		public decimal StockSellingPrice
		{
			get { return HelperObject.ObjectToDecimal(Row["StockSellingPrice"]); }
		}
		public bool StockIsKit
		{
			get { return HelperObject.ObjectToBool(Row["StockIsKit"]); }
		}
		public bool StockIsComponent
		{
			get { return HelperObject.ObjectToBool(Row["StockIsComponent"]); }
		}

		/// <summary>
		/// Each amount getter builds the calculator on first use and then reuses it. Only the three
		/// setters and SetTax replace it, so direct writes to the Quantity or tax columns are not
		/// reflected until one of them runs.
		/// </summary>
		public decimal GrossAmount
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.GrossAmount;
			}
		}
		public decimal DiscountAmount
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.DiscountAmount;
			}
		}
		public decimal DiscountedPrice
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.DiscountedPrice;
			}
		}
		/// <summary>
		/// Returns the text that SetNewCalculator stored, which stays empty until a calculation has
		/// run.
		/// </summary>
		public string DiscountPercentPresentation
		{
			get
			{
				return HelperObject.ObjectToString(Row["DiscountPercentPresentation"]);
			}
		}


		//these totals each need for the calculator to have been initiated but we have to make sure of this before exposing the total we need
		public decimal ExcludingTaxAmount
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.ExcludingTaxAmount;
			}
		}
		public decimal TaxAmount1
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.TaxAmount1;
			}
		}
		public decimal TaxAmount2
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.TaxAmount2;
			}
		}
		public decimal TaxAmount3
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.TaxAmount3;
			}
		}
		/// <summary>
		/// Sums the three tax getters, and each of them may build the calculator first.
		/// </summary>
		public decimal TotalTaxAmount
		{
			get { return TaxAmount1 + TaxAmount2 + TaxAmount3; }
		}
		public decimal IncludingTaxAmount
		{
			get
			{
				if (lineCalculator == null)
				{
					SetNewCalculator();
				}
				return lineCalculator.IncludingTaxAmount;
			}
		}



		/// <summary>
		/// ReceivedToday and ReturnedToday are in-memory columns from AddNonDBColumnsToTable and
		/// are not in the stored column list.
		/// </summary>
		public decimal ReceivedToday
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivedToday"]); }
			set { Row["ReceivedToday"] = value; }
		}

		public decimal ReturnedToday
		{
			get { return HelperObject.ObjectToDecimal(Row["ReturnedToday"]); }
			set { Row["ReturnedToday"] = value; }
		}

		public int SalesQuoteLine
		{
			get { return HelperObject.ObjectToInt(Row["SalesQuoteLine"]); }
			set { Row["SalesQuoteLine"] = value; }
		}

		public decimal ReceivableDiscountPercent
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableDiscountPercent"]); }
			set { Row["ReceivableDiscountPercent"] = value; }
		}

		public decimal ReceivableMargin
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableMargin"]); }
			set { Row["ReceivableMargin"] = value; }
		}

		public decimal ReceivablePrice
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivablePrice"]); }
			set { Row["ReceivablePrice"] = value; }
		}


		//-------------------
		//static
		//-------------------
		public static DataTable ConstructDataTable()
		{
			DataTable result = new DataTable("PurchaseOrderLine");
			AddColumnsToTable(result, DBColumnDefinitions);
			AddNonDBColumnsToTable(result);
			return result;
		}

		/// <summary>
		/// Stored columns of a purchase order line; anything added by AddNonDBColumnsToTable is
		/// absent here.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PurchaseOrder", SqlDbType.Int),
			new VeldazoDBColumn("ExpectedDeliveryDate", SqlDbType.DateTime),
			new VeldazoDBColumn("NotYetSuppliedQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OverridePurchasesGeneralLedgerAccount", SqlDbType.Int),			
			new VeldazoDBColumn("Price", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("DiscountPercent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SortOrder", SqlDbType.Int),
			new VeldazoDBColumn("Stock", SqlDbType.Int),
			new VeldazoDBColumn("SuppliedQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SupplierContractRef", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("SupplierNotes", SqlDbType.VarChar, 2048),
			new VeldazoDBColumn("SupplierPackSize", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Tax", SqlDbType.Int),
			new VeldazoDBColumn("SalesQuoteLine", SqlDbType.Int),
			new VeldazoDBColumn("ReceivableDiscountPercent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableMargin", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivablePrice", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Rebate", SqlDbType.Int)
		};
	}
}
