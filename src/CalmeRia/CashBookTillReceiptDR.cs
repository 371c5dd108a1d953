/*
 * Gives typed access to one row of a cash book till receipt table by reading and writing the
 * DataRow it wraps through named columns. DBColumnDefinitions lists the stored columns, and
 * AddNonDBColumnsToTable adds six string lookup columns for branch, bank account and staff.
 * ConstructDataSet combines both to build a DataSet holding one blank row. Getters pass raw cells
 * through HelperObject converters, setters assign values unchanged, and CheckValidAndSetLastError
 * gathers every failed check before throwing a single exception.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class CashBookTillReceiptDR : VeldazoDR
	{
		/// <summary>
		/// Binds to an existing row, so each property reads and writes that row directly and edits
		/// appear in its table at once.
		/// </summary>
		public CashBookTillReceiptDR( DataRow row ) { this.Row = row; }
		public CashBookTillReceiptDR( DataSet ds ) : base( ds ) { }
		// ------------------
		public static void AddNonDBColumnsToTable( DataTable table )
		  {
			// These columns are not in DBColumnDefinitions, so only tables passed through here
			// have them; the read-only BranchCode to StaffDescription getters index them by name,
			// and DataRow throws ArgumentException for a column the table lacks.
			AddColumnToTable( table, "BranchCode", typeof( string ) );
			AddColumnToTable( table, "BranchDescription", typeof( string ) );
			AddColumnToTable( table, "CashBookBankAccountCode", typeof( string ) );
			AddColumnToTable( table, "CashBookBankAccountDescription", typeof( string ) );
			AddColumnToTable( table, "StaffCode", typeof( string ) );
			AddColumnToTable( table, "StaffDescription", typeof( string ) );
		  }
		/// <summary>
		/// Names, SQL types and sizes of the stored columns; ConstructDataSet builds the table from
		/// this array through VeldazoDR.AddColumnsToTable, and GetColumnDefinitions hands the same
		/// static array to the base class, so every instance shares it.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "Account", SqlDbType.Int ),
			new VeldazoDBColumn( "AccountTransaction", SqlDbType.Int ),
			new VeldazoDBColumn( "AdditionalNotes", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "Amount", SqlDbType.Decimal, 0, false ),
			new VeldazoDBColumn( "Branch", SqlDbType.Int ),
			new VeldazoDBColumn( "CashBookBankAccount", SqlDbType.Int ),
			new VeldazoDBColumn( "CashBookStatementTransaction", SqlDbType.Int ),
			new VeldazoDBColumn( "CashBookTillClose", SqlDbType.Int ),
			new VeldazoDBColumn( "ChequeBank", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "ChequeBranch", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "ChequeDrawer", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "EnteredDateTime", SqlDbType.DateTime ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false ),
			new VeldazoDBColumn( "PaymentMethod", SqlDbType.Int, 0, false ),
			new VeldazoDBColumn( "ReceiptDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "EnteredByStaff", SqlDbType.Int )
		  };
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		public int       Account                     { set { Row["Account"]                     = value; } get { return HelperObject.ObjectToInt( Row["Account"] ); } }
		public int       AccountTransaction          { set { Row["AccountTransaction"]          = value; } get { return HelperObject.ObjectToInt( Row["AccountTransaction"] ); } }
		public string    AdditionalNotes             { set { Row["AdditionalNotes"]             = value; } get { return HelperObject.ObjectToString( Row["AdditionalNotes"] ); } }
		public decimal   Amount                      { set { Row["Amount"]                      = value; } get { return HelperObject.ObjectToDecimal( Row["Amount"] ); } }
		public int       Branch                      { set { Row["Branch"]                      = value; } get { return HelperObject.ObjectToInt( Row["Branch"] ); } }
		public int       CashBookBankAccount         { set { Row["CashBookBankAccount"]         = value; } get { return HelperObject.ObjectToInt( Row["CashBookBankAccount"] ); } }
		public int       CashBookStatementTransaction { set { Row["CashBookStatementTransaction"] = value; } get { return HelperObject.ObjectToInt( Row["CashBookStatementTransaction"] ); } }
		public int       CashBookTillClose           { set { Row["CashBookTillClose"]           = value; } get { return HelperObject.ObjectToInt( Row["CashBookTillClose"] ); } }
		public string    ChequeBank                  { set { Row["ChequeBank"]                  = value; } get { return HelperObject.ObjectToString( Row["ChequeBank"] ); } }
		public string    ChequeBranch                { set { Row["ChequeBranch"]                = value; } get { return HelperObject.ObjectToString( Row["ChequeBranch"] ); } }
		public string    ChequeDrawer                { set { Row["ChequeDrawer"]                = value; } get { return HelperObject.ObjectToString( Row["ChequeDrawer"] ); } }
		public DateTime  EnteredDateTime             { set { Row["EnteredDateTime"]             = value; } get { return HelperObject.ObjectToDateTime( Row["EnteredDateTime"] ); } }
		/// <summary>
		/// No setter, so this wrapper only ever reads OID.
		/// </summary>
		public int       Oid                         {                                                        get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		/// <summary>
		/// Unlike the other getters this unboxes the cell straight to int, so a DBNull cell throws
		/// InvalidCastException instead of being converted.
		/// </summary>
		public int       OptimisticLockField         {                                                        get { return (int)Row["OptimisticLockField"]; } }
		/// <summary>
		/// The stored integer is cast to enumPaymentMethod with no range check, so a number with no
		/// matching member comes back as an unnamed enum value.
		/// </summary>
		public enumPaymentMethod PaymentMethod          { set { Row["PaymentMethod"]               = value; } get { return (enumPaymentMethod)HelperObject.ObjectToInt( Row["PaymentMethod"] ); } }
		public DateTime  ReceiptDate                 { set { Row["ReceiptDate"]                 = value; } get { return HelperObject.ObjectToDateTime( Row["ReceiptDate"] ); } }
		public int       EnteredByStaff              { set { Row["EnteredByStaff"]              = value; } get { return HelperObject.ObjectToInt( Row["EnteredByStaff"] ); } }
		/// <summary>
		/// Like the five getters below it, this has no setter, so the value must already be in the
		/// row when it is read.
		/// </summary>
		public string    BranchCode                  { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["BranchCode"] ); } }
		public string    BranchDescription           { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["BranchDescription"] ); } }
		public string    CashBookBankAccountCode     { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["CashBookBankAccountCode"] ); } }
		public string    CashBookBankAccountDescription { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["CashBookBankAccountDescription"] ); } }
		public string    StaffCode                   { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["StaffCode"] ); } }
		public string    StaffDescription            { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["StaffDescription"] ); } }
		
		/// <summary>
		/// Neither this column nor PaymentMethodString is created by DBColumnDefinitions or
		/// AddNonDBColumnsToTable, so the row's table must get it from elsewhere before either
		/// getter is read.
		/// </summary>
		public string    AccountDetails              { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["AccountDetails"] ); } }
		public string    PaymentMethodString         { /* non-DB-backed */                          get { return HelperObject.ObjectToString( Row["PaymentMethodString"] ); } }
		
		public void CheckValidAndSetLastError()
		  {
			// Cleared first so messages from an earlier call do not carry over into this one.
			LastError = "";
			
			// A zero value counts as unset; if Branch is also zero, HelperString.AddLine joins
			// both messages into one text.
			if ( CashBookBankAccount == 0 )
				LastError = HelperString.AddLine( LastError, "A valid CashBook Bank must be set" );
			
			if ( Branch == 0 )
				LastError = HelperString.AddLine( LastError, "A valid Branch must be set" );
			
			// DateTime.MinValue counts as an unset receipt date; Amount and PaymentMethod are not
			// checked.
			if ( ReceiptDate == DateTime.MinValue )
				LastError = HelperString.AddLine( LastError, "A valid Receipt Date must be set" );
			
			// Throws only after all three checks have run, using the collected text as the
			// message, and LastError keeps that text after the throw.
			if ( LastError.Length > 0 )
				throw new Exception( LastError );
		  }
		/// <summary>
		/// Returns a DataSet whose only table, named CashBookTillReceipt, has the stored columns
		/// followed by the lookup columns, plus one blank row that callers can reach as Rows[0].
		/// </summary>
		public static DataSet ConstructDataSet()
		  {
			DataSet      ds = new DataSet();
			DataTable    dt = new DataTable( "CashBookTillReceipt" );
			VeldazoDR.AddColumnsToTable( dt, CashBookTillReceiptDR.DBColumnDefinitions );
			AddNonDBColumnsToTable( dt );
			DataRow      dr = dt.NewRow();
			dt.Rows.Add( dr );
			ds.Tables.Add( dt );
			return ds;
		  }
	}
}
