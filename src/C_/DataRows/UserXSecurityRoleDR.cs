/*
 * Wraps a row that links a user to a security role, exposing both ids and read-only OID and lock
 * values. The role code and description display columns must first be added by
 * AddNonDBColumnsToTable.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>User x SecurityRole</summary>
	public class UserXSecurityRoleDR : VeldazoDR
	{
		public UserXSecurityRoleDR(DataRow row)
		{
			this.Row = row;
		}

		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("SecurityRoleCode", typeof(string)));
			table.Columns.Add(new DataColumn("SecurityRoleDescription", typeof(string)));
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			// Casts the cell directly, so a DBNull or non-Int32 value throws InvalidCastException.
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public int SecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["SecurityRole"]); }
			set { this.Row["SecurityRole"] = value; }
		}
		
		public int User
		{
			get { return HelperObject.ObjectToInt(this.Row["User"]); }
			set { this.Row["User"] = value; }
		}
		
		public string SecurityRoleCode
		{
			// These getters have no setters, and nothing in this class fills the role display
			// columns; they hold whatever the table already contains.
			get { return HelperObject.ObjectToString(this.Row["SecurityRoleCode"]); }
		}
		
		public string SecurityRoleDescription
		{
			get { return HelperObject.ObjectToString(this.Row["SecurityRoleDescription"]); }
		}


		/// <summary>
		/// Role code and description are omitted, so only these four columns count as stored.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("SecurityRole", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("User", System.Data.SqlDbType.Int)
		};
	}
}
