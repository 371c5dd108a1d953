/*
 * Gives typed access to one DataRow that links a cash-book bank account to a bank transaction type
 * with reference, code, particulars, other-party text and an amount. Getters convert through
 * HelperObject, setters write straight into the row, and the static DBColumnDefinitions array is
 * returned by GetColumnDefinitions. The properties appear in a different order from the array; the
 * array order is what callers of GetColumnDefinitions see.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CashBookCrossReferenceDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("CashBookBankAccount", SqlDbType.Int),
                new VeldazoDBColumn("BankTransactionType", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("Reference", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Particulars", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("OtherPartyDescription", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false)
			};

        /// <summary>
        /// Keeps the caller's row by reference, so edits made through the setters land in that row.
        /// </summary>
        public CashBookCrossReferenceDR(DataRow row)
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
     
        public decimal Amount
        {
            get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
            set { Row["Amount"] = value; }
        }
        /// <summary>
        /// Casts the stored int to the enum without checking it against the defined members; an
        /// unknown number is returned as is.
        /// </summary>
        public enumCashBookStatementTransactionBankTransactionType BankTransactionType
        {
            get { return (enumCashBookStatementTransactionBankTransactionType)HelperObject.ObjectToInt(Row["BankTransactionType"]); }
            set { Row["BankTransactionType"] = value; }
        }
        public int CashBookBankAccount
        {
            get { return HelperObject.ObjectToInt(Row["CashBookBankAccount"]); }
            set { Row["CashBookBankAccount"] = value; }
        }
        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        /// <summary>
        /// Uses a direct int cast, so a DBNull cell throws InvalidCastException here.
        /// </summary>
        public int OptimisticLockField
        {
            get { return ((int)Row["OptimisticLockField"]); }
        }
        public string Particulars
        {
            get { return HelperObject.ObjectToString(Row["Particulars"]); }
            set { Row["Particulars"] = value; }
        }
        public string Reference
        {
            get { return HelperObject.ObjectToString(Row["Reference"]); }
            set { Row["Reference"] = value; }
        }
        public string OtherPartyDescription
        {
            get { return HelperObject.ObjectToString(Row["OtherPartyDescription"]); }
            set { Row["OtherPartyDescription"] = value; }
        }
    }
}
