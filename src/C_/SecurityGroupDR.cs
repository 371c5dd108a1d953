/*
 * Wraps a security group row and builds the DataSet for a new group. That DataSet holds a one-row
 * SecurityGroup table seeded with defaults and an empty SecurityGroupXSecurityRole table for the
 * group's role links. The link table gets both its database columns and the extra SecurityRoleCode
 * and SecurityRoleDescription columns, which SecurityGroupXSecurityRoleDR.SetSecurityRole needs
 * before it can write to a row.
 */
using System.Data;
using Veldazo.SpeedTransport;
using Veldazo.SpeedTransport.Library.Helpers;

namespace Veldazo
{
	public class SecurityGroupDR : VeldazoDR
	{
		#region SecurityGroupDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Code", SqlDbType.NVarChar, 100),
				new VeldazoDBColumn("Description", SqlDbType.NVarChar, 100),
			};
				
		#endregion
		
		public SecurityGroupDR(DataRow row) : base()
		{
			Row = row;
		}
		
		public SecurityGroupDR(DataSet ds) : base(ds)
		{
		}
		
		#region SecurityGroupProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public bool Active
		{
			get { return HelperObject.ObjectToBool(Row["Active"]); }
			set { Row["Active"] = value; }
		}

		public string Code
		{
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		public string Description
		{
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
			
		#endregion
		
		/// <summary>
		/// Values are set on the detached row before Rows.Add, so the table's single row starts
		/// with Active true, Code "NEW" and Description "New". OID is not assigned here.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
						
			DataTable dataTable = new DataTable("SecurityGroup");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			DataRow dataRow = dataTable.NewRow();
			SecurityGroupDR securityGroupDR = new SecurityGroupDR(dataRow);
			securityGroupDR.Active = true;
			securityGroupDR.Code = "NEW";
			securityGroupDR.Description = "New";
			dataTable.Rows.Add(dataRow);
			ds.Tables.Add(dataTable);
			
			// Reuses the variable for the second table, which is added with no rows.
			dataTable = new DataTable("SecurityGroupXSecurityRole");
			AddColumnsToTable(dataTable, SecurityGroupXSecurityRoleDR.DBColumnDefinitions);
			SecurityGroupXSecurityRoleDR.AddNonDBColumnsToTable(dataTable);
			ds.Tables.Add(dataTable);
						
			return ds;
		}
	}
}
