/*
 * Wraps a DataRow that carries create, read, update, delete and print permission flags, each with
 * a matching error message, and turns a missing create permission into an exception. The class
 * declares no database columns, so a table must first get its ten columns from
 * AddNonDBColumnsToTable before any property is read or written. CheckCreatePermitted then looks
 * only at the first row of such a table.
 */
using System;
using System.Data;
using Veldazo.SpeedTransport;

namespace Veldazo
{
	public class SecurityCrudDR : VeldazoDR
	{
		#region SecurityTabDBColumnDefinitions
		
		/// <summary>
		/// Left empty, so GetColumnDefinitions reports no database columns and every field of the
		/// row lives in the columns added by AddNonDBColumnsToTable.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{};
				
		#endregion
		
		public SecurityCrudDR(DataRow row)
		{
			Row = row;
		}
		
		public SecurityCrudDR(DataTable dt) : base(dt) {}

		#region SecurityTabAddNonDBColumnsToTable
		
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// The flags are typed bool with no default value, so a new row holds DBNull in them
			// until they are set, and the direct casts in the getters below throw
			// InvalidCastException on DBNull.
			table.Columns.Add(new DataColumn("Create", typeof(bool)));
			table.Columns.Add(new DataColumn("Read", typeof(bool)));
			table.Columns.Add(new DataColumn("Update", typeof(bool)));
			table.Columns.Add(new DataColumn("Delete", typeof(bool)));
			table.Columns.Add(new DataColumn("Print", typeof(bool)));
			table.Columns.Add(new DataColumn("CreateErrorText", typeof(string)));
			table.Columns.Add(new DataColumn("ReadErrorText", typeof(string)));
			table.Columns.Add(new DataColumn("UpdateErrorText", typeof(string)));
			table.Columns.Add(new DataColumn("DeleteErrorText", typeof(string)));
			table.Columns.Add(new DataColumn("PrintErrorText", typeof(string)));
		}
		
		#endregion
		
		#region SecurityTabProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public bool Create
		{
			get { return (bool)Row["Create"]; }
			set { Row["Create"] = value; }
		}

		public bool Read
		{
			get { return (bool)Row["Read"]; }
			set { Row["Read"] = value; }
		}

		public bool Update
		{
			get { return (bool)Row["Update"]; }
			set { Row["Update"] = value; }
		}

		public bool Delete
		{
			get { return (bool)Row["Delete"]; }
			set { Row["Delete"] = value; }
		}

		public bool Print
		{
			get { return (bool)Row["Print"]; }
			set { Row["Print"] = value; }
		}

		public string CreateErrorText
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["CreateErrorText"]); }
			set { Row["CreateErrorText"] = value; }
		}

		public string ReadErrorText
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["ReadErrorText"]); }
			set { Row["ReadErrorText"] = value; }
		}

		public string UpdateErrorText
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["UpdateErrorText"]); }
			set { Row["UpdateErrorText"] = value; }
		}

		public string DeleteErrorText
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["DeleteErrorText"]); }
			set { Row["DeleteErrorText"] = value; }
		}

		public string PrintErrorText
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["PrintErrorText"]); }
			set { Row["PrintErrorText"] = value; }
		}
			
		#endregion
		
		/// <summary>
		/// Throws when the first row's Create flag is false, using CreateErrorText as the message.
		/// For example, Create false with CreateErrorText "Not allowed" throws an Exception whose
		/// Message is "Not allowed". An empty table makes Rows[0] throw IndexOutOfRangeException,
		/// and any rows after the first are ignored.
		/// </summary>
		public static void CheckCreatePermitted(DataTable crudTable)
		{
			SecurityCrudDR securityCrudDR = new SecurityCrudDR(crudTable.Rows[0]);
			if (!securityCrudDR.Create) throw new System.Exception(securityCrudDR.CreateErrorText);
		}
	}
}
