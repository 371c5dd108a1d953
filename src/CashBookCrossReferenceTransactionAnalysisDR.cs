/*
 * Gives typed access to one DataRow of analysis detail tied to a cash-book cross-reference:
 * account, transaction type, amount, branch, company, department, general-ledger account, tax and
 * an optional override description. The cross-reference is held only as an int in the
 * CashBookCrossReference column, and nothing here loads or checks the row it points to. Getters
 * convert through HelperObject and setters write straight into the wrapped row.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CashBookCrossReferenceTransactionAnalysisDR : VeldazoDR
    {
        /// <summary>
        /// Shared static list of the columns this row is expected to have; GetColumnDefinitions
        /// returns this same array.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("Account", SqlDbType.Int),
                new VeldazoDBColumn("AccountTransactionType", SqlDbType.Int),
                new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("Branch", SqlDbType.Int),
                new VeldazoDBColumn("CashBookCrossReference", SqlDbType.Int),
                new VeldazoDBColumn("Company", SqlDbType.Int),
                new VeldazoDBColumn("Department", SqlDbType.Int),
                new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("OverrideDescription", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("Tax", SqlDbType.Int)
			};

        /// <summary>
        /// Stores the row by reference; every property reads and writes this row.
        /// </summary>
        public CashBookCrossReferenceTransactionAnalysisDR(DataRow row)
        {
            this.Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table)
        {

            //No calculated columns
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        
        public int Account
        {
            get { return HelperObject.ObjectToInt(Row["Account"]); }
            set { Row["Account"] = value; }
        }
        public int AccountTransactionType
        {
            get { return HelperObject.ObjectToInt(Row["AccountTransactionType"]); }
            set { Row["AccountTransactionType"] = value; }
        }
        public decimal Amount
        {
            get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
            set { Row["Amount"] = value; }
        }
        public int Branch
        {
            get { return HelperObject.ObjectToInt(Row["Branch"]); }
            set { Row["Branch"] = value; }
        }
        /// <summary>
        /// Holds the int id of a cross-reference row; assigning here does not check that such a row
        /// exists.
        /// </summary>
        public int CashBookCrossReference
        {
            get { return HelperObject.ObjectToInt(Row["CashBookCrossReference"]); }
            set { Row["CashBookCrossReference"] = value; }
        }
        public int Company
        {
            get { return HelperObject.ObjectToInt(Row["Company"]); }
            set { Row["Company"] = value; }
        }
        public int Department
        {
            get { return HelperObject.ObjectToInt(Row["Department"]); }
            set { Row["Department"] = value; }
        }
        public int GeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); }
            set { Row["GeneralLedgerAccount"] = value; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        /// <summary>
        /// A direct cast, so a DBNull cell throws InvalidCastException rather than being converted
        /// by HelperObject.
        /// </summary>
        public int OptimisticLockField
        {
            get { return ((int)Row["OptimisticLockField"]); }
        }
        public string OverrideDescription
        {
            get { return HelperObject.ObjectToString(Row["OverrideDescription"]); }
            set { Row["OverrideDescription"] = value; }
        }
        public int Tax
        {
            get { return HelperObject.ObjectToInt(Row["Tax"]); }
            set { Row["Tax"] = value; }
        }
    }
}
