/*
 * Wraps a staff team row with nine database columns, including who entered it and when, a
 * LocalTeam flag, and TeamManager and Department as int values. ConstructDataSet builds a DataSet
 * holding a one-row StaffTeam table with starter values. AddNonDBColumnsToTable exists but adds
 * nothing, so the table carries only the database columns.
 */
using System;
using System.Data;
using Veldazo.SpeedTransport;
using Veldazo.SpeedTransport.Library.Helpers;

namespace Veldazo
{
	public class StaffTeamDR : VeldazoDR
	{
		#region VeldazoDataDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
				new VeldazoDBColumn("EnteredByUser", SqlDbType.Int),
				new VeldazoDBColumn("LocalTeam", SqlDbType.Bit),
				new VeldazoDBColumn("TeamManager", SqlDbType.Int),
				new VeldazoDBColumn("Department", SqlDbType.Int),
			};
				
		#endregion
		
		public StaffTeamDR(DataRow row) : base()
		{
			Row = row;
		}
		
		public StaffTeamDR(DataSet ds) : base(ds)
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

		/// <summary>
		/// ConstructDataSet leaves EnteredDateTime, EnteredByUser, LocalTeam, TeamManager and
		/// Department unset. On a new row these getters therefore see whatever AddColumnsToTable
		/// leaves in those columns.
		/// </summary>
		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}

		public int EnteredByUser
		{
			get { return HelperObject.ObjectToInt(Row["EnteredByUser"]); }
			set { Row["EnteredByUser"] = value; }
		}
		
		public bool LocalTeam
		{
			get { return HelperObject.ObjectToBool(Row["LocalTeam"]); }
			set { Row["LocalTeam"] = value; }
		}
		
		public int TeamManager
		{
			get { return HelperObject.ObjectToInt(Row["TeamManager"]); }
			set { Row["TeamManager"] = value; }
		}
				
		public int Department
		{
			get { return HelperObject.ObjectToInt(Row["Department"]); }
			set { Row["Department"] = value; }
		}
		#endregion
		
		#region VeldazoDataNonDBColumnsToTable
		
		/// <summary>
		/// The body is empty because the StaffTeam table has no extra display columns, and
		/// ConstructDataSet does not call this method.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}
		
		#endregion
		
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dataTable = new DataTable("StaffTeam");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			// Unlike SecurityGroupDR and SecurityRoleDR, this method adds the row before setting
			// its values. Either order leaves one row with Active true, Code "NEW" and Description
			// "New" by the time the DataSet is returned.
			DataRow dataRow = dataTable.NewRow();
			dataTable.Rows.Add(dataRow);
			StaffTeamDR dR = new StaffTeamDR(dataRow);
			dR.Active = true;
			dR.Code = "NEW";
			dR.Description = "New";
			ds.Tables.Add(dataTable);
						
			return ds;
		}
	}
}
