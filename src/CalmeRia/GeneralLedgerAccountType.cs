namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object GeneralLedgerAccountType
	/// </summary>
	public class GeneralLedgerAccountTypeDR : VeldazoDR
	{
		/// <summary>
		/// Column list used by ConstructDataSet to build the GeneralLedgerAccountType table. Each
		/// name must match the string its property passes to Row, and the size of 8 must equal the
		/// number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[8] {
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("GeneralLedgerAccountGroup", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("GeneralLedgerYearEndingAccount", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Audit", SqlDbType.Int)
		};

		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerAccountTypeDR(System.Data.DataRow row)
		{
			// Wraps the given row, so the setters write into it directly.
			Row = row;
		}
		/// <summary>
		/// Constructor with an existing DataSet - DSrow created for GeneralLedgerAccountType table.
		/// </summary>
		/// <param name="ds"> System.Data.DataSet to be updated with row for GeneralLedgerAccountType.  The DataSet 
		///					  must include a table named GeneralLedgerAccountType </param>
		public GeneralLedgerAccountTypeDR(DataSet ds) : base( ds)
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

		/// <summary> Gets the value of the GeneralLedgerAccountGroup column </summary> 
		public enumGeneralLedgerAccountGroup GeneralLedgerAccountGroup
		{
			get 
			{ 
				// Cast without a range check, so an int with no enum member is returned as an
				// undefined value.
				return (enumGeneralLedgerAccountGroup) (HelperObject.ObjectToInt(Row["GeneralLedgerAccountGroup"])); 
			}
			set 
			{ 
				Row["GeneralLedgerAccountGroup"] = value; 
			}
		}

		/// <summary> Gets the string value of enumGeneralLedgerAccountGroup </summary> 
		public string GeneralLedgerAccountGroupString
		{
			get 
			{ 
				// Concatenating with "" calls the enum's ToString. That gives the member name, or
				// the number as text when no member matches, e.g. "7" for an undefined 7.
				return (enumGeneralLedgerAccountGroup) (HelperObject.ObjectToInt(Row["GeneralLedgerAccountGroup"])) + "";
			}
		}

		/// <summary> Gets the value of the GeneralLedgerYearEndingAccount column </summary> 
		public int GeneralLedgerYearEndingAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["GeneralLedgerYearEndingAccount"]); 
			}
			set 
			{ 
				Row["GeneralLedgerYearEndingAccount"] = value; 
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

		/// <summary> Gets the value of the OptimisticLockField column </summary> 
		public int OptimisticLockField
		{
			get 
			{ 
				// Unboxing cast, so DBNull in this column throws InvalidCastException.
				return (int) Row["OptimisticLockField"]; 
			}
		}

		/// <summary> Gets the value of the Audit column </summary> 
		public int Audit
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Audit"]); 
			}
			set 
			{ 
				Row["Audit"] = value; 
			}
		}

		/// <summary>
		/// Construct a new DataSet, with the row added
		/// </summary>
		/// <returns></returns>
		public static DataSet	ConstructDataSet()
		{
			DataSet		ds = new DataSet();
			// The table name must match the one the DataSet constructor requires. One empty row is
			// added.
			DataTable	table = new DataTable("GeneralLedgerAccountType");

			VeldazoDR.AddColumnsToTable(table, DBColumnDefinitions);

			DataRow	row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);

			return ds;
		}

	}
}
