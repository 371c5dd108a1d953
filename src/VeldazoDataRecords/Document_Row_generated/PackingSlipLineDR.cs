/*
 * Wraps one packing slip line DataRow and derives its money amounts from price, discount and tax
 * settings copied off a linked sales order line. SetSalesOrderLineIncludingTaxAndStock copies
 * those settings into extra in-memory columns, which AddNonDBColumnsToTable must first have added
 * to the table. SetNewCalculator then builds a HelperMath.LineCalculator and writes its results
 * back into the row. The calculator is cached in a field: amount getters build it on first use,
 * and the Quantity and SalesOrderLinePrice setters rebuild it. Other edits to the row leave the
 * cached results unchanged. DBColumnDefinitions lists a separate set of columns, none of them
 * among the added ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo {
	public class PackingSlipLineDR : VeldazoDR {
		/// <summary>
		/// Only stores the row; no calculator exists until an amount is first read, or until a
		/// price, quantity or sales order line is set.
		/// </summary>
		public PackingSlipLineDR(DataRow row) {
			Row = row;
		}
		/// <summary>
		/// Adds the in-memory columns that SetSalesOrderLineIncludingTaxAndStock fills and
		/// SetNewCalculator reads and writes. Call it once per table before either runs: indexing a
		/// DataRow by a missing column name throws ArgumentException, and adding a name twice
		/// throws DuplicateNameException.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table) {
			table.Columns.Add(new DataColumn("TaxRate1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate3", typeof(decimal)));
			// Decimal places are typed decimal here, but SetNewCalculator reads them back through
			// HelperObject.ObjectToInt before handing them to the calculator.
			table.Columns.Add(new DataColumn("TaxDecimalPlace1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace3", typeof(decimal)));
			table.Columns.Add(new DataColumn("Tax2IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax2", typeof(bool)));
            table.Columns.Add(new DataColumn("SalesOrder", typeof(int)));
            table.Columns.Add(new DataColumn("SalesOrderLineTax", typeof(int)));
            table.Columns.Add(new DataColumn("SalesOrderLinePrice", typeof(decimal)));
            table.Columns.Add(new DataColumn("SalesOrderLineDiscountPercent", typeof(decimal)));
            table.Columns.Add(new DataColumn("SalesOrderLineCostPriceMarginReport", typeof(decimal)));
            table.Columns.Add(new DataColumn("SalesOrderLineClientNotes", typeof(string)));
            table.Columns.Add(new DataColumn("StockCodeDescriptionAndClientNotes", typeof(string)));
            table.Columns.Add(new DataColumn("SalesOrderLineOverrideClientOrderNo", typeof(string)));
            table.Columns.Add(new DataColumn("SalesOrderLineSortOrder", typeof(int)));
            table.Columns.Add(new DataColumn("StockCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockPowerbaseCode", typeof(string)));            
            table.Columns.Add(new DataColumn("StockBrand", typeof(string)));
            table.Columns.Add(new DataColumn("StockDescriptionLineOne", typeof(string)));
            table.Columns.Add(new DataColumn("StockStockControl", typeof(enumStockControl)));
            table.Columns.Add(new DataColumn("StockUnitDescription", typeof(string)));
            // Output columns, overwritten from the calculator every time SetNewCalculator runs, so
            // they hold the figures for the inputs at the last rebuild.
            table.Columns.Add(new DataColumn("GrossAmount", typeof (decimal)));
			table.Columns.Add(new DataColumn("DiscountAmount", typeof (decimal)));
            table.Columns.Add(new DataColumn("DiscountPercentPresentation", typeof(string)));
            table.Columns.Add(new DataColumn("ExcludingTaxAmount", typeof (decimal)));
			table.Columns.Add(new DataColumn("TaxAmount1", typeof (decimal)));
			table.Columns.Add(new DataColumn("TaxAmount2", typeof (decimal)));
			table.Columns.Add(new DataColumn("TaxAmount3", typeof (decimal)));
			table.Columns.Add(new DataColumn("TotalTaxAmount", typeof (decimal)));
			table.Columns.Add(new DataColumn("IncludingTaxAmount", typeof (decimal)));
			table.Columns.Add(new DataColumn("DiscountedPrice", typeof (decimal)));
		}
		/// <summary>
		/// Rebuilds the cached calculator from the row's current quantity, price, discount percent
		/// and three tax settings, then copies each result into the output columns. Cells are
		/// converted through HelperObject first. Because this writes to the added columns, it fails
		/// on a row whose table never had AddNonDBColumnsToTable applied.
		/// </summary>
		private void SetNewCalculator(){
			decimal taxRate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
			decimal taxRate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
			decimal taxRate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);
			int taxDecimalPlace1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
			int taxDecimalPlace2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
			int taxDecimalPlace3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);
			bool tax2IncludesTax1 = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
			bool tax3IncludesTax1 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
			bool tax3IncludesTax2 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);
			lineCalculator = new HelperMath.LineCalculator(
				Quantity,
				SalesOrderLinePrice,
				SalesOrderLineDiscountPercent,
				taxRate1,
				taxDecimalPlace1,
				taxRate2,
				taxDecimalPlace2,
				tax2IncludesTax1,
				taxRate3,
				taxDecimalPlace3,
				tax3IncludesTax1,
				tax3IncludesTax2,
				3);
            Row["GrossAmount"] = lineCalculator.GrossAmount;
            Row["DiscountAmount"] = lineCalculator.DiscountAmount;
            // The discount text is not a calculator result; it comes from the
            // DiscountPercentPresentation getter, formatted from the row's discount percent.
            Row["DiscountPercentPresentation"] = DiscountPercentPresentation;
            Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
            Row["TaxAmount1"] = lineCalculator.TaxAmount1;
            Row["TaxAmount2"] = lineCalculator.TaxAmount2;
            Row["TaxAmount3"] = lineCalculator.TaxAmount3;
            // The stored total is the calculator's own TotalTaxAmount, while the TotalTaxAmount
            // property below adds the three tax getters itself.
            Row["TotalTaxAmount"] = lineCalculator.TotalTaxAmount;
            Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
            Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
        }
        /// <summary>
        /// Null until the first amount read or the first rebuilding call; after that it holds
        /// results for the inputs as they stood at that moment.
        /// </summary>
        private HelperMath.LineCalculator lineCalculator;
        public decimal GrossAmount {
            get {
                // Lazy build: whichever amount getter runs first creates the calculator, and later
                // getters reuse the same instance and results.
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.GrossAmount;
            }
        }
        public decimal DiscountAmount {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.DiscountAmount;
            }
        }
        /// <summary>
        /// Recomputed on each read straight from the row, independent of the calculator. Zero gives
        /// an empty string. Otherwise the "#.00" format gives two decimals and no leading zero, so
        /// 12.5 becomes "12.50" and 0.5 becomes ".50", using the current culture's decimal
        /// separator.
        /// </summary>
        public string DiscountPercentPresentation {
            get {
                decimal discountPercent = HelperObject.ObjectToDecimal(Row["SalesOrderLineDiscountPercent"]);
                if (discountPercent != 0) {
                    return discountPercent.ToString("#.00");
                }
                else {
                    return "";
                }
            }
        }
        public decimal ExcludingTaxAmount {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.ExcludingTaxAmount;
            }
        }
        public decimal TaxAmount1 {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.TaxAmount1;
            }
        }
        public decimal TaxAmount2 {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.TaxAmount2;
            }
        }
        public decimal TaxAmount3 {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.TaxAmount3;
            }
        }
        public decimal TotalTaxAmount {
            get {
                // Sums the three tax getters, the first of which builds the calculator if it does
                // not exist yet.
                return TaxAmount1 + TaxAmount2 + TaxAmount3;
            }
        }
        public decimal IncludingTaxAmount {
            get {
                if (lineCalculator == null) {
                    SetNewCalculator();
                }
                return lineCalculator.IncludingTaxAmount;
            }
        }
        /// <summary>
        /// Not part of the calculator: it reads the copied cost price on every call and rounds cost
        /// times quantity to 2 places. decimal.Round's default is banker's rounding, so a cost of
        /// 0.3125 on quantity 2 gives 0.625, which rounds to 0.62.
        /// </summary>
        public decimal CostAmount{
            get{
                decimal costPrice=HelperObject.ObjectToDecimal(Row["SalesOrderLineCostPriceMarginReport"]);
				return decimal.Round(costPrice * Quantity, 2);
			}
		}
		public decimal SalesOrderLinePrice {
			get {
                return HelperObject.ObjectToDecimal(Row["SalesOrderLinePrice"]);
            }
			// Writing the price rebuilds the calculator at once, so the output columns and amount
			// getters follow the new price immediately.
			set {
                Row["SalesOrderLinePrice"] = value;
                SetNewCalculator();
            }
		}
		public decimal DiscountedPrice {
			get {
				if (lineCalculator == null) {
					SetNewCalculator();
				}
				return lineCalculator.DiscountedPrice;
			}
		}
		/// <summary>
		/// Read-only here; in this class the value is written only by
		/// SetSalesOrderLineIncludingTaxAndStock.
		/// </summary>
		public decimal SalesOrderLineDiscountPercent {
			get {
                return HelperObject.ObjectToDecimal(Row["SalesOrderLineDiscountPercent"]);
            }
		}
		/// <summary>
		/// Copies price, discount, cost, notes, sort order, tax settings and stock details from a
		/// sales order line into this row, and links the row to it through SalesOrderLine. Tax and
		/// stock values are read straight off that line's DataRow, so the row must carry those
		/// columns. A null argument skips all copying but still rebuilds the calculator from
		/// whatever the row already holds.
		/// </summary>
		public void SetSalesOrderLineIncludingTaxAndStock(SalesOrderLineDR salesOrderLineDR) {
			if (salesOrderLineDR != null) {
				Row["SalesOrderLine"] = salesOrderLineDR.Oid;
				Row["SalesOrderLinePrice"] = salesOrderLineDR.Price;
                Row["SalesOrderLineDiscountPercent"] = salesOrderLineDR.DiscountPercent;
                Row["SalesOrderLineCostPriceMarginReport"] = salesOrderLineDR.CostPriceMarginReport;
                Row["SalesOrderLineClientNotes"] = salesOrderLineDR.ClientNotes;
                Row["StockCodeDescriptionAndClientNotes"] = salesOrderLineDR.StockCodeDescriptionAndClientNotes;
                Row["SalesOrderLineOverrideClientOrderNo"] = salesOrderLineDR.OverrideClientOrderNo;
                Row["SalesOrderLineSortOrder"] = salesOrderLineDR.SortOrder;
                DataRow salesOrderLineDataRow = salesOrderLineDR.Row;
                Row["SalesOrder"] = salesOrderLineDR.SalesOrder;
                Row["SalesOrderLineTax"] = salesOrderLineDataRow["Tax"];
                Row["TaxRate1"] = salesOrderLineDataRow["TaxRate1"];
                Row["TaxRate2"] = salesOrderLineDataRow["TaxRate2"];
                Row["TaxRate3"] = salesOrderLineDataRow["TaxRate3"];
                Row["TaxDecimalPlace1"] = salesOrderLineDataRow["TaxDecimalPlace1"];
                Row["TaxDecimalPlace2"] = salesOrderLineDataRow["TaxDecimalPlace2"];
                Row["TaxDecimalPlace3"] = salesOrderLineDataRow["TaxDecimalPlace3"];
                Row["Tax2IncludesTax1"] = salesOrderLineDataRow["Tax2IncludesTax1"];
                Row["Tax3IncludesTax1"] = salesOrderLineDataRow["Tax3IncludesTax1"];
                Row["Tax3IncludesTax2"] = salesOrderLineDataRow["Tax3IncludesTax2"];
                Row["StockCode"] = salesOrderLineDataRow["StockCode"];
                Row["StockPowerbaseCode"] = salesOrderLineDataRow["StockPowerbaseCode"];
                Row["StockBrand"] = salesOrderLineDataRow["StockBrand"];
				Row["StockDescriptionLineOne"] = salesOrderLineDataRow["StockDescriptionLineOne"];
				Row["StockUnitDescription"] = salesOrderLineDataRow["StockUnitDescription"];
                Row["StockStockControl"] = salesOrderLineDataRow["StockStockControl"];
				// This second write replaces the value set from the
				// StockCodeDescriptionAndClientNotes property above with the raw column of the
				// sales order line's row.
				Row["StockCodeDescriptionAndClientNotes"] = salesOrderLineDataRow["StockCodeDescriptionAndClientNotes"];
				// NettPrice is a stored column, so the discounted price captured here stays as it
				// was if the price or quantity later changes.
				Row["NettPrice"] = salesOrderLineDR.DiscountedPrice;
			}
			// Runs after the copy so that the calculator sees the new price, discount and tax
			// settings.
			SetNewCalculator();
		}
        public override VeldazoDBColumn[] GetColumnDefinitions {
            get {
                return PackingSlipLineDR.DBColumnDefinitions;
            }
        }
        /// <summary>
        /// Static array shared by every line; GetColumnDefinitions returns this same instance, so
        /// changing an element changes it for all lines.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions=new VeldazoDBColumn[]{
            new VeldazoDBColumn(@"OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn(@"OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn(@"PackingSlip", SqlDbType.Int),
            new VeldazoDBColumn(@"SalesOrderLine", SqlDbType.Int),
            new VeldazoDBColumn(@"Quantity", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn(@"TradeAllocated", SqlDbType.Bit),
            new VeldazoDBColumn(@"InvoiceTaxRoundingAmount", SqlDbType.Decimal),
            new VeldazoDBColumn(@"NettPrice", SqlDbType.Decimal, 0, false)
        };

		public decimal InvoiceTaxRoundingAmount {
			get {
				return HelperObject.ObjectToDecimal(Row["InvoiceTaxRoundingAmount"]);
            }
			set {
				Row["InvoiceTaxRoundingAmount"] = value;
            }
		}
		public int Oid {
			get {
				return HelperObject.ObjectToInt(Row["OID"]);
            }
		}
		public int OptimisticLockField {
			get {
				// Unlike the other getters, this casts directly instead of going through
				// HelperObject, so a DBNull cell throws InvalidCastException.
				return (int)Row["OptimisticLockField"];
            }
		}
		public int PackingSlip {
			get {
				return HelperObject.ObjectToInt(Row["PackingSlip"]);
            }
			set {
				Row["PackingSlip"] = value;
            }
		}
		public decimal Quantity {
			get {
                return HelperObject.ObjectToDecimal(Row["Quantity"]);
            }
			// Changing the quantity rebuilds the calculator and rewrites the output columns.
			// CostAmount needs no rebuild because it reads Quantity on each call.
			set {
				Row["Quantity"] = value;
				SetNewCalculator();
			}
		}

		public int SalesOrderLine {
			get {
                return HelperObject.ObjectToInt(Row["SalesOrderLine"]);
            }
		}
		public bool TradeAllocated {
			get {
                return HelperObject.ObjectToBool(Row["TradeAllocated"]);
            }
			set {
				Row["TradeAllocated"] = value;
            }
		}
		/// <summary>
		/// Set from the sales order line's DiscountedPrice during the copy; the price and quantity
		/// setters do not touch it.
		/// </summary>
		public decimal NettPrice {
			get {
                return HelperObject.ObjectToDecimal(Row["NettPrice"]);
            }
			set {
				Row["NettPrice"] = value;
            }
		}
        public string StockCodeDescriptionAndClientNotes {
            get {
                return HelperObject.ObjectToString(Row["StockCodeDescriptionAndClientNotes"]);
            }
        }
        public string StockUnitDescription {
            get {
                return HelperObject.ObjectToString(Row["StockUnitDescription"]);
            }
        }
        public string SalesOrderLineOverrideClientOrderNo {
            get {
                return HelperObject.ObjectToString(Row["SalesOrderLineOverrideClientOrderNo"]);
            }
        }
        public int SalesOrderLineSortOrder {
            get {
                return HelperObject.ObjectToInt(Row["SalesOrderLineSortOrder"]);
            }
        }
        public string StockPowerbaseCode {
            get {
                return HelperObject.ObjectToString(Row["StockPowerbaseCode"]);
            }
        }
        public int SalesOrderLineTax {
            get {
                return HelperObject.ObjectToInt(Row["SalesOrderLineTax"]);
            }
        }
        public int SalesOrder {
            get {
                return HelperObject.ObjectToInt(Row["SalesOrder"]);
            }
        }
	}
}
