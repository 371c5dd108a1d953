/*
 * Typed wrapper over one row of a NationalManager table holding a version number and four stored
 * file or folder paths. Each property reads or writes the wrapped DataRow directly, so changes
 * land in the underlying table at once. The static column array drives both GetColumnDefinitions
 * and ConstructDataSet, so one list defines the table shape for new and existing records.
 */
using System.Data;

namespace Veldazo
{
	public class NationalManagerDR : VeldazoDR
	{
		/// <summary>
		/// Wraps the given row as is; the DataSet and DataTable overloads leave row selection to
		/// the base class.
		/// </summary>
		public NationalManagerDR(DataRow row)
		{
			Row = row;
		}

		public NationalManagerDR(DataSet ds) : base(ds) { }
		public NationalManagerDR(DataTable dt) : base(dt) { }

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}
		
		/// <summary>
		/// No setter, so this wrapper never changes OID.
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		
		public int VersionNumber
		{
			get { return HelperObject.ObjectToInt(Row["VersionNumber"]); }
			set { Row["VersionNumber"] = value; }
		}
		public string FileSpecificationDocumentPathAndFilename
		{
			get { return HelperObject.ObjectToString(Row["FileSpecificationDocumentPathAndFilename"]); }
			set { Row["FileSpecificationDocumentPathAndFilename"] = value; }
		}
		public string SampleSpreadsheetPathAndFilename
		{
			get { return HelperObject.ObjectToString(Row["SampleSpreadsheetPathAndFilename"]); }
			set { Row["SampleSpreadsheetPathAndFilename"] = value; }
		}
		public string BrochurePathAndFilename
		{
			get { return HelperObject.ObjectToString(Row["BrochurePathAndFilename"]); }
			set { Row["BrochurePathAndFilename"] = value; }
		}
		public string NPFImportPath
		{
			get { return HelperObject.ObjectToString(Row["NPFImportPath"]); }
			set { Row["NPFImportPath"] = value; }
		}

		//-------------------
		//static
		//-------------------
		public static DataSet ConstructDataSet()
		{
			// Builds a new dataset whose single table holds one blank row, ready to be wrapped and
			// filled as a new record.
			DataSet result = new DataSet();
			DataTable table = new DataTable("NationalManager");
			AddColumnsToTable(table, DBColumnDefinitions);
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			result.Tables.Add(table);
			return result;
		}

		/// <summary>
		/// Defines the columns ConstructDataSet creates, so a new property needs a matching entry
		/// here or its Row lookup fails on tables built that way.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("VersionNumber", SqlDbType.Int),
			new VeldazoDBColumn("FileSpecificationDocumentPathAndFilename", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("SampleSpreadsheetPathAndFilename", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("BrochurePathAndFilename", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("NPFImportPath", SqlDbType.VarChar, 255)			
		};
	}
}
