/*
 * Wraps one DataRow of the cash book statement transaction analysis table, giving typed access to
 * its columns and building that table from the static column list. Each property reads or writes
 * the wrapped row directly, so changes land in whatever DataTable owns the row. SplitReference
 * breaks BankReference, or failing that Reference, into particulars, code and reference parts. The
 * three NZFormat properties each run SplitReference afresh and keep one part. IsValid collects
 * rule breaches as text lines and returns an empty string when the line passes, while TotalTax and
 * NetAmount derive totals from the stored tax amounts.
 */
using System;
using System.Data;

using Veldazo;

namespace Veldazo
{
    public class CashBookStatementTransactionAnalysisDR : VeldazoDR
    {
        /// <summary>
        /// Drives both ConstructDataTable and GetColumnDefinitions, and
        /// CashBookStatementTransactionDR.ConstructDataSet builds its analysis table from it too,
        /// so a column changed here changes both tables; every property below must name a column
        /// listed here or added by AddNonDBColumnsToTable.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = { 
            new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
            new VeldazoDBColumn( "CashBookStatementTransaction", SqlDbType.Int),
            new VeldazoDBColumn( "TransactionDate", SqlDbType.DateTime),
            new VeldazoDBColumn( "GeneralLedgerJournal", SqlDbType.Int),
            new VeldazoDBColumn( "Posted", SqlDbType.Bit),
            new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0,  false, false),
            new VeldazoDBColumn( "AssociatedInstigatorTransaction", SqlDbType.Int),
            new VeldazoDBColumn( "EnteredByStaff", SqlDbType.Int),
            new VeldazoDBColumn( "EnteredDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn( "Reference", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "YourReference", SqlDbType.VarChar, 70),
            new VeldazoDBColumn( "Description", SqlDbType.VarChar, 255),
            new VeldazoDBColumn( "GeneralLedgerAccount", SqlDbType.Int),
            new VeldazoDBColumn( "Company", SqlDbType.Int),
            new VeldazoDBColumn( "Branch", SqlDbType.Int),
            new VeldazoDBColumn( "Department", SqlDbType.Int),
            new VeldazoDBColumn( "Account", SqlDbType.Int),
            new VeldazoDBColumn( "AccountTransactionType", SqlDbType.Int),
            new VeldazoDBColumn( "Amount", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "OtherCurrencyAmount", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "Tax", SqlDbType.Int),
            new VeldazoDBColumn( "TaxAmount1", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "TaxAmount2", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "TaxAmount3", SqlDbType.Decimal, 0,  false),
            new VeldazoDBColumn( "BankAccount", SqlDbType.Int),
            new VeldazoDBColumn( "BankReference", SqlDbType.VarChar, 70)
        };

        /// <summary>
        /// Keeps a reference to the caller's row, so every setter edits that row; a row made by
        /// NewRow stays detached until the caller adds it to the table.
        /// </summary>
        public CashBookStatementTransactionAnalysisDR( DataRow row )
        {
            Row = row;
        }

