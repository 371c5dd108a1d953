/*
 * Wraps ADO.NET DataRows as typed records for account transactions, their allocation and analysis
 * lines, and transaction types. Each class lists its stored columns in a static
 * DBColumnDefinitions array. ConstructDataSet hands these arrays to VeldazoDR.AddColumnsToTable to
 * build three tables, and each property reads or writes the column of the same name on the wrapped
 * Row. SetStandardDetails fills a transaction from account, entity, type and user rows, calling
 * SetAccountTransactionType, SetAccountInterestProfile, SetEnteredDetails and SetDates in that
 * order. AccountTransactionTypeDR.CheckValidAndSetLastError gathers validation messages into
 * LastError and throws if there are any.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Typed view of one row of the AccountTransaction table; every property is a thin accessor
	/// over Row, so the class holds no state of its own beyond that reference.
	/// </summary>
	public class AccountTransactionDR : VeldazoDR
	{
		// Constructors

        public AccountTransactionDR( System.Data.DataRow row )
        {
            // The caller's row is stored, not copied into a new table, so every setter here
            // changes that row inside whatever table it belongs to.
            Row = row;
        }

        /// <summary>
        /// Row selection from the DataSet happens in the VeldazoDR constructor; ConstructDataSet
        /// returns a set whose AccountTransaction table already holds one blank row.
        /// </summary>
        public AccountTransactionDR( System.Data.DataSet ds )
            : base( ds )
        {
        }

		/// <summary>
		/// Persisted column list for AccountTransaction. The name strings must match the strings
		/// used by the properties below, because the DataRow indexer throws ArgumentException for a
		/// column its table lacks. The third argument is the VarChar length: 255 for Description
		/// and the notes, and 70 for the two references. OID is the only entry given true as a
		/// fifth argument.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[]{
new VeldazoDBColumn( "OID", System.Data.SqlDbType.Int, 0, false, true ),
new VeldazoDBColumn( "OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false  ),
new VeldazoDBColumn( "Account", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "AccountInterestProfile", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "AccountStatement", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "AccountTransactionType", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "TransactionDate", System.Data.SqlDbType.DateTime  ),
new VeldazoDBColumn( "AllocationType", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "Analysis", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "Description", System.Data.SqlDbType.VarChar, 255  ),
new VeldazoDBColumn( "DueDate", System.Data.SqlDbType.DateTime  ),
new VeldazoDBColumn( "EnteredDateTime", System.Data.SqlDbType.DateTime  ),
new VeldazoDBColumn( "EnteredUser", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "GeneralLedgerJournal", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Ledger", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "LocalCurrencyAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "OtherAccount", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "OurReference", System.Data.SqlDbType.VarChar, 70  ),
new VeldazoDBColumn( "YourReference", System.Data.SqlDbType.VarChar, 70  ),
new VeldazoDBColumn( "PostInterestCharged", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "PostInterestPaid", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ReportTaxDepartmentInterest", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ReportTaxDepartmentWithholdTax", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ShowClient", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "WithholdingTax", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "DisputedAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "Amount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "TaxAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "AllocatedAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "UnallocatedAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "InternalNotes", System.Data.SqlDbType.VarChar, 255  ),
new VeldazoDBColumn( "OtherSystemAllocated", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ClientNotes", System.Data.SqlDbType.VarChar, 255  )
			};

        /// <summary>
        /// Adds four string columns that are not in DBColumnDefinitions, so the table can carry
        /// display values next to the stored ones. They are read by the read-only AccountCode,
        /// AccountDescription, AccountTransactionTypeCode and AccountTransactionTypeDescription
        /// properties. Nothing in this class writes them, so they hold whatever is put into Row
        /// directly.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            VeldazoDR.AddColumnToTable( table, "AccountCode", typeof( System.String ) );
            VeldazoDR.AddColumnToTable( table, "AccountDescription", typeof( System.String ) );
            VeldazoDR.AddColumnToTable( table, "AccountTransactionTypeCode", typeof( System.String ) );
            VeldazoDR.AddColumnToTable( table, "AccountTransactionTypeDescription", typeof( System.String ) );
        }

        /// <summary>
        /// Returns the static array, so code in VeldazoDR that works through GetColumnDefinitions
        /// sees the columns of this subclass.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        /// <summary>
        /// Holds the Oid of the account row; SetStandardDetails sets it from accountDR.Oid.
        /// </summary>
        public System.Int32 Account
        {
            get
            {
                // Read through HelperObject.ObjectToInt rather than a direct cast, unlike
                // OptimisticLockField below.
                return HelperObject.ObjectToInt( Row[ "Account" ] );
            }	//	get
            set
            {
                Row[ "Account" ] = value;
            }	//	set
        }	//	property Account

        /// <summary>
        /// SetAccountInterestProfile treats a value of 0 from this getter as not set and only then
        /// copies the account's profile.
        /// </summary>
        public System.Int32 AccountInterestProfile
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "AccountInterestProfile" ] );
            }	//	get
            set
            {
                Row[ "AccountInterestProfile" ] = value;
            }	//	set
        }	//	property AccountInterestProfile

        public System.Int32 AccountStatement
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "AccountStatement" ] );
            }	//	get
            set
            {
                Row[ "AccountStatement" ] = value;
            }	//	set
        }	//	property AccountStatement

        /// <summary>
        /// Holds the Oid of the transaction type row; SetAccountTransactionType writes it together
        /// with eight settings copied from that type.
        /// </summary>
        public System.Int32 AccountTransactionType
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "AccountTransactionType" ] );
            }	//	get
            set
            {
                Row[ "AccountTransactionType" ] = value;
            }	//	set
        }	//	property AccountTransactionType

        /// <summary>
        /// Each amount setter writes only its own column. Setting Amount does not change
        /// AllocatedAmount, UnallocatedAmount, TaxAmount or DisputedAmount.
        /// </summary>
        public System.Decimal AllocatedAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "AllocatedAmount" ] );
            }	//	get
            set
            {
                Row[ "AllocatedAmount" ] = value;
            }	//	set
        }	//	property AllocatedAmount

        /// <summary>
        /// The getter casts the stored integer to the enum without a range check, so a stored
        /// number that matches no member comes back as an unnamed enum value instead of failing.
        /// </summary>
        public enumAccountTransactionAllocationType AllocationType
        {
            get
            {
                return ( enumAccountTransactionAllocationType )HelperObject.ObjectToInt( Row[ "AllocationType" ] );
            }	//	get
            set
            {
                Row[ "AllocationType" ] = value;
            }	//	set
        }	//	property AllocationType

        public System.Decimal Amount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "Amount" ] );
            }	//	get
            set
            {
                Row[ "Amount" ] = value;
            }	//	set
        }	//	property Amount

        /// <summary>
        /// Copied from the transaction type by SetAccountTransactionType; the getter uses the same
        /// unchecked enum cast as AllocationType.
        /// </summary>
        public enumAccountTransactionAnalysis Analysis
        {
            get
            {
                return ( enumAccountTransactionAnalysis )HelperObject.ObjectToInt( Row[ "Analysis" ] );
            }	//	get
            set
            {
                Row[ "Analysis" ] = value;
            }	//	set
        }	//	property Analysis

        public System.String Description
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Description" ] );
            }	//	get
            set
            {
                Row[ "Description" ] = value;
            }	//	set
        }	//	property Description

        public System.Decimal DisputedAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DisputedAmount" ] );
            }	//	get
            set
            {
                Row[ "DisputedAmount" ] = value;
            }	//	set
        }	//	property DisputedAmount

        /// <summary>
        /// SetDates fills this from the transaction date when the caller passes DateTime.MinValue
        /// for the due date.
        /// </summary>
        public System.DateTime DueDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "DueDate" ] );
            }	//	get
            set
            {
                Row[ "DueDate" ] = value;
            }	//	set
        }	//	property DueDate

        /// <summary>
        /// SetEnteredDetails writes DateTime.Now here, which is local machine time, not UTC.
        /// </summary>
        public System.DateTime EnteredDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "EnteredDateTime" ] );
            }	//	get
            set
            {
                Row[ "EnteredDateTime" ] = value;
            }	//	set
        }	//	property EnteredDateTime

        /// <summary>
        /// Holds the Oid of the user row passed to SetEnteredDetails.
        /// </summary>
        public System.Int32 EnteredUser
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "EnteredUser" ] );
            }	//	get
            set
            {
                Row[ "EnteredUser" ] = value;
            }	//	set
        }	//	property EnteredUser

        public System.Int32 GeneralLedgerJournal
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "GeneralLedgerJournal" ] );
            }	//	get
            set
            {
                Row[ "GeneralLedgerJournal" ] = value;
            }	//	set
        }	//	property GeneralLedgerJournal

        public System.String InternalNotes
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "InternalNotes" ] );
            }	//	get
            set
            {
                Row[ "InternalNotes" ] = value;
            }	//	set
        }	//	property InternalNotes

        public System.String ClientNotes
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ClientNotes" ] );
            }	//	get
            set
            {
                Row[ "ClientNotes" ] = value;
            }	//	set
        }	//	property ClientNotes

        /// <summary>
        /// Copied from the transaction type, whose CheckValidAndSetLastError accepts only
        /// BalanceSheet or IncomeStatement; this class does no such check on its own value.
        /// </summary>
        public enumAccountTransactionLedger Ledger
        {
            get
            {
                return ( enumAccountTransactionLedger )HelperObject.ObjectToInt( Row[ "Ledger" ] );
            }	//	get
            set
            {
                Row[ "Ledger" ] = value;
            }	//	set
        }	//	property Ledger

        public System.Decimal LocalCurrencyAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "LocalCurrencyAmount" ] );
            }	//	get
            set
            {
                Row[ "LocalCurrencyAmount" ] = value;
            }	//	set
        }	//	property LocalCurrencyAmount

        /// <summary>
        /// Read-only. No code in this class writes OID, so the value comes from whatever filled the
        /// row.
        /// </summary>
        public System.Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }	//	get
        }	//	property Oid

        public System.Int32 OptimisticLockField
        {
            get
            {
                // A direct unboxing cast, so it throws InvalidCastException when the cell holds
                // DBNull, for example on a fresh row from NewRow whose column has no default.
                return ( System.Int32 )Row[ "OptimisticLockField" ];
            }	//	get
        }	//	property OptimisticLockField

        public System.Int32 OtherAccount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OtherAccount" ] );
            }	//	get
            set
            {
                Row[ "OtherAccount" ] = value;
            }	//	set
        }	//	property OtherAccount

        public System.String OurReference
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "OurReference" ] );
            }	//	get
            set
            {
                Row[ "OurReference" ] = value;
            }	//	set
        }	//	property OurReference

        /// <summary>
        /// This flag and the three after it are copied from the transaction type by
        /// SetAccountTransactionType, which overwrites any value set earlier.
        /// </summary>
        public System.Boolean PostInterestCharged
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "PostInterestCharged" ] );
            }	//	get
            set
            {
                Row[ "PostInterestCharged" ] = value;
            }	//	set
        }	//	property PostInterestCharged

        public System.Boolean PostInterestPaid
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "PostInterestPaid" ] );
            }	//	get
            set
            {
                Row[ "PostInterestPaid" ] = value;
            }	//	set
        }	//	property PostInterestPaid

        public System.Boolean ReportTaxDepartmentInterest
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ReportTaxDepartmentInterest" ] );
            }	//	get
            set
            {
                Row[ "ReportTaxDepartmentInterest" ] = value;
            }	//	set
        }	//	property ReportTaxDepartmentInterest

        public System.Boolean ReportTaxDepartmentWithholdTax
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ReportTaxDepartmentWithholdTax" ] );
            }	//	get
            set
            {
                Row[ "ReportTaxDepartmentWithholdTax" ] = value;
            }	//	set
        }	//	property ReportTaxDepartmentWithholdTax

        public System.Boolean ShowClient
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ShowClient" ] );
            }	//	get
            set
            {
                Row[ "ShowClient" ] = value;
            }	//	set
        }	//	property ShowClient

        public System.Decimal TaxAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TaxAmount" ] );
            }	//	get
            set
            {
                Row[ "TaxAmount" ] = value;
            }	//	set
        }	//	property TaxAmount

        public System.DateTime TransactionDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "TransactionDate" ] );
            }	//	get
            set
            {
                Row[ "TransactionDate" ] = value;
            }	//	set
        }	//	property TransactionDate

        public System.Decimal UnallocatedAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "UnallocatedAmount" ] );
            }	//	get
            set
            {
                Row[ "UnallocatedAmount" ] = value;
            }	//	set
        }	//	property UnallocatedAmount

        /// <summary>
        /// An integer taken from entityDR.WithholdingTax in SetStandardDetails, not from the
        /// transaction type.
        /// </summary>
        public System.Int32 WithholdingTax
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "WithholdingTax" ] );
            }	//	get
            set
            {
                Row[ "WithholdingTax" ] = value;
            }	//	set
        }	//	property WithholdingTax

        public System.String YourReference
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "YourReference" ] );
            }	//	get
            set
            {
                Row[ "YourReference" ] = value;
            }	//	set
        }	//	property YourReference

        public System.Boolean OtherSystemAllocated
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "OtherSystemAllocated" ] );
            }	//	get
            set
            {
                Row[ "OtherSystemAllocated" ] = value;
            }	//	set
        }	//	property OtherSystemAllocated
        /// <summary>
        /// Read-only accessor for a column added by AddNonDBColumnsToTable, not by
        /// DBColumnDefinitions. It throws if the row's table was built without that method.
        /// </summary>
        public System.String AccountCode
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "AccountCode" ] );
            }	//	get
        }	//	property AccountCode

        public System.String AccountDescription
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "AccountDescription" ] );
            }	//	get
        }	//	property AccountDescription

        public System.String AccountTransactionTypeCode
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "AccountTransactionTypeCode" ] );
            }	//	get
        }	//	property AccountTransactionTypeCode

        public System.String AccountTransactionTypeDescription
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "AccountTransactionTypeDescription" ] );
            }	//	get
        }	//	property AccountTransactionTypeDescription

        /// <summary>
        /// Copies the type's Oid and eight of its settings onto this transaction, replacing earlier
        /// values. The type's Tax, GeneralLedgerAccount, InputType, Code, Description and Audit are
        /// not copied. A null argument throws on the first line, before any column is written.
        /// </summary>
        public void SetAccountTransactionType( AccountTransactionTypeDR accountTransactionTypeDR )
        {
            AccountTransactionType = accountTransactionTypeDR.Oid;
            Ledger = accountTransactionTypeDR.Ledger;
            Analysis = accountTransactionTypeDR.Analysis;
            AllocationType = accountTransactionTypeDR.AllocationType;
            PostInterestPaid = accountTransactionTypeDR.PostInterestPaid;
            PostInterestCharged = accountTransactionTypeDR.PostInterestCharged;
            ReportTaxDepartmentInterest = accountTransactionTypeDR.ReportTaxDepartmentInterest;
            ReportTaxDepartmentWithholdTax = accountTransactionTypeDR.ReportTaxDepartmentWithholdTax;
            ShowClient = accountTransactionTypeDR.ShowClient;
        }

        /// <summary>
        /// Fills the interest profile from the account only when this row has none yet. For
        /// example, if the row already holds 5 and the account holds 8, the row keeps 5; if the row
        /// holds 0, it becomes 8. accountDR is read only in the 0 case.
        /// </summary>
        public void SetAccountInterestProfile( AccountDR accountDR )
        {
            if ( AccountInterestProfile == 0 )
                AccountInterestProfile = accountDR.AccountInterestProfile;
        }

        public void SetEnteredDetails( UserDR userDR )
        {
            // Uses the local clock at the moment of the call, so the stamp marks when the details
            // were set, not when the row is saved.
            EnteredDateTime = DateTime.Now;
            // A null userDR throws here, after EnteredDateTime has already been written.
            EnteredUser = userDR.Oid;
        }

        /// <summary>
        /// Sets both dates, lets each missing date (DateTime.MinValue) take the other's value, and
        /// rejects the call when both are missing. It then moves the transaction date forward to a
        /// floor taken from systemEndOfMonthDate when that date is given.
        /// </summary>
        public void SetDates( System.DateTime transactionDate, System.DateTime dueDate, DateTime systemEndOfMonthDate )
        {
            TransactionDate = transactionDate;
            DueDate = dueDate;
            if ( TransactionDate == DateTime.MinValue ) TransactionDate = dueDate;
            if ( DueDate == DateTime.MinValue ) DueDate = transactionDate;
            // Reached only when both inputs were MinValue. Both columns have already been written
            // with MinValue by the time the exception is thrown.
            if ( TransactionDate == DateTime.MinValue )
                throw new Exception( "AccountTransactionDR.SetDates :: Transaction date not passed." );

            // MinValue for systemEndOfMonthDate skips the floor entirely.
            if ( systemEndOfMonthDate != DateTime.MinValue )
            {
                // The floor is whatever HelperDate.GetMonthBeginDate returns for
                // systemEndOfMonthDate. If it returns 1 June, a transaction date of 20 May becomes
                // 1 June, while 5 June stays as it is.
                DateTime EOMDate = HelperDate.GetMonthBeginDate( systemEndOfMonthDate );
                // Only TransactionDate is moved. DueDate keeps its value, so after this step
                // TransactionDate can be later than DueDate.
                if ( TransactionDate < EOMDate ) TransactionDate = EOMDate;
            }
        }

        /// <summary>
        /// Fills a new transaction from its related rows in one call. accountDR, entityDR,
        /// accountTransactionTypeDR and userDR are all dereferenced with no null check.
        /// </summary>
        public void SetStandardDetails( string ourReference,
                                        string yourReference,
                                        string description,
                                        AccountDR accountDR,
                                        EntityDR entityDR,
                                        AccountTransactionTypeDR accountTransactionTypeDR,
                                        UserDR userDR,
                                        DateTime transactionDate,
                                        DateTime dueDate,
                                        DateTime systemEndOfMonthDate )
        {
            // A null string leaves the existing column value in place, while an empty string
            // overwrites it. Callers pass null to keep a value.
            if ( ourReference != null ) OurReference = ourReference;
            if ( yourReference != null ) YourReference = yourReference;
            if ( description != null ) Description = description;
            Account = accountDR.Oid;
            WithholdingTax = entityDR.WithholdingTax;

            // SetDates runs last, so if it throws because both dates are missing, the references,
            // account, type settings, interest profile and entered details have already been
            // written to the row.
            SetAccountTransactionType( accountTransactionTypeDR );
            // Runs after Account has been set, but reads the profile from accountDR, not from the
            // row's Account value.
            SetAccountInterestProfile( accountDR );
            SetEnteredDetails( userDR );
            SetDates( transactionDate, dueDate, systemEndOfMonthDate );
        }

        /// <summary>
        /// Builds a DataSet with three tables: AccountTransaction, AccountTransactionAnalysis and
        /// AccountTransactionAllocation. Each table gets its stored columns and then its extra
        /// columns. No relations or constraints between the tables are added here.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet ds = new DataSet();
            DataTable t = new DataTable( "AccountTransaction" );
            // Stored columns first, then the four display-only string columns, so the
            // AccountTransaction table holds both kinds.
            VeldazoDR.AddColumnsToTable( t, AccountTransactionDR.DBColumnDefinitions );
            AccountTransactionDR.AddNonDBColumnsToTable( t );
            ds.Tables.Add( t );
            // Only the AccountTransaction table gets a row: one blank row from NewRow. The
            // analysis and allocation tables start with zero rows.
            t.Rows.Add( t.NewRow() );

            // Callers find these tables by name, so the strings here must stay the same as the
            // names used wherever ds.Tables is indexed.
            t = new DataTable( "AccountTransactionAnalysis" );
            VeldazoDR.AddColumnsToTable( t, AccountTransactionAnalysisDR.DBColumnDefinitions );
            AccountTransactionAnalysisDR.AddNonDBColumnsToTable( t );
            ds.Tables.Add( t );

            t = new DataTable( "AccountTransactionAllocation" );
            VeldazoDR.AddColumnsToTable( t, AccountTransactionAllocationDR.DBColumnDefinitions );
            AccountTransactionAllocationDR.AddNonDBColumnsToTable( t );
            ds.Tables.Add( t );

            return ds;

        }
	}	//	class AccountTransactionDR
}	//	namespace Veldazo

namespace Veldazo
{
	/// <summary>
	/// Typed view of a row linking two transactions by their integer ids with an amount. It has
	/// only a DataRow constructor, so the row must come from an existing table.
	/// </summary>
	public class AccountTransactionAllocationDR : VeldazoDR
	{
		// Constructors

        public AccountTransactionAllocationDR( System.Data.DataRow row )
        {
            Row = row;
        }

		/// <summary>
		/// Five stored columns. As in the other classes, OID is the only one given true as a fifth
		/// argument.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[]{
new VeldazoDBColumn( "Amount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "FromTransaction", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "OID", System.Data.SqlDbType.Int, 0, false, true  ),
new VeldazoDBColumn( "OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false  ),
new VeldazoDBColumn( "ToTransaction", System.Data.SqlDbType.Int  )
			};

        /// <summary>
        /// Empty, so ConstructDataSet can call the same method on every class even though this
        /// table has no display-only columns.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        public System.Decimal Amount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "Amount" ] );
            }	//	get
            set
            {
                Row[ "Amount" ] = value;
            }	//	set
        }	//	property Amount

        /// <summary>
        /// Holds an integer id. Neither setter checks that the id matches an existing transaction
        /// row or differs from ToTransaction.
        /// </summary>
        public System.Int32 FromTransaction
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "FromTransaction" ] );
            }	//	get
            set
            {
                Row[ "FromTransaction" ] = value;
            }	//	set
        }	//	property FromTransaction

        public System.Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }	//	get
        }	//	property Oid

        public System.Int32 OptimisticLockField
        {
            get
            {
                // Same direct cast as in AccountTransactionDR, so a DBNull cell throws
                // InvalidCastException.
                return ( System.Int32 )Row[ "OptimisticLockField" ];
            }	//	get
        }	//	property OptimisticLockField

        public System.Int32 ToTransaction
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "ToTransaction" ] );
            }	//	get
            set
            {
                Row[ "ToTransaction" ] = value;
            }	//	set
        }	//	property ToTransaction
	}	//	class AccountTransactionAllocationDR
}	//	namespace Veldazo

namespace Veldazo
{
	/// <summary>
	/// Typed view of one analysis line attached to a transaction through the AccountTransaction
	/// column. No code in this class checks that the line amounts add up to the parent
	/// transaction's Amount.
	/// </summary>
	public class AccountTransactionAnalysisDR : VeldazoDR
	{
		// Constructors

        public AccountTransactionAnalysisDR( System.Data.DataRow row )
        {
            Row = row;
        }

		public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[]{
new VeldazoDBColumn( "OID", System.Data.SqlDbType.Int, 0, false, true  ),
new VeldazoDBColumn( "AccountTransaction", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Amount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "GeneralLedgerAccount", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "LocalCurrencyAmount", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "OverrideBranch", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "OverrideDepartment", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Tax", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "TaxAmount1", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "TaxAmount2", System.Data.SqlDbType.Decimal, 0, false  ),
new VeldazoDBColumn( "TaxAmount3", System.Data.SqlDbType.Decimal, 0, false  )
			};

        public static void AddNonDBColumnsToTable( DataTable table )
        {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        /// <summary>
        /// Holds the integer id of the parent transaction; nothing here verifies that the id
        /// exists.
        /// </summary>
        public System.Int32 AccountTransaction
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "AccountTransaction" ] );
            }	//	get
            set
            {
                Row[ "AccountTransaction" ] = value;
            }	//	set
        }	//	property AccountTransaction

        public System.Decimal Amount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "Amount" ] );
            }	//	get
            set
            {
                Row[ "Amount" ] = value;
            }	//	set
        }	//	property Amount

        public System.Int32 GeneralLedgerAccount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "GeneralLedgerAccount" ] );
            }	//	get
            set
            {
                Row[ "GeneralLedgerAccount" ] = value;
            }	//	set
        }	//	property GeneralLedgerAccount

        public System.Decimal LocalCurrencyAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "LocalCurrencyAmount" ] );
            }	//	get
            set
            {
                Row[ "LocalCurrencyAmount" ] = value;
            }	//	set
        }	//	property LocalCurrencyAmount

        public System.Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }	//	get
        }	//	property Oid

        /// <summary>
        /// Override columns are plain integers with no check; 0 and any other value are written as
        /// given.
        /// </summary>
        public System.Int32 OverrideBranch
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OverrideBranch" ] );
            }	//	get
            set
            {
                Row[ "OverrideBranch" ] = value;
            }	//	set
        }	//	property OverrideBranch

        public System.Int32 OverrideDepartment
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OverrideDepartment" ] );
            }	//	get
            set
            {
                Row[ "OverrideDepartment" ] = value;
            }	//	set
        }	//	property OverrideDepartment

        public System.Int32 Tax
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Tax" ] );
            }	//	get
            set
            {
                Row[ "Tax" ] = value;
            }	//	set
        }	//	property Tax

        /// <summary>
        /// TaxAmount1, TaxAmount2 and TaxAmount3 are independent columns. Nothing here derives them
        /// from Tax or Amount, or adds them together.
        /// </summary>
        public System.Decimal TaxAmount1
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TaxAmount1" ] );
            }	//	get
            set
            {
                Row[ "TaxAmount1" ] = value;
            }	//	set
        }	//	property TaxAmount1

        public System.Decimal TaxAmount2
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TaxAmount2" ] );
            }	//	get
            set
            {
                Row[ "TaxAmount2" ] = value;
            }	//	set
        }	//	property TaxAmount2

        public System.Decimal TaxAmount3
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TaxAmount3" ] );
            }	//	get
            set
            {
                Row[ "TaxAmount3" ] = value;
            }	//	set
        }	//	property TaxAmount3
	}	//	class AccountTransactionAnalysisDR
}	//	namespace Veldazo

namespace Veldazo
{
	/// <summary>
	/// Typed view of a transaction type row, whose settings SetAccountTransactionType copies onto
	/// transactions. It has constructors for a DataRow, a DataTable and a DataSet; the last two
	/// leave row selection to VeldazoDR.
	/// </summary>
	public class AccountTransactionTypeDR : VeldazoDR
	{
		// Constructors

        public AccountTransactionTypeDR( System.Data.DataRow row )
        {
            Row = row;
        }

        public AccountTransactionTypeDR( System.Data.DataTable dt )
            : base( dt )
        {
        }


        public AccountTransactionTypeDR( System.Data.DataSet ds )
            : base( ds )
        {
        }



		/// <summary>
		/// Eighteen stored columns. Code is limited to 70 characters and Description to 255 by the
		/// length argument.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[]{
new VeldazoDBColumn( "AccTrnTypNum", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Active", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "AllocationType", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "Analysis", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "Code", System.Data.SqlDbType.VarChar, 70  ),
new VeldazoDBColumn( "CreateLetterMaster", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Description", System.Data.SqlDbType.VarChar, 255  ),
new VeldazoDBColumn( "GeneralLedgerAccount", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "InputType", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "Ledger", System.Data.SqlDbType.Int, 0, false  ),
new VeldazoDBColumn( "OID", System.Data.SqlDbType.Int, 0, false, true  ),
new VeldazoDBColumn( "PostInterestCharged", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "PostInterestPaid", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ReportTaxDepartmentInterest", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ReportTaxDepartmentWithholdTax", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "ShowClient", System.Data.SqlDbType.Bit  ),
new VeldazoDBColumn( "Tax", System.Data.SqlDbType.Int  ),
new VeldazoDBColumn( "Audit", System.Data.SqlDbType.Int  )
			};

        public static void AddNonDBColumnsToTable( DataTable table )
        {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        public System.Int32 AccTrnTypNum
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "AccTrnTypNum" ] );
            }	//	get
            set
            {
                Row[ "AccTrnTypNum" ] = value;
            }	//	set
        }	//	property AccTrnTypNum

        public System.Boolean Active
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "Active" ] );
            }	//	get
            set
            {
                Row[ "Active" ] = value;
            }	//	set
        }	//	property Active

        public enumAccountTransactionAllocationType AllocationType
        {
            get
            {
                return ( enumAccountTransactionAllocationType )HelperObject.ObjectToInt( Row[ "AllocationType" ] );
            }	//	get
            set
            {
                Row[ "AllocationType" ] = value;
            }	//	set
        }	//	property AllocationType

        public enumAccountTransactionAnalysis Analysis
        {
            get
            {
                return ( enumAccountTransactionAnalysis )HelperObject.ObjectToInt( Row[ "Analysis" ] );
            }	//	get
            set
            {
                Row[ "Analysis" ] = value;
            }	//	set
        }	//	property Analysis

        public System.String Code
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Code" ] );
            }	//	get
            set
            {
                Row[ "Code" ] = value;
            }	//	set
        }	//	property Code

        public System.Int32 CreateLetterMaster
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "CreateLetterMaster" ] );
            }	//	get
            set
            {
                Row[ "CreateLetterMaster" ] = value;
            }	//	set
        }	//	property CreateLetterMaster

        public System.String Description
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Description" ] );
            }	//	get
            set
            {
                Row[ "Description" ] = value;
            }	//	set
        }	//	property Description

        public System.Int32 GeneralLedgerAccount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "GeneralLedgerAccount" ] );
            }	//	get
            set
            {
                Row[ "GeneralLedgerAccount" ] = value;
            }	//	set
        }	//	property GeneralLedgerAccount

        /// <summary>
        /// Unchecked enum cast like the other enum getters. This value is not copied to
        /// transactions.
        /// </summary>
        public enumAccountTransactionInputType InputType
        {
            get
            {
                return ( enumAccountTransactionInputType )HelperObject.ObjectToInt( Row[ "InputType" ] );
            }	//	get
            set
            {
                Row[ "InputType" ] = value;
            }	//	set
        }	//	property InputType

        public enumAccountTransactionLedger Ledger
        {
            get
            {
                return ( enumAccountTransactionLedger )HelperObject.ObjectToInt( Row[ "Ledger" ] );
            }	//	get
            set
            {
                Row[ "Ledger" ] = value;
            }	//	set
        }	//	property Ledger

        public System.Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }	//	get
        }	//	property Oid

        public System.Boolean PostInterestCharged
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "PostInterestCharged" ] );
            }	//	get
            set
            {
                Row[ "PostInterestCharged" ] = value;
            }	//	set
        }	//	property PostInterestCharged

        public System.Boolean PostInterestPaid
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "PostInterestPaid" ] );
            }	//	get
            set
            {
                Row[ "PostInterestPaid" ] = value;
            }	//	set
        }	//	property PostInterestPaid

        public System.Boolean ReportTaxDepartmentInterest
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ReportTaxDepartmentInterest" ] );
            }	//	get
            set
            {
                Row[ "ReportTaxDepartmentInterest" ] = value;
            }	//	set
        }	//	property ReportTaxDepartmentInterest

        public System.Boolean ReportTaxDepartmentWithholdTax
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ReportTaxDepartmentWithholdTax" ] );
            }	//	get
            set
            {
                Row[ "ReportTaxDepartmentWithholdTax" ] = value;
            }	//	set
        }	//	property ReportTaxDepartmentWithholdTax

        public System.Boolean ShowClient
        {
            get
            {
                return HelperObject.ObjectToBool( Row[ "ShowClient" ] );
            }	//	get
            set
            {
                Row[ "ShowClient" ] = value;
            }	//	set
        }	//	property ShowClient

        /// <summary>
        /// CheckValidAndSetLastError treats 0 as not set, so a valid type must hold a nonzero Tax.
        /// </summary>
        public System.Int32 Tax
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Tax" ] );
            }	//	get
            set
            {
                Row[ "Tax" ] = value;
            }	//	set
        }	//	property Tax

        public System.Int32 Audit
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Audit" ] );
            }	//	get
            set
            {
                Row[ "Audit" ] = value;
            }	//	set
        }	//	property Audit

        /// <summary>
        /// Validates the type before use. It clears LastError, appends one line through
        /// HelperString.AddLine for each failed rule, and throws an Exception carrying all the
        /// lines together. For example, a type with an unset ledger and Tax 0 produces both
        /// messages in one exception. LastError keeps the text after the throw, and is empty when
        /// the method returns normally.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            // The reset is needed because the throw below tests LastError.Length. A message left
            // from an earlier call would otherwise make a valid type throw.
            LastError = "";
            // Any Ledger value other than these two members fails, including a stored number that
            // matches no member.
            if ( Ledger != enumAccountTransactionLedger.BalanceSheet && Ledger != enumAccountTransactionLedger.IncomeStatement )
                LastError = HelperString.AddLine( LastError, "The posting ledger must be set" );
            if ( Tax == 0 )
                LastError = HelperString.AddLine( LastError, "The Tax Code must be set" );

            // Validation collects every failure before throwing, rather than stopping at the
            // first, so one exception reports all problems.
            if ( LastError.Length > 0 )
                throw new Exception( LastError );
        }
	}	//	class AccountTransactionTypeDR
}	//	namespace Veldazo
