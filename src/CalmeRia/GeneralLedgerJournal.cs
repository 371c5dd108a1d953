namespace Veldazo
{
	using System;
	using System.Data;
	using System.Runtime;

	/// <summary>
	/// Journal header. ConstructDataSet also builds a GeneralLedgerJournalLine table beside it.
	/// </summary>
	public class GeneralLedgerJournalDR : VeldazoDR
	{
		/// <summary>
		/// Lists only the stored columns; columns from AddNonDBColumnsToTable are kept out of it.
		/// The size of 8 must equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[8] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("EnterByStaff", SqlDbType.Int),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("Instigator", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("JournalDate", SqlDbType.DateTime),
			new VeldazoDBColumn("ValueDateVariance", SqlDbType.Int, 0, false, false)
			};

	
		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerJournalDR(System.Data.DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Constructor with an existing DataSet - DSrow created for GeneralLedgerJournal table.  Assumes the function ConstructDataSet() has been called first
		/// </summary>
		/// <param name="ds"> System.Data.DataSet to be updated with row for GeneralLedgerJournal.  The DataSet must include a table named GeneralLedgerJournal </param>
		public GeneralLedgerJournalDR(DataSet ds) : base(ds)
		{
		}
	    

		/// <summary>
		/// Adds nothing to the journal table. ConstructDataSet calls it right after the stored
		/// columns, so any extra journal columns go here.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}

		/// <summary> Returns the Column Definition (DataType and Length) for a given Column Name.  Used when constructing a DataSet, when created this class instance</summary> 
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get	
			{
				return DBColumnDefinitions; 
			}
		}
		/// <summary> Gets the value of the Code column </summary> 
		public string Code {
			get {
				return HelperObject.ObjectToString(Row["Code"]);
			}
			set {
				Row["Code"] = value;
			}
		}
		/// <summary> Gets the value of the Description column </summary> 
		public string Description {
			get {
				return HelperObject.ObjectToString(Row["Description"]);
			}
			set {
				Row["Description"] = value;
			}
		}
		/// <summary> Gets the value of the EnterByStaff column </summary> 
		public int EnterByStaff {
			get {
				return HelperObject.ObjectToInt(Row["EnterByStaff"]);
			}
			set {
				Row["EnterByStaff"] = value;
			}
		}
		/// <summary> Gets the value of the EnteredDateTime column </summary> 
		public System.DateTime EnteredDateTime {
			get {
				return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);
			}
			set {
				Row["EnteredDateTime"] = value;
			}
		}
		/// <summary> Gets the value of the Instigator column </summary> 
		public enumGeneralLedgerJournalInstigator Instigator {
			get {
				// Cast without a range check, so an unknown int comes back as an undefined enum
				// value.
				return (enumGeneralLedgerJournalInstigator) HelperObject.ObjectToInt(Row["Instigator"]);
			}
			set {
				Row["Instigator"] = value;
			}
		}
		/// <summary> Gets the value of the JournalDate column </summary> 
		public System.DateTime JournalDate {
			get {
				return HelperObject.ObjectToDateTime(Row["JournalDate"]);
			}
			set {
				Row["JournalDate"] = value;
			}
		}
		/// <summary> Gets the value of the OID column </summary> 
		public int Oid {
			get {
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}

		/// <summary> Gets the value of the ValueDateVariance column </summary> 
		public int ValueDateVariance {
			get {
				return HelperObject.ObjectToInt(Row["ValueDateVariance"]);
			}
			set {
				Row["ValueDateVariance"] = value;
			}
		}

		/// <summary>
		/// Construct a new DataSet, with the row, NON db columns and the journal line table added
		/// </summary>
		/// <returns></returns>
		public static DataSet	ConstructDataSet()
		{
			// The result holds two tables. GeneralLedgerJournal gets exactly one empty row, and
			// GeneralLedgerJournalLine gets its columns but no rows.
			DataSet		ds = new DataSet();
			DataTable	table = new DataTable("GeneralLedgerJournal");

			VeldazoDR.AddColumnsToTable(table, DBColumnDefinitions);
			AddNonDBColumnsToTable(table);

			DataRow	row = table.NewRow();
			table.Rows.Add(row);

			ds.Tables.Add(table);

			// Add the GeneralLedgerJournalLine Table
			// Need to have the structure so know what columns the user can use within scripts
			table = new DataTable("GeneralLedgerJournalLine");
			// Both the stored columns and the extra lookup columns of the line are added, so
			// scripts can also see names such as GeneralLedgerAccountCode.
			VeldazoDR.AddColumnsToTable(table, GeneralLedgerJournalLineDR.DBColumnDefinitions);
			GeneralLedgerJournalLineDR.AddNonDBColumnsToTable(table);
			ds.Tables.Add(table);

			return ds;
		}


	}
}
