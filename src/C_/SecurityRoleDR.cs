/*
 * Wraps a security role row and builds the DataSet for a new role. That DataSet holds a one-row
 * SecurityRole table with default values and an empty UserXSecurityRole table. The second table
 * takes its columns from UserXSecurityRoleDR: both its database definitions and the extra columns
 * from its AddNonDBColumnsToTable. Property getters convert through HelperObject, except for
 * OptimisticLockField, which is cast directly.
 */
using System.Data;
using Veldazo.SpeedTransport;
using Veldazo.SpeedTransport.Library.Helpers;

namespace Veldazo
{
	public class SecurityRoleDR : VeldazoDR
	{
		#region SecurityUsersDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Code", SqlDbType.NVarChar, 100),
				new VeldazoDBColumn("Description", SqlDbType.NVarChar, 100),
				new VeldazoDBColumn("IsStandardSecurityRole", SqlDbType.Bit),
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			};
				
		#endregion
		
		public SecurityRoleDR(DataRow row) : base()
		{
			Row = row;
		}
		
		public SecurityRoleDR(DataSet ds) : base(ds)
		{
		}
		
		#region VeldazoDataDBProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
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

		public bool IsStandardSecurityRole
		{
			get { return HelperObject.ObjectToBool(Row["IsStandardSecurityRole"]); }
			set { Row["IsStandardSecurityRole"] = value; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			// Requires a non-null int in the row, since DBNull throws InvalidCastException.
			// ConstructDataSet does not set this column.
			get { return (int)Row["OptimisticLockField"]; }
		}
			
		#endregion
		
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
						
			DataTable dataTable = new DataTable("SecurityRole");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			// The row is filled while still detached and then added, which leaves the table with
			// exactly one row: Active true, Code "NEW" and Description "New". The
			// UserXSecurityRole table added after it starts empty.
			DataRow dataRow = dataTable.NewRow();
			SecurityRoleDR securityRoleDR = new SecurityRoleDR(dataRow);
			securityRoleDR.Active = true;
			securityRoleDR.Code = "NEW";
			securityRoleDR.Description = "New";
			dataTable.Rows.Add(dataRow);
			ds.Tables.Add(dataTable);
			
			dataTable = new DataTable("UserXSecurityRole");
			AddColumnsToTable(dataTable, UserXSecurityRoleDR.DBColumnDefinitions);
			UserXSecurityRoleDR.AddNonDBColumnsToTable(dataTable);
			ds.Tables.Add(dataTable);
						
			return ds;
		}
	}
}
