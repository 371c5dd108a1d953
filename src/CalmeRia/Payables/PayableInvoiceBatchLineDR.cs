/*
 * Wraps one batch line DataRow and keeps its money columns in step with a LineCalculator built
 * from the row's quantity, price, discount and tax settings. SetTax, SetBranch, SetDepartment and
 * SetGeneralLedger copy a related record's id and details into the row. Only SetTax and the
 * Quantity, Price and DiscountPercent setters rebuild the calculator, which then writes its
 * results back into the row's computed columns. The amount getters build a calculator on first use
 * and otherwise reuse the cached one, so values changed in Row by other code are not seen until
 * one of those rebuild paths runs.
 */
using System;
using System.Data;

using static Veldazo.HelperMath;

namespace Veldazo
{
    public class PayableInvoiceBatchLineDR : VeldazoDR
    {
        /// <summary>
        /// Cached calculator, null after construction and replaced whole by each SetNewCalculator
        /// call. A new wrapper over the same row starts null and so recomputes from the row's
        /// current values on its first amount read.
        /// </summary>
        private LineCalculator lineCalculator;

        /// <summary>
        /// Computes nothing; the row's computed columns keep whatever they held until a setter,
        /// SetTax or the first amount getter runs SetNewCalculator.
        /// </summary>
        public PayableInvoiceBatchLineDR(DataRow row)
        {
            base.Row = row;
        }

        /// <summary>
        /// Only these columns are stored. Tax holds just an id, while the rates the calculator
        /// needs sit in the non-DB columns below, so until SetTax or other code fills those, the
        /// calculator gets whatever HelperObject returns for unset values.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID",							SqlDbType.Int,0,false, true),
			new VeldazoDBColumn("PayableInvoiceBatch",			SqlDbType.Int),
			new VeldazoDBColumn("SortOrder", 					SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount",			SqlDbType.Int),
			new VeldazoDBColumn("OverrideBranch", 				SqlDbType.Int),
			new VeldazoDBColumn("OverrideDepartment", 			SqlDbType.Int),
            new VeldazoDBColumn("Description",					SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Quantity",						SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Price",						SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("DiscountPercent", 				SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Tax",							SqlDbType.Int)
		};

        /// <summary>
        /// The tax columns here feed SetNewCalculator and the six amount columns receive its
        /// results, so any table used with this class needs all of them; the DataRow indexer throws
        /// when a column name is missing.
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

            VeldazoDR.AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DiscountAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "GrossAmount", typeof(decimal));

            VeldazoDR.AddColumnToTable(table, "BranchCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "BranchDescription", typeof(string));

            VeldazoDR.AddColumnToTable(table, "DepartmentCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "DepartmentDescription", typeof(string));

            VeldazoDR.AddColumnToTable(table, "GeneralLedgerAccountCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "GeneralLedgerAccountDescription", typeof(string));
        }

        /// <summary>
        /// Reads the tax settings straight from Row and the quantity, price and discount through
        /// their getters, so the new input must already be in Row when this runs. For example,
        /// setting Price to 12 stores 12 first; this then passes 12, the stored Quantity and
        /// DiscountPercent, and the three rates, places and inclusion flags to a fresh
        /// LineCalculator.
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

            // Arguments are positional: each rate is followed by its decimal place, and the
            // inclusion flags follow the rate they belong to. Swapping two of the same type still
            // compiles but feeds the calculator the wrong settings.
            lineCalculator = new LineCalculator(this.Quantity, this.Price, this.DiscountPercent, taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2, 3);
            // Copies the results into the row so code reading the DataRow sees the same figures as
            // the properties; these columns are written only during a rebuild.
            Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
            Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
            Row["TotalTaxAmount"] = lineCalculator.TotalTaxAmount;
            Row["DiscountAmount"] = lineCalculator.DiscountAmount;
            Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
            Row["GrossAmount"] = lineCalculator.GrossAmount;
        }

        /// <summary>
        /// Lazy: builds the calculator if none exists, which also fills the row's computed columns.
        /// Later reads return the cached figure even if Row was changed directly in between.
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
        /// Per-level tax comes only from the calculator; no row column holds the three levels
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
        /// Adds the three level properties, each of which triggers the lazy build if needed; for
        /// example 1.50 + 0 + 0.25 gives 1.75. Row["TotalTaxAmount"] is filled from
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
        /// Copies the tax record's id, code, rates, decimal places and inclusion flags into the
        /// row, then rebuilds so the amounts reflect the new rates at once. A null argument changes
        /// nothing and leaves the old tax and amounts in place.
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
        /// Writes the id through OverrideBranch and the code and description into display columns;
        /// a null branch leaves all three as they were instead of clearing them.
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
        /// Same pattern for the ledger account, writing the stored GeneralLedgerAccount column
        /// through its property.
        /// </summary>
        public void SetGeneralLedger(GeneralLedgerAccountDR generalLedgerAccountDR)
        {
            if (generalLedgerAccountDR != null)
            {
                GeneralLedgerAccount = generalLedgerAccountDR.Oid;
                Row["GeneralLedgerAccountCode"] = generalLedgerAccountDR.Code;
                Row["GeneralLedgerAccountDescription"] = generalLedgerAccountDR.Description;
            }
        }

        #region "interface methods"

        /// <summary>
        /// Reports only the stored columns; the non-DB columns added by AddNonDBColumnsToTable are
        /// not included.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #endregion

        #region "properties"

        public int PayableInvoiceBatch
        {
            get
            {
                return HelperObject.ObjectToInt(Row["PayableInvoiceBatch"]);
            }
            set
            {
                Row["PayableInvoiceBatch"] = value;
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
        /// Stores first and then rebuilds, because SetNewCalculator reads DiscountPercent back from
        /// Row; reversing the two steps would compute from the old value.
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

        /// <summary>
        /// Same store-then-rebuild order as DiscountPercent and Price, so every change to one of
        /// the three inputs refreshes all amount columns.
        /// </summary>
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
        /// Stores only the id: unlike SetTax, it leaves the rate columns and the calculator as they
        /// were, so the amounts still follow the previous tax settings.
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

        #endregion
    }
}
