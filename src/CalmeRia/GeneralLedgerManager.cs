namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object GeneralLedgerManager
	/// </summary>
	public class GeneralLedgerManagerDR : VeldazoDR
	{
		/// <summary>
		/// Column list for the GeneralLedgerManager table. Each name must match the string its
		/// property passes to Row, and the size of 13 must equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[13] {
			new VeldazoDBColumn("CurrentMonthEndDate", SqlDbType.DateTime),
			new VeldazoDBColumn("FinancialEndOfYearDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("SuspenseAccount", SqlDbType.Int),
			new VeldazoDBColumn("CurrencyPaymentAccount", SqlDbType.Int),
			new VeldazoDBColumn("InterCompanyAssetOrLiabilityAccount", SqlDbType.Int),
			new VeldazoDBColumn("MaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("BackDateJournalSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("JournalSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("UpdateCubeSecurityRole", SqlDbType.Int)	
			};

	
		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerManagerDR(System.Data.DataRow row)
		{
			// Wraps the given row, so the setters write into it directly.
			Row = row;
		}

		/// <summary>
		/// Constructor with an existing DataSet - DSrow created for GeneralLedgerManager table.
		/// </summary>
		/// <param name="ds"> System.Data.DataSet to be updated with row for GeneralLedgerManager.  The DataSet 
		///					  must include a table named GeneralLedgerManager </param>
		public GeneralLedgerManagerDR(DataSet ds) : base(ds)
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
	
		/// <summary> Gets the value of the CurrentMonthEndDate column </summary> 
		public System.DateTime CurrentMonthEndDate
		{
			get 
			{ 
				return HelperObject.ObjectToDateTime(Row["CurrentMonthEndDate"]); 
			}
			set 
			{ 
				Row["CurrentMonthEndDate"] = value; 
			}
		}

		/// <summary> Gets the value of the FinancialEndOfYearDate column </summary> 
		public System.DateTime FinancialEndOfYearDate
		{
			get 
			{ 
				return HelperObject.ObjectToDateTime(Row["FinancialEndOfYearDate"]); 
			}
			set 
			{ 
				Row["FinancialEndOfYearDate"] = value; 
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

		/// <summary> Gets the value of the ReportSecurityRole column </summary> 
		public int ReportSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["ReportSecurityRole"]); 
			}
			set 
			{ 
				Row["ReportSecurityRole"] = value; 
			}
		}

		/// <summary> Gets the value of the SuspenseAccount column </summary> 
		public int SuspenseAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["SuspenseAccount"]); 
			}
			set 
			{ 
				Row["SuspenseAccount"] = value; 
			}
		}

		/// <summary> Gets the value of the CurrencyPaymentAccount column </summary> 
		public int CurrencyPaymentAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["CurrencyPaymentAccount"]); 
			}
			set 
			{ 
				Row["CurrencyPaymentAccount"] = value; 
			}
		}

		/// <summary> Gets the value of the InterCompanyAssetOrLiabilityAccount column </summary> 
		public int InterCompanyAssetOrLiabilityAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["InterCompanyAssetOrLiabilityAccount"]); 
			}
			set 
			{ 
				Row["InterCompanyAssetOrLiabilityAccount"] = value; 
			}
		}

		/// <summary> Gets the value of the MaintenanceSecurityRole column </summary> 
		public int MaintenanceSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["MaintenanceSecurityRole"]); 
			}
			set 
			{ 
				Row["MaintenanceSecurityRole"] = value; 
			}
		}

		/// <summary> Gets the value of the ViewSecurityRole column </summary> 
		public int ViewSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["ViewSecurityRole"]); 
			}
			set 
			{ 
				Row["ViewSecurityRole"] = value; 
			}
		}

		/// <summary> Gets the value of the BackDateJournalSecurityRole column </summary> 
		public int BackDateJournalSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["BackDateJournalSecurityRole"]); 
			}
			set 
			{ 
				Row["BackDateJournalSecurityRole"] = value; 
			}
		}

		/// <summary> Gets the value of the JournalSecurityRole column </summary> 
		public int JournalSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["JournalSecurityRole"]); 
			}
			set 
			{ 
				Row["JournalSecurityRole"] = value; 
			}
		}

		/// <summary> Gets the value of the UpdateCubeSecurityRole column </summary> 
		public int UpdateCubeSecurityRole
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["UpdateCubeSecurityRole"]); 
			}
			set 
			{ 
				Row["UpdateCubeSecurityRole"] = value; 
			}
		}

		/// <summary>
		/// Return the financial year end, given a date - i.e. may not be the same month as stored in FinancialEndOfYearDate
		/// </summary>
		/// <returns></returns>
		public DateTime GetFinancialYearEndGivenADate(DateTime date)
		{
			// DateTime.MinValue is treated as no date, both for the argument and for the stored
			// year end below.
			if (date == DateTime.MinValue)
			{
				throw new Exception("Invalid date passed to find GL Financial Year End");
			}

			if (this.FinancialEndOfYearDate == DateTime.MinValue)
			{
				throw new Exception("General Ledger Manager Financial Year End Date has not been set");
			}
			DateTime financialYearEnd = this.FinancialEndOfYearDate;

			// Moves the stored year end back a year at a time until it is not after date, then
			// forward until it is not before date. The result is the first year end on or after
			// date, with the stored month and day. With a stored 30 Jun 2020, 15 Mar 2023 gives 30
			// Jun 2023, 15 Aug 2023 gives 30 Jun 2024, and 30 Jun 2023 is returned as is.
			while (financialYearEnd > date)
			{
				financialYearEnd = financialYearEnd.AddYears(-1);
			}

			// The time of day counts. With a stored midnight, 30 Jun 2023 10:00 is after that
			// day's year end and gives 30 Jun 2024. A stored 29 Feb becomes 28 Feb on the first
			// step into a non-leap year and stays there, because AddYears clamps the day.
			while (financialYearEnd < date)
			{
				financialYearEnd = financialYearEnd.AddYears(1);
			}

			return financialYearEnd;
		}

	}
}
