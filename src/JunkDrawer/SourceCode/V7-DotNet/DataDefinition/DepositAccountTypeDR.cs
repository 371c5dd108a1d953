using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the DepositAccountType table
	/// </summary>
	public class DepositAccountTypeDR: VeldazoDR
	{

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DepositAccountTypeDR(DataRow row)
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
			new VeldazoDBColumn("AccruedInterestBalanceSheetGeneralLedgerAccount",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("AccruedInterestProfitAndLossGeneralLedgerAccount",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("CertificateLetterMaster",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("DepositCodePrefix",System.Data.SqlDbType.VarChar,70),
			new VeldazoDBColumn("DepositNextNumber",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("MaturityLetterMaster",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array, not a copy, so edits affect every
			// DepositAccountTypeDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// accruedInterestBalanceSheetGeneralLedgerAccount:
		/// 	///		The account on the General ledger where the interest accrued but not paid is held</summary>
		public int AccruedInterestBalanceSheetGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["AccruedInterestBalanceSheetGeneralLedgerAccount"]); }
			set { this.Row["AccruedInterestBalanceSheetGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// accruedInterestProfitAndLossGeneralLedgerAccount:
		/// 	///		the pandl account to credit the accrued interest entries</summary>
		public int AccruedInterestProfitAndLossGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["AccruedInterestProfitAndLossGeneralLedgerAccount"]); }
			set { this.Row["AccruedInterestProfitAndLossGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// certificateLetterMaster:
		/// 	///		The letter used on the certificate</summary>
		public int CertificateLetterMaster
		{
			get { return HelperObject.ObjectToInt(this.Row["CertificateLetterMaster"]); }
			set { this.Row["CertificateLetterMaster"] = value; }
		}

		/// <summary>
		/// depositCodePrefix:
		/// 	///		Prefix for sequential deposit codes for this account type, null for no prefix</summary>
		public String DepositCodePrefix
		{
			get { return HelperObject.ObjectToString(this.Row["DepositCodePrefix"]); }
			// There is no length or format check. The 70 in DBColumnDefinitions is the only limit
			// shown.
			set { this.Row["DepositCodePrefix"] = value; }
		}

		/// <summary>
		/// depositNextNumber:
		/// 	///		The number that the next deposit of this account type will use (note - small race condition exists)</summary>
		public int DepositNextNumber
		{
			get { return HelperObject.ObjectToInt(this.Row["DepositNextNumber"]); }
			// The setter writes only the in-memory row, and nothing here increments the number.
			// Reading a number and advancing it are separate steps left to the caller.
			set { this.Row["DepositNextNumber"] = value; }
		}

		/// <summary>
		/// maturityLetterMaster:
		/// 	/// The master letter used on Maturity - HTML</summary>
		public int MaturityLetterMaster
		{
			get { return HelperObject.ObjectToInt(this.Row["MaturityLetterMaster"]); }
			set { this.Row["MaturityLetterMaster"] = value; }
		}

		/// <summary>
		/// Unique identifier for this database record
		/// Identifier field
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
	}
}
