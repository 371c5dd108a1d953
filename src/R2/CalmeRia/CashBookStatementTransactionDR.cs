/*
 * Wraps one row of the cash book statement transaction table, and its static helpers build a data
 * set holding that table plus an analysis table whose rows carry posting detail and tax amounts.
 * ConstructDataSet creates both tables and seeds the transaction table with one empty row.
 * AddAnalysisLine then builds, taxes, validates and appends rows to the analysis table. The typed
 * properties read and write the wrapped row directly, and the report properties split Amount by
 * sign into deposit and withdrawal values.
 */
using System;
using System.Data;

using Veldazo;

namespace Veldazo
{
    public class CashBookStatementTransactionDR : VeldazoDR
    {
        /// <summary>
        /// Drives both ConstructDataSet and GetColumnDefinitions, so each property below must name
        /// a column listed here or added by AddNonDBColumnsToTable.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = { 
            new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
            new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0,  false, false),
            new VeldazoDBColumn( "Amount", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "BankTransactionID", SqlDbType.VarChar, 140),
            new VeldazoDBColumn( "BankTransactionType", SqlDbType.Int, 0, false ),
            new VeldazoDBColumn( "CashBookBankAccount", SqlDbType.Int),
            new VeldazoDBColumn( "CashBookStatement", SqlDbType.Int),
            new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "EnteredByStaff", SqlDbType.Int),
            new VeldazoDBColumn( "EnteredDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn( "FullyAnalysed", SqlDbType.Bit),
            new VeldazoDBColumn( "FullyPosted", SqlDbType.Bit),
            new VeldazoDBColumn( "OtherPartyAccount", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "OtherPartyDescription", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "Particulars", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "PresentedDate", SqlDbType.DateTime),
            new VeldazoDBColumn( "Reference", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "StatementBalance", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "StatementLineNo", SqlDbType.Int),
            new VeldazoDBColumn( "TransactionDate", SqlDbType.DateTime),
        };

        /// <summary>
        /// Keeps a reference to the caller's row, so setters change that row.
        /// </summary>
        public CashBookStatementTransactionDR( DataRow row )
        {
            Row = row;
        }
        /// <summary>
        /// Leaves setup to the base class constructor that takes the data set; this class adds
        /// nothing of its own.
        /// </summary>
        public CashBookStatementTransactionDR( DataSet ds )
            : base( ds )
        {
            // no code for this overload		
        }

        /// <summary>
        /// These three columns are not in DBColumnDefinitions; this class only reads them through
        /// read-only properties and never fills them.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            AddColumnToTable( table, "AnalysedAmount", typeof( System.Decimal ) );
            AddColumnToTable( table, "StillToAnalyseAmount", typeof( System.Decimal ) );
            AddColumnToTable( table, "CashBookBankAccountDescription", typeof( System.String ) );
        }

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public decimal Amount
        {
            set { Row["Amount"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["Amount"] ); }
        }

        public string BankTransactionID
        {
            set { Row["BankTransactionID"] = value; }
            get { return HelperObject.ObjectToString( Row["BankTransactionID"] ); }
        }

        /// <summary>
        /// Read back by converting the column to int and casting, so a stored number with no
        /// matching enum member still comes back as that number.
        /// </summary>
        public enumCashBookStatementTransactionBankTransactionType BankTransactionType
        {
            set { Row["BankTransactionType"] = value; }
            get { return (enumCashBookStatementTransactionBankTransactionType)HelperObject.ObjectToInt( Row["BankTransactionType"] ); }
        }

        public int CashBookBankAccount
        {
            set { Row["CashBookBankAccount"] = value; }
            get { return HelperObject.ObjectToInt( Row["CashBookBankAccount"] ); }
        }

        public int CashBookStatement
        {
            set { Row["CashBookStatement"] = value; }
            get { return HelperObject.ObjectToInt( Row["CashBookStatement"] ); }
        }

        public string Code
        {
            set { Row["Code"] = value; }
            get { return HelperObject.ObjectToString( Row["Code"] ); }
        }

        public int EnteredByStaff
        {
            set { Row["EnteredByStaff"] = value; }
            get { return HelperObject.ObjectToInt( Row["EnteredByStaff"] ); }
        }

        public DateTime EnteredDateTime
        {
            set { Row["EnteredDateTime"] = value; }
            get { return HelperObject.ObjectToDateTime( Row["EnteredDateTime"] ); }
        }

        public bool FullyAnalysed
        {
            set { Row["FullyAnalysed"] = value; }
            get { return HelperObject.ObjectToBool( Row["FullyAnalysed"] ); }
        }

        public bool FullyPosted
        {
            set { Row["FullyPosted"] = value; }
            get { return HelperObject.ObjectToBool( Row["FullyPosted"] ); }
        }

        public int Oid { get { return HelperObject.ObjectToInt( Row["OID"] ); } }

        /// <summary>
        /// Direct cast, so a DBNull value throws InvalidCastException.
        /// </summary>
        public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }

        public string OtherPartyAccount
        {
            set { Row["OtherPartyAccount"] = value; }
            get { return HelperObject.ObjectToString( Row["OtherPartyAccount"] ); }
        }

        public string OtherPartyDescription
        {
            set { Row["OtherPartyDescription"] = value; }
            get { return HelperObject.ObjectToString( Row["OtherPartyDescription"] ); }
        }

        public string Particulars
        {
            set { Row["Particulars"] = value; }
            get { return HelperObject.ObjectToString( Row["Particulars"] ); }
        }

        public DateTime PresentedDate
        {
            set { Row["PresentedDate"] = value; }
            get { return HelperObject.ObjectToDateTime( Row["PresentedDate"] ); }
        }

        public string Reference
        {
            set { Row["Reference"] = value; }
            get { return HelperObject.ObjectToString( Row["Reference"] ); }
        }

        public decimal StatementBalance
        {
            set { Row["StatementBalance"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["StatementBalance"] ); }
        }

        public int StatementLineNo
        {
            set { Row["StatementLineNo"] = value; }
            get { return HelperObject.ObjectToInt( Row["StatementLineNo"] ); }
        }

        public DateTime TransactionDate
        {
            set { Row["TransactionDate"] = value; }
            get { return HelperObject.ObjectToDateTime( Row["TransactionDate"] ); }
        }

        public decimal AnalysedAmount
        {
            // read only field
            get { return HelperObject.ObjectToDecimal( Row["AnalysedAmount"] ); }
        }

        public decimal StillToAnalyseAmount
        {
            // read only field
            get { return HelperObject.ObjectToDecimal( Row["StillToAnalyseAmount"] ); }
        }

        public string CashBookBankAccountDescription
        {
            // read only field
            get { return HelperObject.ObjectToString( Row["CashBookBankAccountDescription"] ); }
        }

        /// <summary>
        /// Positive amounts only: Amount 250 gives 250 here and 0 from ReportWithDrawl, and Amount
        /// 0 gives 0 from both.
        /// </summary>
        public decimal ReportDeposit
        {
            get
            {
                decimal depositAmount = 0.0m;
                if ( Amount > 0.0m )
                {
                    depositAmount = Amount;
                }
                return depositAmount;
            }
        }

        /// <summary>
        /// Keeps the negative sign, so Amount -50 gives -50, not 50.
        /// </summary>
        public decimal ReportWithDrawl
        {
            get
            {
                decimal withDrawlAmount = 0.0m;
                if ( Amount < 0.0m )
                {
                    withDrawlAmount = Amount;
                }
                return withDrawlAmount;
            }
        }

        /// <summary>
        /// Builds from an empty string through HelperString.AddWithSpace, so the text is
        /// Particulars followed by Code.
        /// </summary>
        public string DisplayParticularsAndCode
        {
            get
            {
                string output = "";
                output = HelperString.AddWithSpace( output, Particulars );
                output = HelperString.AddWithSpace( output, Code );
                return output;
            }
        }

        /// <summary>
        /// Needs a dataSet that holds a CashBookStatementTransactionAnalysis table, such as one
        /// from ConstructDataSet, and a non-null taxDR whose Oid and rates are read. A non-null
        /// accountDR supplies branch, department and company, and the matching parameters are then
        /// ignored. The row is added only after IsValid passes; otherwise an Exception carrying the
        /// messages is thrown and the new row never joins the table.
        /// </summary>
        public static DataRow AddAnalysisLine( DataSet dataSet, int staffOid, DateTime transactionDate, AccountDR accountDR, int accountTransactionTypeOid, int generalLedgerAccountOid, int companyOid, int branchOid, int departmentOid, TaxDR taxDR, decimal amount, string reference, string description, int bankAccountOid, string bankReference )
        {
            DataTable table = dataSet.Tables["CashBookStatementTransactionAnalysis"];
            // NewRow gives a row with the table's schema that is not yet in Rows.
            DataRow analysisDataRow = table.NewRow();
            CashBookStatementTransactionAnalysisDR analysisDR = new CashBookStatementTransactionAnalysisDR( analysisDataRow );
            analysisDR.TransactionDate = transactionDate;
            analysisDR.AccountTransactionType = accountTransactionTypeOid;
            if ( accountDR != null )
            {
                analysisDR.Account = accountDR.Oid;
                analysisDR.Branch = accountDR.Branch;
                analysisDR.Department = accountDR.Department;
                analysisDR.Company = accountDR.Company;
            }
            else
            {
                analysisDR.Branch = branchOid;
                analysisDR.Department = departmentOid;
                analysisDR.Company = companyOid;
            }
            analysisDR.GeneralLedgerAccount = generalLedgerAccountOid;
            analysisDR.Amount = amount;
            analysisDR.Reference = reference;
            analysisDR.Description = description;
            analysisDR.BankAccount = bankAccountOid;
            analysisDR.BankReference = bankReference;
            // Stamped with local clock time at the moment of the call.
            analysisDR.EnteredDateTime = DateTime.Now;
            analysisDR.EnteredByStaff = staffOid;
            analysisDR.Tax = taxDR.Oid;
            decimal taxAmount1 = 0;
            decimal taxAmount2 = 0;
            decimal taxAmount3 = 0;
            // The net amount comes back from CalculateNetTax but is not stored; NetAmount derives
            // it again from Amount and the tax columns.
            decimal netAmountReversed = 0;

            // Splits amount into up to three tax amounts using taxDR's rates, decimal places and
            // include flags; amount is treated as tax-inclusive, since NetAmount later subtracts
            // these from it.
            HelperMath.CalculateNetTax( amount, out netAmountReversed, out taxAmount1, out taxAmount2, out taxAmount3, taxDR.TaxRate1, taxDR.TaxDecimalPlace1, taxDR.TaxRate2, taxDR.TaxDecimalPlace2, taxDR.Tax2IncludesTax1, taxDR.TaxRate3, taxDR.TaxDecimalPlace3, taxDR.Tax3IncludesTax1, taxDR.Tax3IncludesTax2 );
            analysisDR.TaxAmount1 = taxAmount1;
            analysisDR.TaxAmount2 = taxAmount2;
            analysisDR.TaxAmount3 = taxAmount3;
            // check validity
            string message = analysisDR.IsValid();
            if ( !string.IsNullOrEmpty( message ) )
            {
                throw new Exception( message );
            }
            table.Rows.Add( analysisDataRow );
            return analysisDataRow;
        }

        /// <summary>
        /// Builds the transaction table with DB columns, then non-DB columns, then one blank row
        /// added at once. It then adds an empty analysis table built from
        /// CashBookStatementTransactionAnalysisDR's definitions. AddAnalysisLine relies on these
        /// table names.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet dataSet = new DataSet();
            DataTable table = new DataTable( "CashBookStatementTransaction" );
            AddColumnsToTable( table, DBColumnDefinitions );
            AddNonDBColumnsToTable( table );

            DataRow row = table.NewRow();
            table.Rows.Add( row );
            dataSet.Tables.Add( table );

            table = new DataTable( "CashBookStatementTransactionAnalysis" );
            AddColumnsToTable( table, CashBookStatementTransactionAnalysisDR.DBColumnDefinitions );
            CashBookStatementTransactionAnalysisDR.AddNonDBColumnsToTable( table );

            dataSet.Tables.Add( table );
            return dataSet;
        }

        /// <summary>
        /// Returns "" when valid, otherwise one line per breach; only the date and the bank account
        /// are checked.
        /// </summary>
        public string IsValid()
        {
            string output = "";

            if ( TransactionDate == DateTime.MinValue )
            {
                output = HelperString.AddLine( output, "A Transaction Date must be enetered" );
            }
            if ( CashBookBankAccount <= 0 )
            {
                output = HelperString.AddLine( output, "A Cash Book Bank Account must be entered" );
            }
            return output;
        }
    }
}
