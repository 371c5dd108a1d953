/*
 * Wraps one payable invoice line DataRow, keeps its money columns in step with a LineCalculator
 * and carries display copies of related tax, stock, branch, department and delivery note details.
 * The Set methods copy fields from related records into the row. Only SetTax and the Quantity,
 * Price and DiscountPercent setters rebuild the calculator, which writes its results into the
 * computed columns. Amount getters build the calculator on first read and reuse it afterwards, so
 * Row values changed elsewhere are not reflected until a rebuild.
 */
using System;
using System.Data;

using static Veldazo.HelperMath;

namespace Veldazo
{
    public class PayableInvoiceLineDR : VeldazoDR
    {
        /// <summary>
        /// Cached calculator, null for a freshly made wrapper and replaced whole on each rebuild;
        /// it is never updated in place.
        /// </summary>
        private LineCalculator lineCalculator;

        /// <summary>
        /// No calculation happens here; until a rebuild runs, the computed columns keep whatever
        /// values the row already had.
        /// </summary>
        public PayableInvoiceLineDR(DataRow row)
        {
            base.Row = row;
        }

        /// <summary>
        /// Stored columns only. Tax, Stock and DeliveryNoteLine hold ids, while the details the
        /// calculator and displays use are copied into the non-DB columns by the Set methods.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID",							SqlDbType.Int,0,false, true),
			new VeldazoDBColumn("PayableInvoice",				SqlDbType.Int),
			new VeldazoDBColumn("SortOrder", 					SqlDbType.Int),
			new VeldazoDBColumn("DeliveryNoteLine",				SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount",			SqlDbType.Int),
			new VeldazoDBColumn("OverrideBranch", 				SqlDbType.Int),
			new VeldazoDBColumn("OverrideDepartment", 			SqlDbType.Int),
            new VeldazoDBColumn("Stock",						SqlDbType.Int),
            new VeldazoDBColumn("Description",					SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Quantity",						SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Price",						SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("DiscountPercent", 				SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Tax",							SqlDbType.Int),
			new VeldazoDBColumn("CalulatedLocalCurrencyUnitCost",		SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Rebate", SqlDbType.Int)
		};

        /// <summary>
        /// Adds the tax inputs for SetNewCalculator, the stock, branch, department and delivery
        /// note copies, and the six computed amount columns. Every table used with this class needs
        /// all of them, because the properties and Set methods index Row by name and the DataRow
        /// indexer throws for a missing column.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            VeldazoDR.AddColumnToTable(table, "TaxCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "TaxRate1", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TaxRate2", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TaxRate3", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace1", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace2", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TaxDecimalPlace3", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "Tax2IncludesTax1", typeof(bool));
            VeldazoDR.AddColumnToTable(table, "Tax3IncludesTax1", typeof(bool));
            VeldazoDR.AddColumnToTable(table, "Tax3IncludesTax2", typeof(bool));

            VeldazoDR.AddColumnToTable(table, "StockCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockBrand", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockManufactureMarking", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockFullDescription", typeof(string));
            // Typed as the enum itself, so SetStock stores StockControl values directly.
            VeldazoDR.AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));

            VeldazoDR.AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DiscountAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "GrossAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLineQuantity", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLinePurchaseOrderLine", typeof(int));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLinePurchaseOrderLinePrice", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLinePurchaseOrderLineDiscountPercent", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLinePurchaseOrderLineSupplierContractRef", typeof(string));
            VeldazoDR.AddColumnToTable(table, "DeliveryNoteLinePurchaseOrderLineRebate", typeof(int));

            VeldazoDR.AddColumnToTable(table, "BranchCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "BranchDescription", typeof(string));

            VeldazoDR.AddColumnToTable(table, "DepartmentCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "DepartmentDescription", typeof(string));

            VeldazoDR.AddColumnToTable(table, "DeliveryNote", typeof(int));
        }

        /// <summary>
        /// Rebuilds from current row values: tax settings are read straight from Row, and quantity,
        /// price and discount come through their getters. Callers therefore write their input into
        /// Row first. For example, setting Quantity to 4 stores 4, then a fresh LineCalculator
        /// receives 4, the stored Price and DiscountPercent, and the tax settings copied in by
        /// SetTax.
        /// </summary>
        private void SetNewCalculator()
        {
            decimal taxRate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
            decimal taxRate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
            decimal taxRate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);

            int taxDecimalPlace1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
            int taxDecimalPlace2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
            int taxDecimalPlace3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);

            bool tax2IncludesTax1 = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
            bool tax3IncludesTax1 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
            bool tax3IncludesTax2 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);