        /// <summary>
        /// AccountDescription is kept out of DBColumnDefinitions, so it is not among the columns
        /// GetColumnDefinitions reports.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            AddColumnToTable( table, "AccountDescription", typeof( System.String ) );
        }

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public int Account
        {
            set { Row["Account"] = value; }
            get { return HelperObject.ObjectToInt( Row["Account"] ); }
        }
        public int AccountTransactionType
        {
            set { Row["AccountTransactionType"] = value; }
            get { return HelperObject.ObjectToInt( Row["AccountTransactionType"] ); }
        }
        public decimal Amount
        {
            set { Row["Amount"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["Amount"] ); }
        }
        public int AssociatedInstigatorTransaction
        {
            set { Row["AssociatedInstigatorTransaction"] = value; }
            get { return HelperObject.ObjectToInt( Row["AssociatedInstigatorTransaction"] ); }
        }
        public int BankAccount
        {
            set { Row["BankAccount"] = value; }
            get { return HelperObject.ObjectToInt( Row["BankAccount"] ); }
        }
        public string BankReference
        {
            set { Row["BankReference"] = value; }
            get { return HelperObject.ObjectToString( Row["BankReference"] ); }
        }
        public int Branch
        {
            set { Row["Branch"] = value; }
            get { return HelperObject.ObjectToInt( Row["Branch"] ); }
        }
        public int CashBookStatementTransaction
        {
            set { Row["CashBookStatementTransaction"] = value; }
            get { return HelperObject.ObjectToInt( Row["CashBookStatementTransaction"] ); }
        }
        public int Company
        {
            set { Row["Company"] = value; }
            get { return HelperObject.ObjectToInt( Row["Company"] ); }
        }
        public int Department
        {
            set { Row["Department"] = value; }
            get { return HelperObject.ObjectToInt( Row["Department"] ); }
        }
        public string Description
        {
            set { Row["Description"] = value; }
            get { return HelperObject.ObjectToString( Row["Description"] ); }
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
        public int GeneralLedgerAccount
        {
            set { Row["GeneralLedgerAccount"] = value; }
            get { return HelperObject.ObjectToInt( Row["GeneralLedgerAccount"] ); }
        }
        public int GeneralLedgerJournal
        {
            set { Row["GeneralLedgerJournal"] = value; }
            get { return HelperObject.ObjectToInt( Row["GeneralLedgerJournal"] ); }
        }
        /// <summary>
        /// No setter, so OID can only come from whatever value the row already holds.
        /// </summary>
        public int Oid { get { return HelperObject.ObjectToInt( Row["OID"] ); } }

        /// <summary>
        /// Uses a direct cast instead of HelperObject, so the column must hold an int; a DBNull
        /// value makes this throw InvalidCastException.
        /// </summary>
        public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }

        public decimal OtherCurrencyAmount
        {
            set { Row["OtherCurrencyAmount"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["OtherCurrencyAmount"] ); }
        }
        public bool Posted
        {
            set { Row["Posted"] = value; }
            get { return HelperObject.ObjectToBool( Row["Posted"] ); }
        }
        public string Reference
        {
            set { Row["Reference"] = value; }
            get { return HelperObject.ObjectToString( Row["Reference"] ); }
        }
        public string YourReference
        {
            set { Row["YourReference"] = value; }
            get { return HelperObject.ObjectToString( Row["YourReference"] ); }
        }
        public int Tax
        {
            set { Row["Tax"] = value; }
            get { return HelperObject.ObjectToInt( Row["Tax"] ); }
        }
        public decimal TaxAmount1
        {
            set { Row["TaxAmount1"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["TaxAmount1"] ); }
        }
        public decimal TaxAmount2
        {
            set { Row["TaxAmount2"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["TaxAmount2"] ); }
        }
        public decimal TaxAmount3
        {
            set { Row["TaxAmount3"] = value; }
            get { return HelperObject.ObjectToDecimal( Row["TaxAmount3"] ); }
        }
        public DateTime TransactionDate
        {
            set { Row["TransactionDate"] = value; }
            get { return HelperObject.ObjectToDateTime( Row["TransactionDate"] ); }
        }

        /// <summary>
        /// Each of the three NZFormat properties calls SplitReference separately, so reading all
        /// three splits the text three times; this one returns "" when no separator pattern fits,
        /// because then everything goes to particulars.
        /// </summary>
        public string ReferenceNZFormat
        {
            get
            {
                string outputCode = "";
                string outputReference = "";
                string outputParticulars = "";
                SplitReference( ref outputCode, ref outputReference, ref outputParticulars );
                return outputReference;
            }
        }

        /// <summary>
        /// When no separator pattern fits, this is the whole input text.
        /// </summary>
        public string ParticularsNZFormat
        {
            get
            {
                string outputCode = "";
                string outputReference = "";
                string outputParticulars = "";
                SplitReference( ref outputCode, ref outputReference, ref outputParticulars );
                return outputParticulars;
            }
        }

        /// <summary>
        /// The middle field of a split; stays "" when no separator pattern fits.
        /// </summary>
        public string CodeNZFormat
        {
            get
            {
                string outputCode = "";
                string outputReference = "";
                string outputParticulars = "";
                SplitReference( ref outputCode, ref outputReference, ref outputParticulars );
                return outputCode;
            }
        }

        /// <summary>
        /// Example: tax amounts 10, 5 and 0 give 15.
        /// </summary>
        public decimal TotalTax
        {
            // read only field
            get { return TaxAmount1 + TaxAmount2 + TaxAmount3; }
        }

        public decimal NetAmount
        {
            // read only field
            get
            {
                // A zero Amount returns 0 whatever the tax columns hold; otherwise all three taxes
                // are subtracted, so Amount 115 with TaxAmount1 15 and the others 0 gives 100.
                decimal calculatedNetAmount = 0.0m;
                if ( Amount != 0.0m )
                {
                    calculatedNetAmount = Amount - ( TaxAmount1 + TaxAmount2 + TaxAmount3 );
                }
                return calculatedNetAmount;
            }
        }

        /// <summary>
        /// Builds a standalone table with the DB columns followed by the non-DB column; its name
        /// matches the analysis table that CashBookStatementTransactionDR creates and that
        /// AddAnalysisLine looks up by name.
        /// </summary>
        public static DataTable ConstructDataTable()
        {
            DataTable table = new DataTable( "CashBookStatementTransactionAnalysis" );
            AddColumnsToTable( table, DBColumnDefinitions );
            AddNonDBColumnsToTable( table );
            return table;
        }

        /// <summary>
        /// Starts from "Unknown" and replaces it with the description when there is one, then
        /// appends the reference, so a line with no description and Reference R1 gives "Unknown"
        /// joined by AddWithSpace with "R1 (Ref) ".
        /// </summary>
        public override string ToString()
        {
            string output = "Unknown";
            if ( !string.IsNullOrEmpty( Description ) )
            {
                output = Description + " (Desc) ";
            }
            if ( !string.IsNullOrEmpty( Reference ) )
            {
                output = HelperString.AddWithSpace( output, Reference + " (Ref) " );
            }
            return output;
        }

        /// <summary>
        /// Assigns the ref parameters only when there is input, so callers must seed them (the
        /// NZFormat properties pass ""); an empty input returns at once without touching them.
        /// </summary>
        private void SplitReference( ref string code, ref string reference, ref string particulars )
        {
            string inputString = "";
            // BankReference wins whenever it has text; Reference is used only when BankReference
            // is null or empty.
            if ( BankReference != null && BankReference.Length > 0 )
            {
                inputString = BankReference;
            }
            else if ( ( Reference != null ) || ( Reference != null && Reference.Length > 0 ) )
            {
                // Prefixing two '/' characters puts Reference after two separators, so a '/' split
                // places it in field 2, the reference part, with empty text before it.
                inputString += "/";
                inputString += "/";
                inputString += Reference;
            }
            if ( inputString == "" )
            {
                return;
            }
            // '0' marks that no separator has been chosen yet.
            char splitter = '0';
            if ( HelperString.FieldCount( inputString, '-' ) == 3 )
            {
                splitter = '-';
            }
            // Tested after '-', so '/' wins when both characters give three fields.
            if ( HelperString.FieldCount( inputString, '/' ) == 3 )
            {
                splitter = '/';
            }
            // Two-field splits are tried only when no three-field split matched, again with '/'
            // winning over '-'.
            if ( splitter == '0' )
            {
                if ( HelperString.FieldCount( inputString, '-' ) == 2 )
                {
                    splitter = '-';
                }
                if ( HelperString.FieldCount( inputString, '/' ) == 2 )
                {
                    splitter = '/';
                }
            }
            // Fields map in the order particulars, code, reference; with a two-field split the
            // third field is still requested.
            if ( splitter != '0' )
            {
                particulars = HelperString.Field( inputString, 0, splitter );
                code = HelperString.Field( inputString, 1, splitter );
                reference = HelperString.Field( inputString, 2, splitter );
                return;
            }
            // No separator fitted, so the whole text goes to particulars and code and reference
            // keep their seeded values.
            particulars = inputString;
        }

        /// <summary>
        /// Runs every check and returns all breaches joined by HelperString.AddLine, or "" when
        /// valid; each message carries Description and Amount so the caller can tell which line
        /// failed, and AddAnalysisLine throws with this text.
        /// </summary>
        public string IsValid()
        {
            string output = "";

            // The date counts as missing when it reads as DateTime.MinValue.
            if ( TransactionDate == DateTime.MinValue )
            {
                output = HelperString.AddLine( output, "A Cash Book Transaction Analysis Date must be entered (" + Description + " " + Amount + ")" );
            }
            if ( Tax <= 0 )
            {
                output = HelperString.AddLine( output, "Cash Book Transaction Analysis Tax must be entered (" + Description + " " + Amount + ")" );
            }
            // At least one target must be set, and the last check forbids both, so exactly one of
            // Account and GeneralLedgerAccount must be positive.
            if ( GeneralLedgerAccount <= 0 && Account <= 0 )
            {
                output = HelperString.AddLine( output, "Cash Book Transaction Analysis must have an Account OR a General Ledger Account (" + Description + " " + Amount + ")" );
            }
            if ( Account > 0 )
            {
                // account so these are required
                if ( AccountTransactionType <= 0 )
                {
                    output = HelperString.AddLine( output, "Cash Book Transaction Analysis Account Transaction Type must be entered as an Account is being posted (" + Description + " " + Amount + ")" );
                }
                // The sign rule applies only to a non-zero OtherCurrencyAmount: Amount 100 with
                // OtherCurrencyAmount -60 is rejected, while a zero Amount passes any
                // other-currency value.
                if ( OtherCurrencyAmount != 0.0m )
                {
                    if ( ( this.Amount > 0.0m && this.OtherCurrencyAmount < 0.0m ) || ( this.Amount < 0.0m && this.OtherCurrencyAmount > 0.0m ) )
                    {
                        output = HelperString.AddLine( output, "Cash Book Transaction Analysis Other Currency amount and Currency amount must have the same sign (" + Description + " " + Amount + ")" );
                    }
                }
            }
            // AddAnalysisLine fills Company, Branch and Department from the account when one is
            // given, otherwise from its parameters, so those parameters must be positive for a
            // general ledger line.
            if ( GeneralLedgerAccount > 0 )
            {
                // general ledger account so these are required
                if ( OtherCurrencyAmount != 0.0m )
                {
                    output = HelperString.AddLine( output, "A General Ledger Posting cannot have an Other Currency amount (" + Description + " " + Amount + ")" );
                }
                if ( Company <= 0 )
                {
                    output = HelperString.AddLine( output, "A Company must be entered (" + Description + " " + Amount + ")" );
                }
                if ( Branch <= 0 )
                {
                    output = HelperString.AddLine( output, "A Branch must be entered (" + Description + " " + Amount + ")" );
                }
                if ( Department <= 0 )
                {
                    output = HelperString.AddLine( output, "A Department must be entered (" + Description + " " + Amount + ")" );
                }
            }
            // both account and general ledger account
            if ( GeneralLedgerAccount > 0 && Account > 0 )
            {
                output = HelperString.AddLine( output, "Cannot post to both an Account and a General Ledger Account (" + Description + " " + Amount + ")" );
            }

            return output;
        }
    }
}
