/*
 * Gives typed access to one DataRow that describes a cash-book bank account: balances, codes, file
 * paths, default transaction types, cheque and statement numbers. An instance is built either
 * around an existing row or from a DataSet or DataTable handed to the base class. The getters
 * convert through HelperObject, the setters write into the row, and the static DBColumnDefinitions
 * array is what GetColumnDefinitions returns. OID and OptimisticLockField are read-only here.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CashBookBankAccountDR : VeldazoDR
    {

        /// <summary>
        /// One static array shared by all instances and by GetColumnDefinitions; changing an
        /// element changes it for every caller. OID and OptimisticLockField are given extra
        /// constructor arguments that the other columns leave out.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("Active", SqlDbType.Bit),
                new VeldazoDBColumn("Balance", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("BankAccount", SqlDbType.Int),
                new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Currency", SqlDbType.Int),
                new VeldazoDBColumn("Company", SqlDbType.Int),
                new VeldazoDBColumn("DefaultPaymentAccountTransactionType", SqlDbType.Int),
                new VeldazoDBColumn("DefaultReceiptAccountTransactionType", SqlDbType.Int),
                new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("DirectCreditAuthorityNo", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("DirectCreditPathAndFilename", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("DirectDebitAuthorityNo", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("DirectDebitPathAndFilename", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("ImportFormat", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("ImportPathAndFilename", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("LastChequeNo", SqlDbType.Int),
                new VeldazoDBColumn("LastStatementClosingBalance", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("LastStatementNo", SqlDbType.Int),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
			};

        /// <summary>
        /// Wraps an existing row by reference; nothing is copied.
        /// </summary>
        public CashBookBankAccountDR(DataRow row)
        {
            this.Row = row;
        }

        /// <summary>
        /// Passes the DataSet to the base constructor, which decides how Row is set; this class
        /// adds no logic of its own.
        /// </summary>
        public CashBookBankAccountDR(DataSet ds)
            : base(ds)
        { }

        /// <summary>
        /// Same as the DataSet overload but passes a DataTable to the base constructor.
        /// </summary>
        public CashBookBankAccountDR(DataTable dt)
            : base(dt)
        { }

        /// <summary>
        /// Leaves the table unchanged; it is static, so callers reach it through this type rather
        /// than through an instance.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {

            //No calculated columns
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        
        public bool Active
        {
            get { return HelperObject.ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }
        public decimal Balance
        {
            get { return HelperObject.ObjectToDecimal(Row["Balance"]); }
            set { Row["Balance"] = value; }
        }
        public int BankAccount
        {
            get { return HelperObject.ObjectToInt(Row["BankAccount"]); }
            set { Row["BankAccount"] = value; }
        }
        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }
        public int Currency
        {
            get { return HelperObject.ObjectToInt(Row["Currency"]); }
            set { Row["Currency"] = value; }
        }
        public int Company
        {
            get { return HelperObject.ObjectToInt(Row["Company"]); }
            set { Row["Company"] = value; }
        }
        public int DefaultPaymentAccountTransactionType
        {
            get { return HelperObject.ObjectToInt(Row["DefaultPaymentAccountTransactionType"]); }
            set { Row["DefaultPaymentAccountTransactionType"] = value; }
        }
        public int DefaultReceiptAccountTransactionType
        {
            get { return HelperObject.ObjectToInt(Row["DefaultReceiptAccountTransactionType"]); }
            set { Row["DefaultReceiptAccountTransactionType"] = value; }
        }
        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }
        public string DirectCreditAuthorityNo
        {
            get { return HelperObject.ObjectToString(Row["DirectCreditAuthorityNo"]); }
            set { Row["DirectCreditAuthorityNo"] = value; }
        }
        public string DirectCreditPathAndFilename
        {
            get { return HelperObject.ObjectToString(Row["DirectCreditPathAndFilename"]); }
            set { Row["DirectCreditPathAndFilename"] = value; }
        }
        public string DirectDebitAuthorityNo
        {
            get { return HelperObject.ObjectToString(Row["DirectDebitAuthorityNo"]); }
            set { Row["DirectDebitAuthorityNo"] = value; }
        }
        public string DirectDebitPathAndFilename
        {
            get { return HelperObject.ObjectToString(Row["DirectDebitPathAndFilename"]); }
            set { Row["DirectDebitPathAndFilename"] = value; }
        }
        public int GeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); }
            set { Row["GeneralLedgerAccount"] = value; }
        }
        /// <summary>
        /// The stored int is cast to the enum with no range check, so a cell value matching no
        /// named member still comes back as that number.
        /// </summary>
        public enumCashBookBankAccountImportFormat ImportFormat
        {
            get { return (enumCashBookBankAccountImportFormat)HelperObject.ObjectToInt(Row["ImportFormat"]); }
            // Stores the enum value itself in the cell, rather than calling HelperObject or
            // casting to int first.
            set { Row["ImportFormat"] = value; }
        }
        public string ImportPathAndFilename
        {
            get { return HelperObject.ObjectToString(Row["ImportPathAndFilename"]); }
            set { Row["ImportPathAndFilename"] = value; }
        }
        public int LastChequeNo
        {
            get { return HelperObject.ObjectToInt(Row["LastChequeNo"]); }
            set { Row["LastChequeNo"] = value; }
        }
        public decimal LastStatementClosingBalance
        {
            get { return HelperObject.ObjectToDecimal(Row["LastStatementClosingBalance"]); }
            set { Row["LastStatementClosingBalance"] = value; }
        }
        public int LastStatementNo
        {
            get { return HelperObject.ObjectToInt(Row["LastStatementNo"]); }
            set { Row["LastStatementNo"] = value; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        /// <summary>
        /// A direct cast: a DBNull cell throws InvalidCastException instead of being converted by
        /// HelperObject.
        /// </summary>
        public int OptimisticLockField
        {
            get { return ((int)Row["OptimisticLockField"]); }
        }
    }
}