            // Each tax rate is followed by its decimal place, with the inclusion flags after the
            // rate they belong to; same-typed arguments swapped here would still compile.
            lineCalculator = new LineCalculator(this.Quantity, this.Price, this.DiscountPercent, taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2, 3);
            // Writes the new figures into the row so anything reading the DataRow agrees with the
            // properties; this is the only place these six columns are written.
            Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
            Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
            Row["TotalTaxAmount"] = lineCalculator.TotalTaxAmount;
            Row["DiscountAmount"] = lineCalculator.DiscountAmount;
            Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
            Row["GrossAmount"] = lineCalculator.GrossAmount;
        }

        /// <summary>
        /// Builds the calculator on first access, which also fills the computed columns. Afterwards
        /// the cached value is returned without checking whether Row changed.
        /// </summary>
        public decimal GrossAmount
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.GrossAmount;
            }
        }

        public decimal DiscountAmount
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.DiscountAmount;
            }
        }

        public decimal DiscountedPrice
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.DiscountedPrice;
            }
        }

        public decimal ExcludingTaxAmount
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.ExcludingTaxAmount;
            }
        }

        /// <summary>
        /// Per-level tax exists only on the calculator; no row column stores the three levels
        /// separately.
        /// </summary>
        public decimal TaxAmount1
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.TaxAmount1;
            }
        }

        public decimal TaxAmount2
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.TaxAmount2;
            }
        }

        public decimal TaxAmount3
        {
            get
            {
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.TaxAmount3;
            }
        }

        /// <summary>
        /// Sums the three level properties, each of which triggers the lazy build if needed; for
        /// example 2.00 + 0.30 + 0 gives 2.30. The row's TotalTaxAmount column is filled from
        /// lineCalculator.TotalTaxAmount instead.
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
                if (lineCalculator == null) SetNewCalculator();
                return lineCalculator.IncludingTaxAmount;
            }
        }

        /// <summary>
        /// Copies the tax record's id, code, rates, places and inclusion flags, then rebuilds so
        /// the amounts use them immediately. A null tax leaves the row and the amounts unchanged.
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

        /// <summary>
        /// Copies the stock id and its display fields into the row. It does not touch Quantity,
        /// Price or the calculator, and a null stock leaves every stock column as it was.
        /// </summary>
        public void SetStock(StockDR stockDR)
        {
            if (stockDR != null)
            {
                Row["Stock"] = stockDR.Oid;
                Row["StockCode"] = stockDR.Code;
                Row["StockBrand"] = stockDR.Brand;
                Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
                Row["StockFullDescription"] = stockDR.FullDescription;
                Row["StockStockControl"] = stockDR.StockControl;
            }
        }

        /// <summary>
        /// The id goes through OverrideBranch and the code and description into display columns; a
        /// null branch clears nothing.
        /// </summary>
        public void SetBranch(BranchDR branchDR)
        {
            if (branchDR != null)
            {
                OverrideBranch = branchDR.Oid;
                Row["BranchCode"] = branchDR.Code;
                Row["BranchDescription"] = branchDR.Description;
            }
        }

        /// <summary>
        /// Same pattern as SetBranch, writing the stored OverrideDepartment column through its
        /// property.
        /// </summary>
        public void SetDepartment(DepartmentDR departmentDR)
        {
            if (departmentDR != null)
            {
                OverrideDepartment = departmentDR.Oid;
                Row["DepartmentCode"] = departmentDR.Code;
                Row["DepartmentDescription"] = departmentDR.Description;
            }
        }

        /// <summary>
        /// Copies the delivery note line id, its quantity, its purchase order line details and the
        /// delivery note id into the row. Quantity, Price and DiscountPercent are not set from
        /// these, so the calculator and amounts stay as they were; the copied purchase order price
        /// and discount sit in separate columns. A null argument changes nothing.
        /// </summary>
        public void SetDeliveryNoteLine(DeliveryNoteLineDR deliveryNoteLineDR)
        {
            if (deliveryNoteLineDR != null)
            {
                Row["DeliveryNoteLine"] = deliveryNoteLineDR.Oid;
                Row["DeliveryNoteLineQuantity"] = deliveryNoteLineDR.Quantity;
                Row["DeliveryNoteLinePurchaseOrderLine"] = deliveryNoteLineDR.PurchaseOrderLine;
                Row["DeliveryNoteLinePurchaseOrderLinePrice"] = deliveryNoteLineDR.PurchaseOrderLinePrice;
                Row["DeliveryNoteLinePurchaseOrderLineDiscountPercent"] = deliveryNoteLineDR.PurchaseOrderLineDiscountPercent;
                Row["DeliveryNoteLinePurchaseOrderLineSupplierContractRef"] = deliveryNoteLineDR.PurchaseOrderLineSupplierContractRef;
                Row["DeliveryNoteLinePurchaseOrderLineRebate"] = deliveryNoteLineDR.PurchaseOrderLineRebate;
                Row["DeliveryNote"] = deliveryNoteLineDR.DeliveryNote;
            }
        }

        #region "interface methods"

        /// <summary>
        /// Reports only the stored columns, so DeliveryNote and the other non-DB columns are not
        /// listed.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #endregion

        #region "properties"

        /// <summary>
        /// Stored as given under its column name as spelled; nothing in this class computes it from
        /// Price or the calculator.
        /// </summary>
        public decimal CalulatedLocalCurrencyUnitCost
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["CalulatedLocalCurrencyUnitCost"]);
            }
            set
            {
                Row["CalulatedLocalCurrencyUnitCost"] = value;
            }
        }

        /// <summary>
        /// Setting only the id leaves the copied delivery note line columns and DeliveryNote
        /// unchanged; SetDeliveryNoteLine updates them together.
        /// </summary>
        public int DeliveryNoteLine
        {
            get
            {
                return HelperObject.ObjectToInt(Row["DeliveryNoteLine"]);
            }
            set
            {
                Row["DeliveryNoteLine"] = value;
            }
        }

        public string Description
        {
            get
            {
                return HelperObject.ObjectToString(Row["Description"]);
            }
            set
            {
                Row["Description"] = value;
            }
        }

        /// <summary>
        /// Stores first and then rebuilds, since SetNewCalculator reads the discount back from Row;
        /// the reverse order would compute from the old value.
        /// </summary>
        public decimal DiscountPercent
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["DiscountPercent"]);
            }
            set
            {
                Row["DiscountPercent"] = value;
                SetNewCalculator();
            }
        }

        public int GeneralLedgerAccount
        {
            get
            {
                return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]);
            }
            set
            {
                Row["GeneralLedgerAccount"] = value;
            }
        }

        public int Oid
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OID"]);
            }
        }

        public int OverrideBranch
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OverrideBranch"]);
            }
            set
            {
                Row["OverrideBranch"] = value;
            }
        }

        public int OverrideDepartment
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OverrideDepartment"]);
            }
            set
            {
                Row["OverrideDepartment"] = value;
            }
        }

        public int PayableInvoice
        {
            get
            {
                return HelperObject.ObjectToInt(Row["PayableInvoice"]);
            }
            set
            {
                Row["PayableInvoice"] = value;
            }
        }

        /// <summary>
        /// Same store-then-rebuild order as DiscountPercent, so a price change refreshes all six
        /// computed columns.
        /// </summary>
        public decimal Price
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["Price"]);
            }
            set
            {
                Row["Price"] = value;
                SetNewCalculator();
            }
        }

        public decimal Quantity
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["Quantity"]);
            }
            set
            {
                Row["Quantity"] = value;
                SetNewCalculator();
            }
        }

        public int SortOrder
        {
            get
            {
                return HelperObject.ObjectToInt(Row["SortOrder"]);
            }
            set
            {
                Row["SortOrder"] = value;
            }
        }

        /// <summary>
        /// Stores the id alone; the stock code, brand and description columns change only through
        /// SetStock.
        /// </summary>
        public int Stock
        {
            get
            {
                return HelperObject.ObjectToInt(Row["Stock"]);
            }
            set
            {
                Row["Stock"] = value;
            }
        }

        /// <summary>
        /// Stores the id alone, leaving the rate columns and the calculator untouched, so amounts
        /// keep following the previous tax until SetTax runs.
        /// </summary>
        public int Tax
        {
            get
            {
                return HelperObject.ObjectToInt(Row["Tax"]);
            }
            set
            {
                Row["Tax"] = value;
            }
        }

        /// <summary>
        /// Read-only and not a stored column; within this class it is filled only by
        /// SetDeliveryNoteLine.
        /// </summary>
        public int DeliveryNote
        {
            get
            {
                return HelperObject.ObjectToInt(Row["DeliveryNote"]);
            }
        }

        /// <summary>
        /// Stored column set only through this property; SetDeliveryNoteLine copies the purchase
        /// order line's rebate into DeliveryNoteLinePurchaseOrderLineRebate instead.
        /// </summary>
        public int Rebate
        {
            get
            {
                return HelperObject.ObjectToInt(Row["Rebate"]);
            }
            set
            {
                Row["Rebate"] = value;
            }
        }
        #endregion
    }
}
