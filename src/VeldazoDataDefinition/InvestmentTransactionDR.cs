/*
 * Wraps one investment transaction row: its date, type, reference, description, quantity, amount,
 * and the int Investment and GeneralLedgerJournal columns. InvestmentDR.ConstructDataSet builds
 * the InvestmentTransaction table from DBColumnDefinitions and from AddNonDBColumnsToTable here.
 * CheckValidAndSetLastError validates a single transaction.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class InvestmentTransactionDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("Investment", SqlDbType.Int), 
            new VeldazoDBColumn("TransactionDate", SqlDbType.DateTime),
            new VeldazoDBColumn("InvestmentTransactionType", SqlDbType.Int, 0, false), 
            new VeldazoDBColumn("Reference", SqlDbType.VarChar, 70), 
            new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255), 
            new VeldazoDBColumn("Quantity", System.Data.SqlDbType.Decimal, 0,false), 
            new VeldazoDBColumn("Amount", System.Data.SqlDbType.Decimal, 0,false),
            new VeldazoDBColumn("GeneralLedgerJournal", SqlDbType.Int)};

        public InvestmentTransactionDR(DataRow row)
        {
            this.Row = row;
        }
        /// <summary>
        /// Adds only the type-as-text column. No property in this class reads or writes it.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            AddColumnToTable(table, "InvestmentTransactionTypeString",typeof(string));
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        public int Investment
        {
            get { return HelperObject.ObjectToInt(this.Row["Investment"]); }
            set { this.Row["Investment"] = value; }
        }
        public System.DateTime TransactionDate
        {
            get { return HelperObject.ObjectToDateTime(this.Row["TransactionDate"]); }
            set { this.Row["TransactionDate"] = value; }
        }
        /// <summary>
        /// Kept as an integer in the row and cast to the enum on read, so undefined numbers come
        /// back unchanged.
        /// </summary>
        public enumInvestmentTransactionType InvestmentTransactionType
        {
            get { return (enumInvestmentTransactionType)HelperObject.ObjectToInt(this.Row["InvestmentTransactionType"]); }
            set { this.Row["InvestmentTransactionType"] = value; }
        }
        public string Reference
        {
            get { return HelperObject.ObjectToString(this.Row["Reference"]); }
            set { this.Row["Reference"] = value; }
        }
        public string Description
        {
            get { return HelperObject.ObjectToString(this.Row["Description"]); }
            set { this.Row["Description"] = value; }
        }
        public decimal Quantity
        {
            get { return HelperObject.ObjectToDecimal(this.Row["Quantity"]); }
            set { this.Row["Quantity"] = value; }
        }
        public decimal Amount
        {
            get { return HelperObject.ObjectToDecimal(this.Row["Amount"]); }
            set { this.Row["Amount"] = value; }
        }
        public int GeneralLedgerJournal
        {
            get { return HelperObject.ObjectToInt(this.Row["GeneralLedgerJournal"]); }
            set { this.Row["GeneralLedgerJournal"] = value; }
        }
        /// <summary>
        /// Only the transaction date is checked. A value equal to DateTime.MinValue counts as not
        /// entered: LastError gets the message and a plain Exception with that text is thrown.
        /// Quantity, Amount and the transaction type are not validated here. With any other date
        /// the method returns with LastError empty.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            LastError = "";
            if (this.TransactionDate==DateTime.MinValue)
            {
                LastError = HelperString.AddWithComma(LastError, "A transaction date must be entered");
            }
            if (!String.IsNullOrEmpty(LastError))
            {
                throw new Exception(this.LastError);
            }

        }
    }
}
