namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object GeneralLedgerJournalLine
	/// </summary>
	public class GeneralLedgerJournalLineDR : VeldazoDR
	{
		/// <summary>
		/// Stored columns only. The ten code and description columns come from
		/// AddNonDBColumnsToTable instead. The size of 11 must equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[11] {
			new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("Company", SqlDbType.Int),
			new VeldazoDBColumn("Currency", SqlDbType.Int),
			new VeldazoDBColumn("CurrencyAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Department", SqlDbType.Int),
			new VeldazoDBColumn("Reference", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerJournal", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)
			};

		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerJournalLineDR(System.Data.DataRow row)
		{
			// This is the only constructor, so the line table must already exist, e.g. one built
			// by GeneralLedgerJournalDR.ConstructDataSet.
			Row = row;
		}

		/// <summary>
		/// Adds ten string columns for the codes and descriptions of the account, branch,
		/// department, currency and company the line refers to. None of them is in
		/// DBColumnDefinitions. Calling this twice on one table throws DuplicateNameException,
		/// since a column name may appear only once per table.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("GeneralLedgerAccountCode", typeof(string)));
			table.Columns.Add(new DataColumn("GeneralLedgerAccountDescription", typeof(string)));
			table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
			table.Columns.Add(new DataColumn("BranchDescription", typeof(string)));
			table.Columns.Add(new DataColumn("DepartmentCode", typeof(string)));
			table.Columns.Add(new DataColumn("DepartmentDescription", typeof(string)));
			table.Columns.Add(new DataColumn("CurrencyCode", typeof(string)));
			table.Columns.Add(new DataColumn("CurrencyDescription", typeof(string)));
			table.Columns.Add(new DataColumn("CompanyCode", typeof(string)));
			table.Columns.Add(new DataColumn("CompanyDescription", typeof(string)));

		}
		/// <summary> Returns the Column Definition (DataType and Length) for a given Column Name.  Used when constructing a DataSet, when created this class instance</summary> 
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get 
			{
				return DBColumnDefinitions; 
			}
		}

		/// <summary> Gets the value of the Amount column </summary> 
		public decimal Amount
		{
			get 
			{ 
				return HelperObject.ObjectToDecimal(Row["Amount"]); 
			}
			set 
			{ 
				Row["Amount"] = value; 
			}
		}

		/// <summary> Gets the value of the Branch column </summary> 
		public int Branch
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Branch"]); 
			}
			set 
			{ 
				Row["Branch"] = value; 
			}
		}

		/// <summary> Gets the value of the Company column </summary> 
		public int Company
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Company"]); 
			}
			set 
			{ 
				Row["Company"] = value; 
			}
		}

		/// <summary> Gets the value of the Currency column </summary> 
		public int Currency
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Currency"]); 
			}
			set 
			{ 
				Row["Currency"] = value; 
			}
		}

		/// <summary> Gets the value of the CurrencyAmount column </summary> 
		public decimal CurrencyAmount
		{
			get 
			{ 
				return HelperObject.ObjectToDecimal(Row["CurrencyAmount"]); 
			}
			set 
			{ 
				Row["CurrencyAmount"] = value; 
			}
		}

		/// <summary> Gets the value of the Department column </summary> 
		public int Department
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Department"]); 
			}
			set 
			{ 
				Row["Department"] = value; 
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

		/// <summary> Gets the value of the GeneralLedgerAccount column </summary> 
		public int GeneralLedgerAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); 
			}
			set 
			{ 
				Row["GeneralLedgerAccount"] = value; 
			}
		}

		/// <summary> Gets the value of the GeneralLedgerJournal column </summary> 
		public int GeneralLedgerJournal
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["GeneralLedgerJournal"]); 
			}
			set 
			{ 
				Row["GeneralLedgerJournal"] = value; 
			}
		}

		/// <summary> Gets the value of the OID column </summary> 
		public int Oid
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OID"]); 
			}
		}

		/// <summary> Gets the value of the Reference column </summary> 
		public string Reference
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["Reference"]); 
			}
			set 
			{ 
				Row["Reference"] = value; 
			}
		}

		/// <summary> Gets the value of the GeneralLedgerAccountCode column </summary> 
		public string GeneralLedgerAccountCode
		{
			get 
			{ 
				// Read-only. It works only if AddNonDBColumnsToTable ran on the table of this row;
				// otherwise the Row indexer throws ArgumentException. The same holds for the nine
				// properties below.
				return HelperObject.ObjectToString(Row["GeneralLedgerAccountCode"]); 
			}
		}

		/// <summary> Gets the value of the GeneralLedgerAccountDescription column </summary> 
		public string GeneralLedgerAccountDescription
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["GeneralLedgerAccountDescription"]); 
			}
		}

		/// <summary> Gets the value of the BranchCode column </summary> 
		public string BranchCode
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["BranchCode"]); 
			}
		}

		/// <summary> Gets the value of the BranchDescription column </summary> 
		public string BranchDescription
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["BranchDescription"]); 
			}
		}

		/// <summary> Gets the value of the DepartmentCode column </summary> 
		public string DepartmentCode
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["DepartmentCode"]); 
			}
		}

		/// <summary> Gets the value of the DepartmentDescription column </summary> 
		public string DepartmentDescription
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["DepartmentDescription"]); 
			}
		}

		/// <summary> Gets the value of the CurrencyCode column </summary> 
		public string CurrencyCode
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["CurrencyCode"]); 
			}
		}

		/// <summary> Gets the value of the CurrencyDescription column </summary> 
		public string CurrencyDescription
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["CurrencyDescription"]); 
			}
		}

		/// <summary> Gets the value of the CompanyCode column </summary> 
		public string CompanyCode
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["CompanyCode"]); 
			}
		}

		/// <summary> Gets the value of the CompanyDescription column </summary> 
		public string CompanyDescription
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["CompanyDescription"]); 
			}
		}


	}
}
