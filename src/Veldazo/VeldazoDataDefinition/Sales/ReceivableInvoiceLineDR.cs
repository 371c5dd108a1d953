/*
 * Wraps one receivable invoice line row and adds display columns for an override branch and
 * department. CalculateAndSetLineDetails stores the quantity, price and discount it is given,
 * passes them with up to three tax rates from a TaxDR to HelperMath.LineCalculator, and then
 * copies the calculator's amounts back into the row. SetBranch and SetDepartment are the only way
 * outside code can change OverrideBranch and OverrideDepartment, because those setters are
 * private; each method writes the id together with its code and description. This class has only a
 * DataRow constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldazo;

namespace Veldazo
{
    public class ReceivableInvoiceLineDR : VeldazoDR
    {
        public ReceivableInvoiceLineDR(System.Data.DataRow row)
        {
            Row = row;
        }

        /// <summary>
        /// Uses the base class's AddColumnToTable rather than Columns.Add. The four columns here
        /// back the Row writes in SetBranch and SetDepartment.
        /// </summary>
        public static void AddNonDBColumnsToTable(System.Data.DataTable table)
        {
            AddColumnToTable(table, "BranchCode", typeof(string));
            AddColumnToTable(table, "BranchDescription", typeof(string));
            AddColumnToTable(table, "DepartmentCode", typeof(string));
            AddColumnToTable(table, "DepartmentDescription", typeof(string));
        }

        /// <summary>
        /// The amount columns filled by CalculateAndSetLineDetails (DiscountAmount,
        /// DiscountedPrice, GrossAmount, ExcludingTaxAmount, TaxAmount1 to 3, TotalTaxAmount,
        /// IncludingTaxAmount) must all be present, or that method throws partway through.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("ReceivableInvoice", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("Stock", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("OurReference", System.Data.SqlDbType.VarChar, 70),
                new VeldazoDBColumn("YourReference", System.Data.SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
                new VeldazoDBColumn("Quantity", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("Unit", System.Data.SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Price", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("DiscountPercent", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("Tax", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("GeneralLedgerAccount", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("DiscountAmount", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("TaxAmount1", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("TaxAmount2", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("TaxAmount3", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("CostPriceMarginReport", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("DiscountedPrice", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("GrossAmount", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("ExcludingTaxAmount", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("TotalTaxAmount", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("IncludingTaxAmount", System.Data.SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("PricingReference", System.Data.SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Truck", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("OverrideBranch", System.Data.SqlDbType.Int),
                new VeldazoDBColumn("OverrideDepartment", System.Data.SqlDbType.Int)
            };

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #region Non DB Row Properties
        public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
        public int ReceivableInvoice { get { return HelperObject.ObjectToInt(Row["ReceivableInvoice"]); } set { Row["ReceivableInvoice"] = value; } }
        public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } set { Row["Stock"] = value; } }
        public string OurReference { get { return HelperObject.ObjectToString(Row["OurReference"]); } set { Row["OurReference"] = value; } }
        public string YourReference { get { return HelperObject.ObjectToString(Row["YourReference"]); } set { Row["YourReference"] = value; } }
        public string Description { get { return HelperObject.ObjectToString(Row["Description"]); } set { Row["Description"] = value; } }
        public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]); } set { Row["Quantity"] = value; } }
        public string Unit { get { return HelperObject.ObjectToString(Row["Unit"]); } set { Row["Unit"] = value; } }
        public decimal Price { get { return HelperObject.ObjectToDecimal(Row["Price"]); } set { Row["Price"] = value; } }
        public decimal DiscountedPrice { get { return HelperObject.ObjectToDecimal(Row["DiscountedPrice"]); } set { Row["DiscountedPrice"] = value; } }
        public string PricingReference { get { return HelperObject.ObjectToString(Row["PricingReference"]); } set { Row["PricingReference"] = value; } }
        public decimal DiscountPercent { get { return HelperObject.ObjectToDecimal(Row["DiscountPercent"]); } set { Row["DiscountPercent"] = value; } }
        public int Tax { get { return HelperObject.ObjectToInt(Row["Tax"]); } set { Row["Tax"] = value; } }
        public int GeneralLedgerAccount { get { return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); } set { Row["GeneralLedgerAccount"] = value; } }
        public decimal GrossAmount { get { return HelperObject.ObjectToDecimal(Row["GrossAmount"]); } set { Row["GrossAmount"] = value; } }
        public decimal DiscountAmount { get { return HelperObject.ObjectToDecimal(Row["DiscountAmount"]); } set { Row["DiscountAmount"] = value; } }
        public decimal ExcludingTaxAmount { get { return HelperObject.ObjectToDecimal(Row["ExcludingTaxAmount"]); } set { Row["ExcludingTaxAmount"] = value; } }
        public decimal TaxAmount1 { get { return HelperObject.ObjectToDecimal(Row["TaxAmount1"]); } set { Row["TaxAmount1"] = value; } }
        public decimal TaxAmount2 { get { return HelperObject.ObjectToDecimal(Row["TaxAmount2"]); } set { Row["TaxAmount2"] = value; } }
        public decimal TaxAmount3 { get { return HelperObject.ObjectToDecimal(Row["TaxAmount3"]); } set { Row["TaxAmount3"] = value; } }
        public decimal TotalTaxAmount { get { return HelperObject.ObjectToDecimal(Row["TotalTaxAmount"]); } set { Row["TotalTaxAmount"] = value; } }
        public decimal IncludingTaxAmount { get { return HelperObject.ObjectToDecimal(Row["IncludingTaxAmount"]); } set { Row["IncludingTaxAmount"] = value; } }
        public decimal CostPriceMarginReport { get { return HelperObject.ObjectToDecimal(Row["CostPriceMarginReport"]); } set { Row["CostPriceMarginReport"] = value; } }
        public int Truck { get { return HelperObject.ObjectToInt(Row["Truck"]); } set { Row["Truck"] = value; } }
        /// <summary>
        /// The private setters mean OverrideBranch and OverrideDepartment change only through
        /// SetBranch and SetDepartment.
        /// </summary>
        public int OverrideBranch { get { return HelperObject.ObjectToInt(Row["OverrideBranch"]); } private set { Row["OverrideBranch"] = value; } }
        public int OverrideDepartment { get { return HelperObject.ObjectToInt(Row["OverrideDepartment"]); } private set { Row["OverrideDepartment"] = value; } }
        #endregion

        /// <summary>
        /// Passes a quantity of 1, so grossAmount becomes the unit price. Example: grossAmount 250
        /// stores Quantity 1 and Price 250.
        /// </summary>
        public void CalculateAndSetLineDetails(decimal grossAmount, decimal discountPercent, TaxDR taxDR)
        {
            CalculateAndSetLineDetails((decimal)1.0, grossAmount, discountPercent, taxDR);
        }

        /// <summary>
        /// Quantity, Price and DiscountPercent are written before the calculator runs. If a later
        /// step throws, the row keeps these new inputs with its old calculated amounts.
        /// </summary>
        public void CalculateAndSetLineDetails(decimal quantity, decimal price, decimal discountPercent, TaxDR taxDR)
        {
            Quantity = quantity;
            Price = price;
            DiscountPercent = discountPercent;
            
            // taxDR must not be null, because reading its rates throws NullReferenceException. The
            // rates, decimal places and "includes" flags for all three taxes are passed in, so how
            // taxes compound is settled inside the calculator.
            HelperMath.LineCalculator calculator = new HelperMath.LineCalculator(quantity, price, discountPercent,
                taxDR.TaxRate1, taxDR.TaxDecimalPlace1, taxDR.TaxRate2, taxDR.TaxDecimalPlace2, taxDR.Tax2IncludesTax1, taxDR.TaxRate3, taxDR.TaxDecimalPlace3, taxDR.Tax3IncludesTax1, taxDR.Tax3IncludesTax2, 3);
            //effect invoice entries
            DiscountAmount = calculator.DiscountAmount;
            DiscountedPrice = calculator.DiscountedPrice;
            ExcludingTaxAmount = calculator.ExcludingTaxAmount;
            GrossAmount = calculator.GrossAmount;
            IncludingTaxAmount = calculator.IncludingTaxAmount;
            // Stores the Oid of the tax record whose rates produced the amounts, linking the line
            // to the rates used.
            Tax = taxDR.Oid;
            TaxAmount1 = calculator.TaxAmount1;
            TaxAmount2 = calculator.TaxAmount2;
            TaxAmount3 = calculator.TaxAmount3;
            TotalTaxAmount = calculator.TotalTaxAmount;
        }

        /// <summary>
        /// A null branchDR leaves the row unchanged. Otherwise the id and the BranchCode and
        /// BranchDescription columns are set together, and those columns exist only if
        /// AddNonDBColumnsToTable was run on the table.
        /// </summary>
        public void SetBranch(BranchDR branchDR)
        {
            if (branchDR != null)
            {
                this.OverrideBranch = branchDR.Oid;
                Row["BranchCode"] = branchDR.Code;
                Row["BranchDescription"] = branchDR.Description;
            }
        }

        /// <summary>
        /// Works the same way as SetBranch: null is ignored, and the id, code and description are
        /// updated together.
        /// </summary>
        public void SetDepartment(DepartmentDR departmentDR)
        {
            if (departmentDR != null)
            {
                this.OverrideDepartment = departmentDR.Oid;
                Row["DepartmentCode"] = departmentDR.Code;
                Row["DepartmentDescription"] = departmentDR.Description;
            }
        }
    }
}
