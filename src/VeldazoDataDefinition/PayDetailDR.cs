/*
 * Wraps one pay detail row, holding a pay's dates, period count, decimal amounts, holiday day
 * figures and flags, as typed properties that read and write Row by the column names in
 * DBColumnDefinitions. ConstructDataSet builds the in-memory shape for a new pay: a PayDetail
 * table with one blank row, and an empty PayDetailLine table laid out by PayDetailLineDR,
 * including its non-database columns. TotalStudentLoan is the only property computed from other
 * properties rather than stored. CheckValidAndSetLastError runs all three of its checks, gathers
 * each failure into LastError and then throws one Exception carrying them all.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// //*PayDetail Data Row
	/// </summary>
	public class PayDetailDR : VeldazoDR
	{
		//====================================================
		/// <summary>
		/// Construct DR from a DataRow
		///</summary>
		public PayDetailDR(DataRow row)
		{
			// Every property indexes this row by column name, so its table needs the columns
			// listed in DBColumnDefinitions.
			Row = row;
		}

		//====================================================
		/// <summary>
		/// Construct DR from DataSet
		///</summary>
		public PayDetailDR(DataSet ds): base(ds)
		{
			
		}
  		
		//====================================================
		/// <summary>
		/// Construct a DataSet holding one new pay detail row
		/// and an empty pay detail line table
		///</summary>
		public static DataSet ConstructDataSet()
		{
			// The PayDetail table's schema comes entirely from DBColumnDefinitions; no
			// non-database columns are added to it.
			DataSet ds = new DataSet();
			DataTable table = new DataTable("PayDetail");
			// Columns are added before NewRow, so the blank row is created with a cell for every
			// column the properties use.
			AddColumnsToTable(table, DBColumnDefinitions);
			DataRow row;
			// NewRow only creates a row shaped like the table; Rows.Add attaches it. The PayDetail
			// table ends up holding exactly one row.
			row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);

			// The line table is left with no rows. It gets PayDetailLineDR's database columns plus
			// its PayItem* columns, which PayDetailLineDR.SetPayItem writes and
			// PayDetailLineDR.CheckValidAndSetLastError reads. Without the AddNonDBColumnsToTable
			// call, those row accesses would throw for lines added to this table.
			table = new DataTable("PayDetailLine");
			AddColumnsToTable(table, PayDetailLineDR.DBColumnDefinitions);
			PayDetailLineDR.AddNonDBColumnsToTable(table);
			ds.Tables.Add(table);
			// Two tables are returned, added under the names PayDetail and then PayDetailLine.
			return ds;
		}

		/// <summary>
		/// return column definitions
		/// </summary>
		public override VeldazoDBColumn [] GetColumnDefinitions{get{return DBColumnDefinitions;}}


		//====================================================
		// set database columns here
		//====================================================
		public static VeldazoDBColumn [] DBColumnDefinitions = 
			{
			
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Staff", SqlDbType.Int),
			new VeldazoDBColumn("PeriodEndDate", SqlDbType.DateTime),
			new VeldazoDBColumn("PayDate", SqlDbType.DateTime),
			new VeldazoDBColumn("TerminationDate", SqlDbType.DateTime),
			new VeldazoDBColumn("CommencementDate", SqlDbType.DateTime),
			new VeldazoDBColumn("NumberOfPayPeriodsInPay", SqlDbType.Int),
			new VeldazoDBColumn("ExtraIndicator", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("EstimatedAnnualIncomeFromLastFourWeeks", SqlDbType.Decimal),
			new VeldazoDBColumn("StandardUnitsInPay", SqlDbType.Decimal),
			new VeldazoDBColumn("HolidayGross", SqlDbType.Decimal),
			new VeldazoDBColumn("TaxCode", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("GrossTaxable", SqlDbType.Decimal),
			new VeldazoDBColumn("GrossTaxableNonEL", SqlDbType.Decimal),
			new VeldazoDBColumn("NonTaxable", SqlDbType.Decimal),
			new VeldazoDBColumn("Paye", SqlDbType.Decimal),
			new VeldazoDBColumn("PayeNonEL", SqlDbType.Decimal),
			new VeldazoDBColumn("StudentLoan", SqlDbType.Decimal),
			new VeldazoDBColumn("StudentLoanCommissioner", SqlDbType.Decimal),
			new VeldazoDBColumn("StudentLoanBorrower", SqlDbType.Decimal),
			new VeldazoDBColumn("ChildSupport", SqlDbType.Decimal),
			new VeldazoDBColumn("EmployeeKiwiSaver", SqlDbType.Decimal),
			new VeldazoDBColumn("EmployerKiwiSaver", SqlDbType.Decimal),
			new VeldazoDBColumn("EmployeeOtherSaver", SqlDbType.Decimal),
			new VeldazoDBColumn("EmployerOtherSaver", SqlDbType.Decimal),
			new VeldazoDBColumn("KiwiESCT", SqlDbType.Decimal),
			new VeldazoDBColumn("OtherESCT", SqlDbType.Decimal),
			new VeldazoDBColumn("ArrearsCommissioner", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ExtraPayAtLowRate", SqlDbType.Bit),
			new VeldazoDBColumn("CheckedByEmployee", SqlDbType.Bit),
			new VeldazoDBColumn("ApprovedByStaff", SqlDbType.Int),
			new VeldazoDBColumn("ProcessedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("GeneralLedgerJournal", SqlDbType.Int),
			new VeldazoDBColumn("PayslipSent", SqlDbType.Bit),
			new VeldazoDBColumn("CorrectionPay", SqlDbType.Bit),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("HolidayDaysOutstanding", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("HolidayDaysTakenInAdvance", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("HolidayDaysAccrued", SqlDbType.Decimal, 0, false)
			};
				

		//===========================================================
		/// <summary>
		/// database column OID
		/// </summary>
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); }}


		//===========================================================
		/// <summary>
		/// database column Staff
		/// </summary>
		public int Staff
		{ 
			// CheckValidAndSetLastError treats 0 here as not entered and reports it.
			get { return HelperObject.ObjectToInt(Row["Staff"]); }
			set { Row["Staff"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PeriodEndDate
		/// </summary>
		public DateTime PeriodEndDate
		{ 
			// CheckValidAndSetLastError rejects this date only when the getter returns
			// DateTime.MinValue.
			get { return HelperObject.ObjectToDateTime(Row["PeriodEndDate"]); }
			set { Row["PeriodEndDate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PayDate
		/// </summary>
		public DateTime PayDate
		{ 
			// Unlike PeriodEndDate, PayDate is not checked by CheckValidAndSetLastError. The same
			// holds for TerminationDate and CommencementDate below.
			get { return HelperObject.ObjectToDateTime(Row["PayDate"]); }
			set { Row["PayDate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column TerminationDate
		/// </summary>
		public DateTime TerminationDate
		{ 
			get { return HelperObject.ObjectToDateTime(Row["TerminationDate"]); }
			set { Row["TerminationDate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CommencementDate
		/// </summary>
		public DateTime CommencementDate
		{ 
			get { return HelperObject.ObjectToDateTime(Row["CommencementDate"]); }
			set { Row["CommencementDate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column NumberOfPayPeriodsInPay
		/// </summary>
		public int NumberOfPayPeriodsInPay
		{ 
			// This must be above zero to pass CheckValidAndSetLastError; 0 and any negative count
			// are both rejected.
			get { return HelperObject.ObjectToInt(Row["NumberOfPayPeriodsInPay"]); }
			set { Row["NumberOfPayPeriodsInPay"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ExtraIndicator
		/// </summary>
		public enumPayExtraIndicator ExtraIndicator
		{ 
			// The stored int is cast to enumPayExtraIndicator with no range check. A number with
			// no matching member comes back as an undefined enum value instead of failing.
			get { return (enumPayExtraIndicator)HelperObject.ObjectToInt(Row["ExtraIndicator"]); }
			set { Row["ExtraIndicator"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EstimatedAnnualIncomeFromLastFourWeeks
		/// </summary>
		public decimal EstimatedAnnualIncomeFromLastFourWeeks
		{ 
			// EstimatedAnnualIncomeFromLastFourWeeks is stored as given; this class does not
			// compute it.
			get { return HelperObject.ObjectToDecimal(Row["EstimatedAnnualIncomeFromLastFourWeeks"]); }
			set { Row["EstimatedAnnualIncomeFromLastFourWeeks"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column StandardUnitsInPay
		/// </summary>
		public decimal StandardUnitsInPay
		{ 
			get { return HelperObject.ObjectToDecimal(Row["StandardUnitsInPay"]); }
			set { Row["StandardUnitsInPay"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column HolidayGross
		/// </summary>
		public decimal HolidayGross
		{ 
			get { return HelperObject.ObjectToDecimal(Row["HolidayGross"]); }
			set { Row["HolidayGross"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column TaxCode
		/// </summary>
		public string TaxCode
		{ 
			get { return HelperObject.ObjectToString(Row["TaxCode"]); }
			set { Row["TaxCode"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column GrossTaxable
		/// </summary>
		public decimal GrossTaxable
		{ 
			// GrossTaxable and GrossTaxableNonEL are separate columns, and so are Paye and
			// PayeNonEL. Nothing in this class adds either pair together.
			get { return HelperObject.ObjectToDecimal(Row["GrossTaxable"]); }
			set { Row["GrossTaxable"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column GrossTaxableNonEL
		/// </summary>
		public decimal GrossTaxableNonEL
		{ 
			get { return HelperObject.ObjectToDecimal(Row["GrossTaxableNonEL"]); }
			set { Row["GrossTaxableNonEL"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column NonTaxable
		/// </summary>
		public decimal NonTaxable
		{ 
			get { return HelperObject.ObjectToDecimal(Row["NonTaxable"]); }
			set { Row["NonTaxable"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Paye
		/// </summary>
		public decimal Paye
		{ 
			get { return HelperObject.ObjectToDecimal(Row["Paye"]); }
			set { Row["Paye"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PayeNonEL
		/// </summary>
		public decimal PayeNonEL
		{ 
			get { return HelperObject.ObjectToDecimal(Row["PayeNonEL"]); }
			set { Row["PayeNonEL"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column StudentLoan
		/// </summary>
		public decimal StudentLoan
		{ 
			// StudentLoan, StudentLoanCommissioner and StudentLoanBorrower are stored separately;
			// only TotalStudentLoan combines them.
			get { return HelperObject.ObjectToDecimal(Row["StudentLoan"]); }
			set { Row["StudentLoan"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column StudentLoanCommissioner
		/// </summary>
		public decimal StudentLoanCommissioner
		{ 
			get { return HelperObject.ObjectToDecimal(Row["StudentLoanCommissioner"]); }
			set { Row["StudentLoanCommissioner"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column StudentLoanBorrower
		/// </summary>
		public decimal StudentLoanBorrower
		{ 
			get { return HelperObject.ObjectToDecimal(Row["StudentLoanBorrower"]); }
			set { Row["StudentLoanBorrower"]=value; }
		}

		//===========================================================
		/// <summary>
		/// total of all student loan deductions
		/// </summary>
		public decimal TotalStudentLoan
		{ 
			// This is recomputed on every read from the three stored values, with no column or
			// setter of its own. For example, StudentLoan 40.00, StudentLoanBorrower 12.50 and
			// StudentLoanCommissioner 0 give 52.50.
			get { return StudentLoan + StudentLoanBorrower + StudentLoanCommissioner; }
		}

		//===========================================================
		/// <summary>
		/// database column ChildSupport
		/// </summary>
		public decimal ChildSupport
		{ 
			get { return HelperObject.ObjectToDecimal(Row["ChildSupport"]); }
			set { Row["ChildSupport"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EmployeeKiwiSaver
		/// </summary>
		public decimal EmployeeKiwiSaver
		{ 
			// The employee and employer KiwiSaver amounts are independent columns, as are
			// EmployeeOtherSaver and EmployerOtherSaver below.
			get { return HelperObject.ObjectToDecimal(Row["EmployeeKiwiSaver"]); }
			set { Row["EmployeeKiwiSaver"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EmployerKiwiSaver
		/// </summary>
		public decimal EmployerKiwiSaver
		{ 
			get { return HelperObject.ObjectToDecimal(Row["EmployerKiwiSaver"]); }
			set { Row["EmployerKiwiSaver"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EmployeeOtherSaver
		/// </summary>
		public decimal EmployeeOtherSaver
		{ 
			get { return HelperObject.ObjectToDecimal(Row["EmployeeOtherSaver"]); }
			set { Row["EmployeeOtherSaver"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EmployerOtherSaver
		/// </summary>
		public decimal EmployerOtherSaver
		{ 
			get { return HelperObject.ObjectToDecimal(Row["EmployerOtherSaver"]); }
			set { Row["EmployerOtherSaver"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column KiwiESCT
		/// </summary>
		public decimal KiwiESCT
		{ 
			// KiwiESCT and OtherESCT are stored values; this class does not derive them from the
			// saver amounts.
			get { return HelperObject.ObjectToDecimal(Row["KiwiESCT"]); }
			set { Row["KiwiESCT"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column OtherESCT
		/// </summary>
		public decimal OtherESCT
		{ 
			get { return HelperObject.ObjectToDecimal(Row["OtherESCT"]); }
			set { Row["OtherESCT"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ArrearsCommissioner
		/// </summary>
		public decimal ArrearsCommissioner
		{ 
			// ArrearsCommissioner is not part of TotalStudentLoan, even though
			// StudentLoanCommissioner is.
			get { return HelperObject.ObjectToDecimal(Row["ArrearsCommissioner"]); }
			set { Row["ArrearsCommissioner"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ExtraPayAtLowRate
		/// </summary>
		public bool ExtraPayAtLowRate
		{ 
			get { return HelperObject.ObjectToBool(Row["ExtraPayAtLowRate"]); }
			set { Row["ExtraPayAtLowRate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CheckedByEmployee
		/// </summary>
		public bool CheckedByEmployee
		{ 
			get { return HelperObject.ObjectToBool(Row["CheckedByEmployee"]); }
			set { Row["CheckedByEmployee"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ApprovedByStaff
		/// </summary>
		public int ApprovedByStaff
		{ 
			// ApprovedByStaff is a separate int from Staff, and CheckValidAndSetLastError only
			// checks Staff.
			get { return HelperObject.ObjectToInt(Row["ApprovedByStaff"]); }
			set { Row["ApprovedByStaff"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ProcessedDateTime
		/// </summary>
		public DateTime ProcessedDateTime
		{ 
			// ProcessedDateTime is not validated here, and setting it does not change PayslipSent
			// or any other flag.
			get { return HelperObject.ObjectToDateTime(Row["ProcessedDateTime"]); }
			set { Row["ProcessedDateTime"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column GeneralLedgerJournal
		/// </summary>
		public int GeneralLedgerJournal
		{ 
			get { return HelperObject.ObjectToInt(Row["GeneralLedgerJournal"]); }
			set { Row["GeneralLedgerJournal"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PayslipSent
		/// </summary>
		public bool PayslipSent
		{ 
			get { return HelperObject.ObjectToBool(Row["PayslipSent"]); }
			set { Row["PayslipSent"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CorrectionPay
		/// </summary>
		public bool CorrectionPay
		{ 
			get { return HelperObject.ObjectToBool(Row["CorrectionPay"]); }
			set { Row["CorrectionPay"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column InternalNotes
		/// </summary>
		public string InternalNotes
		{ 
			// InternalNotes is VarChar 255 here, shorter than the 2000 given to the packing slip
			// InternalNotes column.
			get { return HelperObject.ObjectToString(Row["InternalNotes"]); }
			set { Row["InternalNotes"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column HolidayDaysOutstanding
		/// </summary>
		public decimal HolidayDaysOutstanding
		{ 
			// HolidayDaysOutstanding, HolidayDaysTakenInAdvance and HolidayDaysAccrued are
			// independent decimal columns; this class enforces no relation between them.
			get { return HelperObject.ObjectToDecimal(Row["HolidayDaysOutstanding"]); }
			set { Row["HolidayDaysOutstanding"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column HolidayDaysTakenInAdvance
		/// </summary>
		public decimal HolidayDaysTakenInAdvance
		{ 
			get { return HelperObject.ObjectToDecimal(Row["HolidayDaysTakenInAdvance"]); }
			set { Row["HolidayDaysTakenInAdvance"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column HolidayDaysAccrued
		/// </summary>
		public decimal HolidayDaysAccrued
		{ 
			get { return HelperObject.ObjectToDecimal(Row["HolidayDaysAccrued"]); }
			set { Row["HolidayDaysAccrued"]=value; }
		}


		//====================================================
		/// <summary>
		/// check valid
		///</summary>
		public void CheckValidAndSetLastError()
		{
			// LastError is cleared first so messages from an earlier call do not carry into this
			// one.
			LastError="";
			// Each check appends on its own, so one call can report several problems. For example,
			// Staff 0 together with NumberOfPayPeriodsInPay 0 puts both the staff and
			// number-of-pays messages into one string.
			if(Staff == 0)
			{
				LastError = HelperString.AddWithComma(LastError, "Staff must be entered");
			}
			if(PeriodEndDate == DateTime.MinValue)
			{
				LastError = HelperString.AddWithComma(LastError, "Period Ending Date must be entered");
			}
			// Using <= 0 means -1 fails the same way as 0.
			if(NumberOfPayPeriodsInPay <= 0)
			{
				LastError = HelperString.AddWithComma(LastError, "Number of pays must be entered");
			}
			// The method throws only when at least one check failed. Otherwise LastError stays
			// empty and the method returns normally.
			if(!String.IsNullOrEmpty(LastError))
			{
				// The exception message is the same combined text that LastError holds.
				throw new Exception(LastError);
			}
		}
	}
}
