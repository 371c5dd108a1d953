/*
 * Wraps a row that links a user to a security group, with code and description display columns for
 * each side. SetSecurityGroup and SetUser copy the id, code and description from a SecurityGroupDR
 * or UserDR in one step, which keeps the display columns in line with the ids. The plain
 * SecurityGroup and User setters change only the id and leave the display columns stale.
 */
using System.Data;

namespace Veldazo
{
	///<summary>User x SecurityGroup</summary>
	public class UserXSecurityGroupDR : VeldazoDR
	{
		public UserXSecurityGroupDR(DataRow row)
		{
			this.Row = row;
		}

		/// <summary>
		/// Must run on the table before SetSecurityGroup, SetUser or the display getters are used.
		/// Run it only once, since adding the same column name a second time throws
		/// DuplicateNameException.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("SecurityGroupCode", typeof(string)));
			table.Columns.Add(new DataColumn("SecurityGroupDescription", typeof(string)));
			table.Columns.Add(new DataColumn("UserCode", typeof(string)));
			table.Columns.Add(new DataColumn("UserDescription", typeof(string)));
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
		
		public int SecurityGroup
		{
			get { return HelperObject.ObjectToInt(this.Row["SecurityGroup"]); }
			set { this.Row["SecurityGroup"] = value; }
		}
		
		public int User
		{
			get { return HelperObject.ObjectToInt(this.Row["User"]); }
			set { this.Row["User"] = value; }
		}
		
		public string SecurityGroupCode
		{
			get { return HelperObject.ObjectToString(this.Row["SecurityGroupCode"]); }
		}
		
		public string SecurityGroupDescription
		{
			get { return HelperObject.ObjectToString(this.Row["SecurityGroupDescription"]); }
		}
		
		public string UserCode
		{
			get { return HelperObject.ObjectToString(this.Row["UserCode"]); }
		}
		
		public string UserDescription
		{
			get { return HelperObject.ObjectToString(this.Row["UserDescription"]); }
		}
		
		
		public void SetSecurityGroup(SecurityGroupDR securityGroupDR)
		{
			// A null argument leaves the row untouched rather than clearing the link.
			if(securityGroupDR != null)
			{
				this.Row["SecurityGroup"] = securityGroupDR.Oid;
				this.Row["SecurityGroupCode"] = securityGroupDR.Code;
				this.Row["SecurityGroupDescription"] = securityGroupDR.Description;
			}
		}

		public void SetUser(UserDR UserDR)
		{
			// As with SetSecurityGroup, a null argument leaves all three user columns unchanged.
			if(UserDR != null)
			{
				this.Row["User"] = UserDR.Oid;
				this.Row["UserCode"] = UserDR.Code;
				this.Row["UserDescription"] = UserDR.Description;
			}
		}

        

		/// <summary>
		/// There is no OptimisticLockField here, so this class has only the three stored columns.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("SecurityGroup", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("User", System.Data.SqlDbType.Int)
		};
	}
}
