/*
 * Gives a typed view over a row that links a user id to an account id. Account code and
 * description are read-only display columns added by AddNonDBColumnsToTable.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>User and Account link</summary>
	public class UserXAccountDR : VeldazoDR {
		public UserXAccountDR(DataRow row)
		{
			this.Row = row;
		}

		public UserXAccountDR(DataTable dt) : base(dt)
		{
		}

		public UserXAccountDR(DataSet ds) : base(ds)
		{
		}

		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// Uses the VeldazoDR helper instead of calling Columns.Add directly, which the other
			// wrappers here do.
			VeldazoDR.AddColumnToTable(table, "AccountCode", typeof(string));
			VeldazoDR.AddColumnToTable(table, "AccountDescription", typeof(string));
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}
		
		public int Account
		{
			get { return HelperObject.ObjectToInt(this.Row["Account"]); }
			set { this.Row["Account"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public int User
		{
			get { return HelperObject.ObjectToInt(this.Row["User"]); }
			set { this.Row["User"] = value; }
		}

		public string AccountCode
		{
			// Read-only here; the value is whatever filled the display column, and the indexer
			// throws ArgumentException if the column was never added.
			get { return HelperObject.ObjectToString(this.Row["AccountCode"]); }
		}

		public string AccountDescription
		{
			get { return HelperObject.ObjectToString(this.Row["AccountDescription"]); }
		}
	
		/// <summary>
		/// AccountCode and AccountDescription are left out, so only the four listed columns are
		/// described as stored.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("Account", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("User", System.Data.SqlDbType.Int)
		};
		
	}
}
