/*
 * Wraps one ControlLog row and gives typed access to its description, entry time, system type and
 * user, with OID read-only.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class ControlLogDR : VeldazoDR
	{
		#region constructors

		public ControlLogDR(DataRow row)
		{
			Row = row;
		}
		#endregion

		#region overridden properties and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		#endregion

		#region column value properties

		public string Description
		{
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public enumSystemType SystemType
		{
			// Kept in an int column and cast to enumSystemType on read, so a stored number with no
			// named member still yields an enum value.
			get { return (enumSystemType)HelperObject.ObjectToInt(Row["SystemType"]); }
			set { Row["SystemType"] = value; }
		}
		public int User
		{
			get { return HelperObject.ObjectToInt(Row["User"]); }
			set { Row["User"] = value; }
		}

		#endregion
		/// <summary>
		/// The persisted columns returned by GetColumnDefinitions. This class adds no in-memory
		/// columns.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
				new VeldazoDBColumn("Description"			,SqlDbType.VarChar, 255)
                ,new VeldazoDBColumn("EnteredDateTime"		,SqlDbType.DateTime)
                ,new VeldazoDBColumn("OID"					,SqlDbType.Int, 0, false, true)
                ,new VeldazoDBColumn("SystemType"			,SqlDbType.Int, 0, false)
                ,new VeldazoDBColumn("User"					,SqlDbType.Int)
			};
	}
}
