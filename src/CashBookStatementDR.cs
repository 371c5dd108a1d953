/*
 * Gives typed access to one DataRow describing a bank statement for a cash-book bank account:
 * statement number, date, opening and closing balances, plus OID and OptimisticLockField. Getters
 * convert through HelperObject, setters write straight into the row, and the static
 * DBColumnDefinitions array is returned by GetColumnDefinitions.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CashBookStatementDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("CashBookBankAccount", SqlDbType.Int),
                new VeldazoDBColumn("ClosingBalance", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OpeningBalance", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("StatementDate", SqlDbType.DateTime),
                new VeldazoDBColumn("StatementNo", SqlDbType.Int, 0, false)
			};

        /// <summary>
        /// Keeps a reference to the caller's row, so setter changes go into that row.
        /// </summary>
        public CashBookStatementDR(DataRow row)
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
        
        public int CashBookBankAccount
        {
            get { return HelperObject.ObjectToInt(Row["CashBookBankAccount"]); }
            set { Row["CashBookBankAccount"] = value; }
        }
        /// <summary>
        /// Opening and closing balances are stored separately, and neither setter updates or checks
        /// the other.
        /// </summary>
        public decimal ClosingBalance
        {
            get { return HelperObject.ObjectToDecimal(Row["ClosingBalance"]); }
            set { Row["ClosingBalance"] = value; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        public decimal OpeningBalance
        {
            get { return HelperObject.ObjectToDecimal(Row["OpeningBalance"]); }
            set { Row["OpeningBalance"] = value; }
        }
        /// <summary>
        /// A direct cast: a DBNull cell throws InvalidCastException instead of being converted by
        /// HelperObject.
        /// </summary>
        public int OptimisticLockField
        {
            get { return ((int)Row["OptimisticLockField"]); }
        }
        public DateTime StatementDate
        {
            get { return HelperObject.ObjectToDateTime(Row["StatementDate"]); }
            set { Row["StatementDate"] = value; }
        }
        /// <summary>
        /// Holds the statement number as an int; nothing here checks it against other statements of
        /// the same account.
        /// </summary>
        public int StatementNo
        {
            get { return HelperObject.ObjectToInt(Row["StatementNo"]); }
            set { Row["StatementNo"] = value; }
        }
    }
}
