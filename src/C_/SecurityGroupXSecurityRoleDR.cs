/*
 * Wraps one row that links a SecurityGroup int to a SecurityRole int, plus two extra display
 * columns for the role's code and description. The display columns are not in DBColumnDefinitions.
 * AddNonDBColumnsToTable adds them to a table, and SetSecurityRole fills them together with the
 * role reference taken from a SecurityRoleDR.
 */
using System.Data;
using Veldazo.SpeedTransport;
using Veldazo.SpeedTransport.Library.Helpers;

namespace Veldazo
{
	public class SecurityGroupXSecurityRoleDR : VeldazoDR
	{
		#region SecurityUserPositionsDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("SecurityGroup", SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("SecurityRole", SqlDbType.Int, 0, false, false),
			};
				
		#endregion
		
		public SecurityGroupXSecurityRoleDR(DataRow row) : base()
		{
			Row = row;
		}
		
		public SecurityGroupXSecurityRoleDR(DataSet ds) : base(ds)
		{
		}
		
		#region VeldazoDataDBProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int SecurityGroup
		{
			get { return HelperObject.ObjectToInt(Row["SecurityGroup"]); }
			set { Row["SecurityGroup"] = value; }
		}

		public int SecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["SecurityRole"]); }
			set { Row["SecurityRole"] = value; }
		}
			
		#endregion
		
		#region SecurityUserPositionsNonDBColumnsToTable
		
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			AddColumnToTable(table, "SecurityRoleCode", typeof(string));
			AddColumnToTable(table, "SecurityRoleDescription", typeof(string));
		}
		
		#endregion
		
		#region VeldazoDataNonDBProperties

		/// <summary>
		/// There is no setter, and SetSecurityRole is the method here that writes these two display
		/// values.
		/// </summary>
		public string SecurityRoleCode
		{
			get { return HelperObject.ObjectToString(Row["SecurityRoleCode"]); }
		}

		public string SecurityRoleDescription
		{
			get { return HelperObject.ObjectToString(Row["SecurityRoleDescription"]); }
		}
			
		#endregion
		
		/// <summary>
		/// Copies the role's Oid, Code and Description into this row, and a null argument leaves
		/// the row unchanged. The row's table must already have the non-DB columns, otherwise the
		/// DataRow indexer throws ArgumentException for the missing column.
		/// </summary>
		public void SetSecurityRole(SecurityRoleDR securityRoleDR)
		{
			if (securityRoleDR != null)
			{
				this.Row["SecurityRole"] = securityRoleDR.Oid;
				this.Row["SecurityRoleCode"] = securityRoleDR.Code;
				this.Row["SecurityRoleDescription"] = securityRoleDR.Description;
			}
		}	
	}
}
