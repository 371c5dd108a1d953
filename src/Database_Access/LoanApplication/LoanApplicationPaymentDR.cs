namespace Veldazo
{
using System;
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationPayment table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationPaymentDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationPayment
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationPaymentDR( DataRow row )
		{
			// All accessors below go through this row by column name, so its table must carry
			// every column in DBColumnDefinitions.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the shared static schema array, so all instances see the same column
				// definitions.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationPayment Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "Amount", SqlDbType.Decimal, 0, false ),
				new VeldazoDBColumn( "AmountLocked", SqlDbType.Bit ),
				new VeldazoDBColumn( "Interest", SqlDbType.Decimal, 0, false ),
				new VeldazoDBColumn( "LoanApplication", SqlDbType.Int ),
				new VeldazoDBColumn( "Number", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the Amount field
		/// </summary>
		public decimal Amount
		{
			get
			{
				return HelperObject.ObjectToDecimal(this.Row["Amount"]);
			}
			set
			{
				this.Row["Amount"] = value;
			}
		}

		/// <summary>
		/// Access the AmountLocked field
		/// </summary>
		public bool AmountLocked
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["AmountLocked"]);
			}
			set
			{
				// Only the flag is stored. The Amount setter does not consult it, so setting this
				// to true does not stop Amount from being changed through this wrapper.
				this.Row["AmountLocked"] = value;
			}
		}

		/// <summary>
		/// Access the Interest field
		/// </summary>
		public decimal Interest
		{
			get
			{
				return HelperObject.ObjectToDecimal(this.Row["Interest"]);
			}
			set
			{
				this.Row["Interest"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplication field
		/// </summary>
		public int LoanApplication
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplication"]);
			}
			set
			{
				this.Row["LoanApplication"] = value;
			}
		}

		/// <summary>
		/// Access the Number field
		/// </summary>
		public int Number
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Number"]);
			}
			set
			{
				this.Row["Number"] = value;
			}
		}

		/// <summary>
		/// Access the MainKeyField field
		/// </summary>
		public int Oid
		{
			get
			{
				// The key is read-only here. There is no setter for OID.
				return HelperObject.ObjectToInt(this.Row["OID"]);
			}
		}
		#endregion
	}
}
