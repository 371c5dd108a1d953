/*
 * Gives typed access to one investment DataRow and builds the DataSet used to edit it.
 * ConstructDataSet creates an Investment table with the stored columns, the non-database
 * investment type columns and one blank row. It also creates an empty InvestmentTransaction table
 * shaped by InvestmentTransactionDR. The investment type is assigned only through
 * SetInvestmentType, which writes the type's OID together with copies of its code, description and
 * group. CheckValidAndSetLastError collects every missing required field into LastError and then
 * throws once.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class InvestmentDR : VeldazoDR
    {
        /// <summary>
        /// Stored columns with their SQL types and sizes. GetColumnDefinitions returns this array
        /// and ConstructDataSet builds the Investment table's columns from it, so a column added
        /// here also appears in newly built datasets.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("InvestmentStatus", SqlDbType.Int, 0, false), 
            new VeldazoDBColumn("Code", SqlDbType.VarChar, 70), 
            new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 70), 
            new VeldazoDBColumn("InvestmentType", SqlDbType.Int), 
            new VeldazoDBColumn("Company", SqlDbType.Int), 
            new VeldazoDBColumn("Branch", SqlDbType.Int), 
            new VeldazoDBColumn("Department", System.Data.SqlDbType.Int), 
            new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime), 
            new VeldazoDBColumn("PurchaseQuantity", System.Data.SqlDbType.Decimal),  
            new VeldazoDBColumn("PurchaseAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("PurchaseDate", System.Data.SqlDbType.DateTime), 
            new VeldazoDBColumn("SoldQuantity", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("SoldAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("SoldDate", System.Data.SqlDbType.DateTime),  
            new VeldazoDBColumn("ValuationAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("ValuationDate", System.Data.SqlDbType.DateTime),  
            new VeldazoDBColumn("DividendAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("ImputationCreditAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("ResidentWithholdingAmount", System.Data.SqlDbType.Decimal), 
            new VeldazoDBColumn("CapitalProfitOrLossOnSale", System.Data.SqlDbType.Decimal)};

        public InvestmentDR(DataRow row)
        {
            this.Row = row;
        }
        public InvestmentDR(System.Data.DataSet ds)
            : base(ds)
        {
        }
        /// <summary>
        /// Adds display-only columns that mirror the chosen investment type. SetInvestmentType
        /// writes them and InvestmentTypeCode and InvestmentTypeDescription read them. On a table
        /// built without this call, the DataRow indexer throws ArgumentException.
        /// InvestmentTypeInvestmentGroupString holds the group's enum name as text.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            AddColumnToTable(table, "InvestmentTypeCode",typeof(string));
            AddColumnToTable(table, "InvestmentTypeDescription",typeof(string));
            AddColumnToTable(table, "InvestmentTypeInvestmentGroup",typeof(int));
            AddColumnToTable(table, "InvestmentTypeInvestmentGroupString",typeof(string));
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }

        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        /// <summary>
        /// Stored as its integer value and cast back on read, so a number with no named member
        /// still comes back as an enumInvestmentStatus.
        /// </summary>
        public enumInvestmentStatus InvestmentStatus
        {
            get { return (enumInvestmentStatus)HelperObject.ObjectToInt(this.Row["InvestmentStatus"]); }
            set { this.Row["InvestmentStatus"] = value; }
        }
        public string Code
        {
            get { return HelperObject.ObjectToString(this.Row["Code"]); }
            set { this.Row["Code"] = value; }
        }
        public string Description
        {
            get { return HelperObject.ObjectToString(this.Row["Description"]); }
            set { this.Row["Description"] = value; }
        }
        /// <summary>
        /// No setter here. Change the type with SetInvestmentType so the copied type columns stay
        /// in step with this OID.
        /// </summary>
        public int InvestmentType
        {
            get { return HelperObject.ObjectToInt(this.Row["InvestmentType"]); }
        }
        public int Company
        {
            get { return HelperObject.ObjectToInt(this.Row["Company"]); }
            set { this.Row["Company"] = value; }
        }
        public int Branch
        {
            get { return HelperObject.ObjectToInt(this.Row["Branch"]); }
            set { this.Row["Branch"] = value; }
        }
        public int Department
        {
            get { return HelperObject.ObjectToInt(this.Row["Department"]); }
            set { this.Row["Department"] = value; }
        }
        public string InternalNotes
        {
            get { return HelperObject.ObjectToString(this.Row["InternalNotes"]); }
            set { this.Row["InternalNotes"] = value; }
        }
        public System.DateTime EnteredDateTime
        {
            get { return HelperObject.ObjectToDateTime(this.Row["EnteredDateTime"]); }
            set { this.Row["EnteredDateTime"] = value; }
        }
        public decimal PurchaseQuantity
        {
            get { return HelperObject.ObjectToDecimal(this.Row["PurchaseQuantity"]); }
            set { this.Row["PurchaseQuantity"] = value; }
        }
        public decimal PurchaseAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["PurchaseAmount"]); }
            set { this.Row["PurchaseAmount"] = value; }
        }
        public System.DateTime PurchaseDate
        {
            get { return HelperObject.ObjectToDateTime(this.Row["PurchaseDate"]); }
            set { this.Row["PurchaseDate"] = value; }
        }
        public decimal SoldQuantity
        {
            get { return HelperObject.ObjectToDecimal(this.Row["SoldQuantity"]); }
            set { this.Row["SoldQuantity"] = value; }
        }
        public decimal SoldAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["SoldAmount"]); }
            set { this.Row["SoldAmount"] = value; }
        }
        public System.DateTime SoldDate
        {
            get { return HelperObject.ObjectToDateTime(this.Row["SoldDate"]); }
            set { this.Row["SoldDate"] = value; }
        }
        public decimal ValuationAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["ValuationAmount"]); }
            set { this.Row["ValuationAmount"] = value; }
        }
        public System.DateTime ValuationDate
        {
            get { return HelperObject.ObjectToDateTime(this.Row["ValuationDate"]); }
            set { this.Row["ValuationDate"] = value; }
        }
        public decimal DividendAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["DividendAmount"]); }
            set { this.Row["DividendAmount"] = value; }
        }
        public decimal ImputationCreditAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["ImputationCreditAmount"]); }
            set { this.Row["ImputationCreditAmount"] = value; }
        }
        public decimal ResidentWithholdingAmount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["ResidentWithholdingAmount"]); }
            set { this.Row["ResidentWithholdingAmount"] = value; }
        }
        public decimal CapitalProfitOrLossOnSale
        {
            get { return HelperObject.ObjectToDecimal(this.Row["CapitalProfitOrLossOnSale"]); }
            set { this.Row["CapitalProfitOrLossOnSale"] = value; }
        }
        public string InvestmentTypeCode
        {
            get { return HelperObject.ObjectToString(this.Row["InvestmentTypeCode"]); }
        }
        public string InvestmentTypeDescription
        {
            get { return HelperObject.ObjectToString(this.Row["InvestmentTypeDescription"]); }
        }
        /// <summary>
        /// Does nothing when passed null, so the previous type and its copied columns stay as they
        /// were. The group is written twice: once as the enum value and once as its name via
        /// ToString.
        /// </summary>
        public void SetInvestmentType(InvestmentTypeDR InvestmentTypeDR)
        {
            if (InvestmentTypeDR != null)
            {
                this.Row["InvestmentType"] = InvestmentTypeDR.Oid;
                this.Row["InvestmentTypeCode"] = InvestmentTypeDR.Code;
                this.Row["InvestmentTypeDescription"] = InvestmentTypeDR.Description;
                this.Row["InvestmentTypeInvestmentGroup"] = InvestmentTypeDR.InvestmentGroup;
                this.Row["InvestmentTypeInvestmentGroupString"] = InvestmentTypeDR.InvestmentGroup.ToString();
            }
        }
        /// <summary>
        /// Resets LastError, then appends one message for each failed rule in a fixed order, so the
        /// caller sees every problem at once. Zero counts as not entered for the four reference
        /// fields. For example, an empty Code together with Company 0 gives the Code message joined
        /// to the Company message. When all five checks pass, the method returns normally with
        /// LastError empty.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            LastError = "";
            if (String.IsNullOrEmpty(Code))
            {
                LastError = HelperString.AddWithComma(LastError, "An Investment Code must be entered");
            }
            if (this.InvestmentType == 0)
            {
                LastError = HelperString.AddWithComma(LastError, "An Investment Type must be entered");
            }
            if (this.Company == 0)
            {
                LastError = HelperString.AddWithComma(LastError, "A Company must be entered");
            }
            if (this.Branch == 0)
            {
                LastError = HelperString.AddWithComma(LastError, "A Branch must be entered");
            }
            if (this.Department == 0)
            {
                LastError = HelperString.AddWithComma(LastError, "A Department must be entered");
            }
            // The plain Exception carries the combined LastError text, so its message and
            // LastError always match.
            if (!String.IsNullOrEmpty(LastError))
            {
                throw new Exception(this.LastError);
            }

        }
        /// <summary>
        /// Both tables are added under fixed names, so code reading them through DataSet.Tables
        /// must use exactly Investment and InvestmentTransaction.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet lDataSet = new DataSet();
            DataTable lDataTable;
            DataRow lDataRow;

            lDataTable = new DataTable("Investment");
            AddColumnsToTable(lDataTable,DBColumnDefinitions);
            AddNonDBColumnsToTable(lDataTable);
            // NewRow only creates a detached row. Adding it to Rows gives the Investment table
            // exactly one blank row to fill.
            lDataRow = lDataTable.NewRow();
            lDataTable.Rows.Add(lDataRow);
            lDataSet.Tables.Add(lDataTable);

            // No row is added to this table, so the transaction table starts empty.
            lDataTable = new DataTable("InvestmentTransaction");
            AddColumnsToTable(lDataTable, InvestmentTransactionDR.DBColumnDefinitions);
            InvestmentTransactionDR.AddNonDBColumnsToTable(lDataTable);
            lDataSet.Tables.Add(lDataTable);

            return lDataSet;
        }
    }
}
