using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the DepositAccountManager table
	/// </summary>
	public class DepositAccountManagerDR: VeldazoDR
	{

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DepositAccountManagerDR(DataRow row)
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
			new VeldazoDBColumn("AccountTypeGroup",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("DepositAccountReadSecurityRole",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("DepositAccountUpdateSecurityRole",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("DepositMaintenanceSecurityRole",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("InvestorGroup",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("MonthEndDate",System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",System.Data.SqlDbType.Int,0,false,false),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array, not a copy, so edits affect every
			// DepositAccountManagerDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// accountTypeGroup:
		/// 	///		identifier of the account type group to be used to manage deposit accounts</summary>
		public int AccountTypeGroup
		{
			get { return HelperObject.ObjectToInt(this.Row["AccountTypeGroup"]); }
			set { this.Row["AccountTypeGroup"] = value; }
		}

		/// <summary>
		/// DepositAccountReadSecurityRole:
		/// 	///		user must have this role to see deposit transactions via investor card</summary>
		public int DepositAccountReadSecurityRole
		{
			// The three role fields hold role identifiers only. This class makes no permission
			// check, so enforcement rests with the code that reads them.
			get { return HelperObject.ObjectToInt(this.Row["DepositAccountReadSecurityRole"]); }
			set { this.Row["DepositAccountReadSecurityRole"] = value; }
		}

		/// <summary>
		/// DepositAccountUpdateSecurityRole:
		/// 	///		user must have this role to be able to update deposit transactions via investor card</summary>
		public int DepositAccountUpdateSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["DepositAccountUpdateSecurityRole"]); }
			set { this.Row["DepositAccountUpdateSecurityRole"] = value; }
		}

		/// <summary>
		/// DepositMaintenanceSecurityRole:
		/// 	///		user must have this role to be able to maintain deposit transactions via investor card</summary>
		public int DepositMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["DepositMaintenanceSecurityRole"]); }
			set { this.Row["DepositMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// InvestorGroup:
		/// 	///		the Investor Transaction Group to assign the Accrued Interest to when adjusting interest</summary>
		public int InvestorGroup
		{
			get { return HelperObject.ObjectToInt(this.Row["InvestorGroup"]); }
			set { this.Row["InvestorGroup"] = value; }
		}

		/// <summary>
		/// monthEndDate:
		/// 	///		The month in which the Interest Accrual transactions are being processed .i.e the month in which the last month end occured</summary>
		public DateTime MonthEndDate
		{
			// The setter stores the full DateTime as given. It does not move the value to a month
			// end or strip the time part.
			get { return HelperObject.ObjectToDateTime(this.Row["MonthEndDate"]); }
			set { this.Row["MonthEndDate"] = value; }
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
		/// Database performance optimizing field used to compare if this record has changed since queried from the database
		/// Optimistic Lock Field
		/// </summary>
		public int OptimisticLockField
		{
			// This is a direct cast, not a HelperObject conversion. DBNull or a non-int value
			// throws InvalidCastException.
			get { return ((int)(this.Row["OptimisticLockField"])); }
		}
	}
}
