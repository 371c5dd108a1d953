namespace Veldazo
{
	using System.Data;

	/// <summary>
	/// Report header. ConstructDataSet adds a GeneralLedgerReportLine table beside it.
	/// </summary>
	public class GeneralLedgerReportDR : VeldazoDR
	{
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[7] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("UseLocalCurrency", SqlDbType.Bit),
			new VeldazoDBColumn("ConsolidateBranch", SqlDbType.Int),
			new VeldazoDBColumn("Layout", SqlDbType.Int, 0, false)	
			};

	
		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerReportDR(System.Data.DataRow row)
		{
			this.Row = row;
		}

		/// <summary>
		/// Constructor with an existing DataSet - DSrow created for GeneralLedgerReport table.  Assumes the function ConstructDataSet() has been called first
		/// </summary>
		/// <param name="ds"> System.Data.DataSet to be updated with row for GeneralLedgerReport.  The DataSet must include a table named GeneralLedgerReport </param>
		public GeneralLedgerReportDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Add non database rows to the column.  These are for lists / combos
		/// </summary>
		/// <param name="table"></param>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}
	 
		/// <summary>
		/// There is no setter, so the OID is read-only here.
		/// </summary>
		public int Oid
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OID"]); 
			}
		}

		/// <summary> Returns the Column Definition (DataType and Length) for a given Column Name.  Used when constructing a DataSet, when created this class instance</summary> 
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get 
			{
				return DBColumnDefinitions; 
			}
		}

		/// <summary> Gets the value of the Active column </summary> 
		public bool Active
		{
			get 
			{ 
				return HelperObject.ObjectToBool(Row["Active"]); 
			}
			set 
			{ 
				Row["Active"] = value; 
			}
		}

		/// <summary> Gets the value of the Code column </summary> 
		public string Code
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["Code"]); 
			}
			set 
			{ 
				Row["Code"] = value; 
			}
		}

		/// <summary> Gets the value of the Description column </summary> 
		public string Description
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["Description"]); 
			}
			set 
			{ 
				Row["Description"] = value; 
			}
		}
	    
		/// <summary> Gets the value of the UseLocalCurrency column </summary> 
		public bool UseLocalCurrency 
		{
			get 
			{ 
				return HelperObject.ObjectToBool(Row["UseLocalCurrency"]); 
			}
			set 
			{ 
				Row["UseLocalCurrency"] = value; 
			}
		}

		/// <summary> Gets the value of the ConsolidateBranch column </summary> 
		public int ConsolidateBranch
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["ConsolidateBranch"]); 
			}
			set
			{ 
				Row["ConsolidateBranch"] = value; 
			}
		}

		/// <summary> Gets the value of the Layout column </summary> 
		public enumGeneralLedgerReportLayout Layout
		{
			get 
			{ 
				// Cast without a range check, so an unknown int comes back as an undefined enum
				// value.
				return (enumGeneralLedgerReportLayout) HelperObject.ObjectToInt(Row["Layout"]); 
			}
			set 
			{ 
				Row["Layout"] = value; 
			}
		}


		/// <summary>
		/// Construct a new DataSet, with the row and NON db columns added, and copy existing report lines
		/// </summary>
		/// <param name="existingReportDS"> Existing GeneralLedgerReport dataset, or null if no existing report </param>
		/// <returns></returns>
		public static DataSet	ConstructDataSet(DataSet existingReportDS)
		{
			DataSet		ds = new DataSet();
			DataTable	table = new DataTable("GeneralLedgerReport");

			VeldazoDR.AddColumnsToTable(table, DBColumnDefinitions);
			AddNonDBColumnsToTable(table);

			DataRow	row = table.NewRow();
			// The defaults are set through the wrapper while the row is still detached. The row
			// therefore joins the table already holding Active true, Code NEW and Description New.
			GeneralLedgerReportDR reportDR = new GeneralLedgerReportDR(row);

			reportDR.Active = true;
			reportDR.Code = "NEW";
			reportDR.Description = "New";
			table.Rows.Add(row);

			ds.Tables.Add(table);

			// Add the GeneralLedgerReportLine Table
			table = new DataTable("GeneralLedgerReportLine");
			VeldazoDR.AddColumnsToTable(table, GeneralLedgerReportLineDR.DBColumnDefinitions);
			GeneralLedgerReportLineDR.AddNonDBColumnsToTable(table);
			ds.Tables.Add(table);

			// If already got a report, copy it into this DR
			if (existingReportDS != null)
			{
				// Only the lines are copied, not the header of the existing report.
				// existingReportDS must hold a GeneralLedgerReportLine table, because Tables[name]
				// returns null for a missing name and the loop then throws.
				DataTable incomingReportLines = existingReportDS.Tables["GeneralLedgerReportLine"];
				DataTable currentReportLines = ds.Tables["GeneralLedgerReportLine"];

				foreach (DataRow incomingReportRow in incomingReportLines.Rows)
				{
					DataRow currentReportRow = currentReportLines.NewRow();
					// Each new row joins the table before the values are copied into it.
					currentReportLines.Rows.Add(currentReportRow);

					VeldazoDR.CopyFromOneRowToAnotherRow(incomingReportRow, currentReportRow);
					// Clears the copied id so that the new lines do not keep the line ids of the
					// source report.
					currentReportRow["Oid"] = 0;
				}

			}

			return ds;
		}

	}
}
