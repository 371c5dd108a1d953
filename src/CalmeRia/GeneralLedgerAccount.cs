namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object GeneralLedgerAccount
	/// </summary>
	public class GeneralLedgerAccountDR : VeldazoDR
	{
		/// <summary>
		/// Column list that ConstructDataSet uses to build the GeneralLedgerAccount table, also
		/// returned by GetColumnDefinitions. Each name must match the string its property passes to
		/// Row, or that property throws when the column is missing. The declared size of 15 must
		/// equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[15] {
			new VeldazoDBColumn("AccountantCode", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("CheckMonthly", SqlDbType.Bit),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("GeneralLedgerAccountType", SqlDbType.Int),
			new VeldazoDBColumn("InputIndicator", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OnlyPostCompany", SqlDbType.Int),
			new VeldazoDBColumn("OnlyPostBranch", SqlDbType.Int),
			new VeldazoDBColumn("OnlyPostDepartment", SqlDbType.Int),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Tax", SqlDbType.Int),
			new VeldazoDBColumn("RemoteCashBookSelectionPermitted", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", SqlDbType.Int)
		};

		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerAccountDR(System.Data.DataRow row)
		{
			// Keeps the given row itself, so every setter below writes straight into that row and
			// its table.
			Row = row;
		}
	/// <summary>
	/// Constructor with an existing DataTable
	/// </summary>
	/// <param name="dt"></param>
		public GeneralLedgerAccountDR(System.Data.DataTable dt) : base(dt)
		{
		}
		/// <summary>
		/// Constructor with an existing DataSet - DSrow created for GeneralLedgerAccount table.
		/// </summary>
		/// <param name="ds"> System.Data.DataSet to be updated with row for GeneralLedgerAccount.  The DataSet 
		///					  must include a table named GeneralLedgerAccount </param>
		public GeneralLedgerAccountDR(DataSet ds) : base( ds)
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

		/// <summary> Gets the value of the AccountantCode column </summary> 
		public string AccountantCode
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["AccountantCode"]); 
			}
			set 
			{ 
				Row["AccountantCode"] = value; 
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

		/// <summary> Gets the value of the CheckMonthly column </summary> 
		public bool CheckMonthly
		{
			get 
			{ 
				return HelperObject.ObjectToBool(Row["CheckMonthly"]); 
			}
			set 
			{ 
				Row["CheckMonthly"] = value; 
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

		/// <summary> Gets the value of the GeneralLedgerAccountType column </summary> 
		public int GeneralLedgerAccountType
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["GeneralLedgerAccountType"]); 
			}
			set 
			{ 
				Row["GeneralLedgerAccountType"] = value; 
			}
		}

		/// <summary> Gets the value of the InputIndicator column </summary> 
		public enumGeneralLedgerInputIndicator InputIndicator
		{
			get 
			{ 
				// The stored int is cast without a range check, so a value with no matching member
				// comes back as an undefined enum value instead of failing.
				return (enumGeneralLedgerInputIndicator) (HelperObject.ObjectToInt(Row["InputIndicator"])); 
			}
			set 
			{ 
				Row["InputIndicator"] = value; 
			}
		}

		/// <summary> Gets the value of the OID column </summary> 
		public int Oid
		{
			get 
			{ 
				// There is no setter, so the OID is only ever read through this class.
				return HelperObject.ObjectToInt(Row["OID"]); 
			}
		}

		/// <summary> Gets the value of the OnlyPostCompany column </summary> 
		public int OnlyPostCompany
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OnlyPostCompany"]); 
			}
			set 
			{ 
				Row["OnlyPostCompany"] = value; 
			}
		}

		/// <summary> Gets the value of the OnlyPostBranch column </summary> 
		public int OnlyPostBranch
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OnlyPostBranch"]); 
			}
			set 
			{ 
				Row["OnlyPostBranch"] = value; 
			}
		}

		/// <summary> Gets the value of the OnlyPostDepartment column </summary> 
		public int OnlyPostDepartment
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OnlyPostDepartment"]); 
			}
			set 
			{ 
				Row["OnlyPostDepartment"] = value; 
			}
		}

		/// <summary> Gets the value of the OptimisticLockField column </summary> 
		public int OptimisticLockField
		{
			get 
			{ 
				// This uses an unboxing cast rather than HelperObject, so the column must hold an
				// int. DBNull here throws InvalidCastException.
				return (int) Row["OptimisticLockField"]; 
			}
		}

		/// <summary> Gets the value of the Tax column </summary> 
		public int Tax
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Tax"]); 
			}
			set 
			{ 
				Row["Tax"] = value; 
			}
		}

		/// <summary> Gets the value of the RemoteCashBookSelectionPermitted column </summary> 
		public bool RemoteCashBookSelectionPermitted
		{
			get 
			{ 
				return HelperObject.ObjectToBool(Row["RemoteCashBookSelectionPermitted"]); 
			}
			set 
			{ 
				Row["RemoteCashBookSelectionPermitted"] = value; 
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
		/// Check for any missing / invalid data for the Business Object and sets the LastError if not valid
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			// Cleared first so that text from an earlier call does not carry into this one.
			LastError = "";
			// Every check runs before anything is thrown, so one exception lists all the problems.
			// With an empty Code and a Tax of 0, the message holds both texts joined by
			// HelperString.AddWithComma.
			if (string.IsNullOrEmpty(this.Code))
			{
				LastError = HelperString.AddWithComma(LastError, "A Code must be entered");
			}

			// Zero counts as not entered, both for this reference and for Tax below.
			if (this.GeneralLedgerAccountType == 0)
			{
				LastError = HelperString.AddWithComma(LastError, "A General Ledger Account Type must be entered");
			}

			if (this.Tax == 0)
			{
				LastError = HelperString.AddWithComma(LastError, "A Tax code must be entered");
			}

			// Failure is reported by throwing, not by a return value. LastError still holds the
			// same text after the exception.
			if (!string.IsNullOrEmpty(LastError))
			{
				throw new System.Exception(LastError);
			}

		}

		/// <summary>
		/// Construct a new DataSet, with the row added
		/// </summary>
		/// <returns></returns>
		public static DataSet	ConstructDataSet()
		{
			// The table name must be GeneralLedgerAccount, because the DataSet constructor expects
			// a table of that name. Exactly one empty row is added.
			DataSet		ds = new DataSet();
			DataTable	table = new DataTable("GeneralLedgerAccount");

			VeldazoDR.AddColumnsToTable(table, DBColumnDefinitions);

			DataRow	row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);

			return ds;
		}

	}
}
