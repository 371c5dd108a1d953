using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the DepositAccount table
	/// </summary>
	public class DepositAccountDR: VeldazoDR
	{

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DepositAccountDR(DataRow row)
		{
			// The row is wrapped, not copied. Setters write straight into it.
			Row = row;
		}

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("CertificateLetterCreateDateTime",System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("CertificateLetterSent",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("ClosedDepositReinvestmentAmount",System.Data.SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ClosedDepositWithdrawnAmount",System.Data.SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("MaturityAccount",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("MaturityBankAccount",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("MaturityLetterCreateDateTime",System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("MaturityLetterSent",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("MaturityPaymentAction",System.Data.SqlDbType.Int,0,false),
			new VeldazoDBColumn("NewDepositAmount",System.Data.SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("NewDepositInterestAction",System.Data.SqlDbType.Int,0,false),
			new VeldazoDBColumn("NewDepositRate",System.Data.SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("NewDepositTermInMonths",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("ReinvestedDeposit",System.Data.SqlDbType.Bit),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array, not a copy, so edits affect every
			// DepositAccountDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// CertificateLetterCreateDateTime:
		/// 	///	Date and Time the certification  letter was created</summary>
		public DateTime CertificateLetterCreateDateTime
		{
			get { return HelperObject.ObjectToDateTime(this.Row["CertificateLetterCreateDateTime"]); }
			set { this.Row["CertificateLetterCreateDateTime"] = value; }
		}

		/// <summary>
		/// CertificateLetterSent:
		/// 	///	Method used to deliver the certificate letter to the client - By Post, By Email, By Fax</summary>
		public int CertificateLetterSent
		{
			get { return HelperObject.ObjectToInt(this.Row["CertificateLetterSent"]); }
			set { this.Row["CertificateLetterSent"] = value; }
		}

		/// <summary>
		/// Reinvestment Amount:
		/// 	///	the amount being reinvested</summary>
		public decimal ClosedDepositReinvestmentAmount
		{
			// The reinvested and withdrawn amounts are separate fields. Nothing here makes them
			// add up to any deposit total.
			get { return HelperObject.ObjectToDecimal(this.Row["ClosedDepositReinvestmentAmount"]); }
			set { this.Row["ClosedDepositReinvestmentAmount"] = value; }
		}

		/// <summary>
		/// Withdrawn Amount:
		/// 	///	The amount withdrawn</summary>
		public decimal ClosedDepositWithdrawnAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["ClosedDepositWithdrawnAmount"]); }
			set { this.Row["ClosedDepositWithdrawnAmount"] = value; }
		}

		/// <summary>
		/// Our bank account to deposit to:
		/// 	///	Where the client wants us to pay the maturity to</summary>
		public int MaturityAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["MaturityAccount"]); }
			set { this.Row["MaturityAccount"] = value; }
		}

		/// <summary>
		/// Our Bank Account to Withdraw From: Not printed:
		/// 	///	the which of our bank accounts to draw the withdrawal from</summary>
		public int MaturityBankAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["MaturityBankAccount"]); }
			set { this.Row["MaturityBankAccount"] = value; }
		}

		/// <summary>
		/// MaturityLetterCreateDateTime:
		/// 	///	Date and Time the letter was created</summary>
		public DateTime MaturityLetterCreateDateTime
		{
			get { return HelperObject.ObjectToDateTime(this.Row["MaturityLetterCreateDateTime"]); }
			set { this.Row["MaturityLetterCreateDateTime"] = value; }
		}

		/// <summary>
		/// MaturityLetterSentMethod:
		/// 	///	Method used to deliver the maturity instructions to the client - By Post, By Email, By Fax</summary>
		public int MaturityLetterSent
		{
			get { return HelperObject.ObjectToInt(this.Row["MaturityLetterSent"]); }
			set { this.Row["MaturityLetterSent"] = value; }
		}

		/// <summary>
		/// MaturityPaymentAction:
		/// 	///	The instruction for release or reinvestment of this deposit</summary>
		public enumPaymentAction MaturityPaymentAction
		{
			// The cast accepts any stored int, including values that match no enumPaymentAction
			// member. No check is made here.
			get { return (enumPaymentAction)HelperObject.ObjectToInt(this.Row["MaturityPaymentAction"]); }
			set { this.Row["MaturityPaymentAction"] = value; }
		}

		/// <summary>
		/// NewDepositAmount:
		/// 	///	The new Deposit amount</summary>
		public decimal NewDepositAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["NewDepositAmount"]); }
			set { this.Row["NewDepositAmount"] = value; }
		}

		/// <summary>
		/// NewDepositInterestAction:
		/// 	///	The instruction for payment of the interest on the new deposit amount</summary>
		public enumPaymentAction NewDepositInterestAction
		{
			// As with MaturityPaymentAction, an int with no matching enumPaymentAction member
			// passes through unchecked.
			get { return (enumPaymentAction)HelperObject.ObjectToInt(this.Row["NewDepositInterestAction"]); }
			set { this.Row["NewDepositInterestAction"] = value; }
		}

		/// <summary>
		/// NewDepositRate:
		/// 	///	Interest Percentage rate (and APR rate) for the new deposit</summary>
		public decimal NewDepositRate
		{
			get { return HelperObject.ObjectToDecimal(this.Row["NewDepositRate"]); }
			set { this.Row["NewDepositRate"] = value; }
		}

		/// <summary>
		/// NewDepositTermInMonths:
		/// 	///	The new deposit term in months. This also shows the interest rate type - less than or greater than 12 months</summary>
		public int NewDepositTermInMonths
		{
			// The term is stored as given. There is no range check, so zero or negative months are
			// not rejected here.
			get { return HelperObject.ObjectToInt(this.Row["NewDepositTermInMonths"]); }
			set { this.Row["NewDepositTermInMonths"] = value; }
		}

		/// <summary>
		/// Unique identifier for this database record
		/// Identifier field
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		/// <summary>
		/// ReinvestedDeposit: Not printed:
		/// 	///	This closed deposit is the source of the currently open associated deposit</summary>
		public bool ReinvestedDeposit
		{
			// Setting this flag only writes the column. It does not create or link the associated
			// open deposit.
			get { return HelperObject.ObjectToBool(this.Row["ReinvestedDeposit"]); }
			set { this.Row["ReinvestedDeposit"] = value; }
		}

	}
}
