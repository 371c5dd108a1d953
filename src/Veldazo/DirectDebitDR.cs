using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// DirectDebitDR - Rows for a direct debit
	/// </summary>
	public class DirectDebitDR : VeldazoDR
	{
		//
		// Public fields
		//
		// NB Remember to add new DB fields to the DBColumn array below
		//
		#region DBColumn array
		// NB Remember to add new DB fields/properties/setting for inserting
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			//Name                          Type			 MaximumLength	NullAllowed
			new VeldazoDBColumn("OID",						SqlDbType.Int,   0,                false, true),
			new VeldazoDBColumn("TransactionDate",			SqlDbType.DateTime),
			new VeldazoDBColumn("Account",					SqlDbType.Int),
			new VeldazoDBColumn("Amount",					SqlDbType.Decimal),
			new VeldazoDBColumn("InternalNotes",			SqlDbType.VarChar,	255),
			new VeldazoDBColumn("Communication",			SqlDbType.Int),
			new VeldazoDBColumn("EnteredDateTime",			SqlDbType.DateTime),
			new VeldazoDBColumn("PostedDateTime",			SqlDbType.DateTime),
			new VeldazoDBColumn("AccountStatement",			SqlDbType.Int),
			new VeldazoDBColumn("DiscountPercent",			SqlDbType.Decimal),
			new VeldazoDBColumn("DiscountAmount",			SqlDbType.Decimal),
		};
		#endregion

		//
		// Constructors, Destructors, and Cloners
		//
		#region Dispose, Finalize, Constructors
		public DirectDebitDR(DataRow row)
		{
			// Wraps an existing row without touching its table, so the row's table must have every
			// column a property reads, or the DataRow indexer throws ArgumentException.
			Row = row;
		}

		public DirectDebitDR(DataSet ds) : base(ds)
		{
		}

		public DirectDebitDR(DataTable dt) : base(dt)
		{
		}

		
		#endregion

		#region Overridden fields and methods

		/// <summary>
		/// Returns the shared static array itself, so a caller that edits an element changes the
		/// definitions for every instance.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DirectDebitDR.DBColumnDefinitions; }
		}
		#endregion
		//
		// Public Properties
		//
		#region Properties

		public int Oid
		{
			// Read-only: this class never writes OID.
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		/// <summary>
		/// Gets or sets the transaction date of this direct debit.
		/// </summary>
		public DateTime TransactionDate
		{
			get {return HelperObject.ObjectToDateTime(Row["TransactionDate"]);}
			set {Row["TransactionDate"] = value;}
		}
		/// <summary>
		/// Gets or sets the account for this direct debit.
		/// </summary>
		public int Account
		{
			get {return HelperObject.ObjectToInt(Row["Account"]);}
			set {Row["Account"] = value;}
		}
		
		/// <summary>
		/// Gets or sets the amount of the direct debit.
		/// </summary>
		public decimal Amount
		{
			get {return HelperObject.ObjectToDecimal(Row["Amount"]);} 
			set {Row["Amount"] = value;}
		}

		public string InternalNotes
		{
			get {return HelperObject.ObjectToString(Row["InternalNotes"]);}
			set {Row["InternalNotes"] = value;}
		}

		/// <summary>
		/// Gets or sets the communication that this direct debit was imported from
		/// </summary>
		public int Communication
		{
			get {return HelperObject.ObjectToInt(Row["Communication"]);}
			set {Row["Communication"] = value;}
		}

		/// <summary>
		/// Gets or Sets the entered date time this direct debit was entered.
		/// </summary>
		public DateTime EnteredDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set {Row["EnteredDateTime"] = value;}
		}

		/// <summary>
		/// Gets or Sets the date time this direct debit was posted.
		/// </summary>
		public DateTime PostedDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["PostedDateTime"]);}
			set {Row["PostedDateTime"] = value;}
		}

		/// <summary>
		/// Gets or Sets the account statement that this direct debit was imported from
		/// </summary>
		public int AccountStatement
		{
			get {return HelperObject.ObjectToInt(Row["AccountStatement"]);}
			set {Row["AccountStatement"] = value;}
		}

		/// <summary>
		/// Gets or Sets the payment discount percent 
		/// </summary>
		public decimal DiscountPercent
		{
			get {return HelperObject.ObjectToDecimal(Row["DiscountPercent"]);}
			set {Row["DiscountPercent"] = value;}
		}

		/// <summary>
		/// Gets or Sets the payment discount amount 
		/// </summary>
		public decimal DiscountAmount
		{
			get {return HelperObject.ObjectToDecimal(Row["DiscountAmount"]);}
			set {Row["DiscountAmount"] = value;}
		}
 
		#endregion

		//
		// Public static methods
		//
		#region ConstructDataSet
		public static DataSet ConstructDataSet()
		{
			// Builds a one-row "DirectDebit" table with the listed columns, giving callers a blank
			// direct debit ready for editing.
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("DirectDebit");
			AddColumnsToTable(dt, DBColumnDefinitions);
			ds.Tables.Add(dt);
			DataRow dr = dt.NewRow();
			DirectDebitDR directDebitDR = new DirectDebitDR(dr);
			// Set while the row is still detached. DateTime.Now is local time, not UTC.
			directDebitDR.EnteredDateTime = DateTime.Now;
			// The row joins the table only after its default is filled in.
			dt.Rows.Add(dr);
			return ds;
		}

		#endregion
	}
}
