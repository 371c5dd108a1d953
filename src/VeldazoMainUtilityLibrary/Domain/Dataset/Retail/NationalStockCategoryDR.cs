/*
 * Wraps one DataRow of the NationalStockCategory table and exposes its columns as typed properties
 * that read and write the row directly, so every change lives in the row and not in the object.
 * DBColumnDefinitions is the one column list: GetColumnDefinitions hands it to the base class, and
 * ConstructDataSet builds a fresh table from it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldazo {
	#region Data Row Class
	public class NationalStockCategoryDR: VeldazoDR {
		#region Constructors
		public NationalStockCategoryDR(System.Data.DataRow row) {
			// This constructor stores the given row as it is, so the row must already hold every
			// column the properties below name.
			Row = row;
		}
		public NationalStockCategoryDR(System.Data.DataSet ds) : base(ds) {
		}
		public NationalStockCategoryDR(System.Data.DataTable dt): base(dt){}
		#endregion
		#region Override Methods
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return NationalStockCategoryDR.DBColumnDefinitions; } }
		#endregion
		#region Properties

		// *** Row ID
		public int Oid {
			// Read-only: there is no setter, so the OID value only comes from the row as it was
			// loaded.
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}
		// *** Code
		public string Code {
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = (object) value;}
		}
		// *** Description
		public string Description {
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = (object) value;}
		}
		// *** InternalNotes
		public string InternalNotes {
			get {return HelperObject.ObjectToString(Row["InternalNotes"]);}
			set {Row["InternalNotes"] = (object) value;}
		}
		// *** EnteredDateTime
		public DateTime EnteredDateTime {
			get {return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set {Row["EnteredDateTime"] = (object) value;}
		}
		#endregion

		public static DataSet ConstructDataSet() {
			//Create a dataset containing a table
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("NationalStockCategory");
			// Add columns to this table
			NationalStockCategoryDR.AddColumnsToTable(dt, NationalStockCategoryDR.DBColumnDefinitions);
			// Create a row for this table
			DataRow newrow = dt.NewRow();
			// The returned DataSet holds one table with one empty row, ready to be wrapped and
			// filled.
			dt.Rows.Add(newrow);
			ds.Tables.Add(dt);
			return ds;
		}
		// *** Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70, false),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InternalNotes", System.Data.SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime),
		};
	}
	#endregion
}
