/*
 * Wraps one audit log DataRow holding an Audit reference, a user, a timestamp, a description of up
 * to 6000 characters and a read-only OID. Besides the database columns it can add two string
 * columns to a table that are not part of DBColumnDefinitions.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class AuditLogDR : VeldazoDR
	{
		public System.Int32 Audit
		{
			get {return HelperObject.ObjectToInt(Row["Audit"]);}
			set {Row["Audit"] = value;}
		}

		public System.String Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

		public System.DateTime LogDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["LogDateTime"]);}
			set {Row["LogDateTime"] = value;}
		}

		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public System.Int32 User
		{
			get {return HelperObject.ObjectToInt(Row["User"]);}
			set {Row["User"] = value;}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Description", SqlDbType.VarChar,6000),
			new VeldazoDBColumn("LogDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true),
			new VeldazoDBColumn("User", SqlDbType.Int)
			};


		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		public AuditLogDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Adds UserCode and UserDescription, which are absent from DBColumnDefinitions. Call it
		/// once per table: DataColumnCollection.Add throws DuplicateNameException when a column of
		/// that name already exists.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("UserCode", typeof(string)));
			table.Columns.Add(new DataColumn("UserDescription", typeof(string)));
		}
		
	}
}
