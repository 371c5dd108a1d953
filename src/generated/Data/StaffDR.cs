/*
 * Wraps one Staff DataRow in typed properties: getters convert the stored cell through
 * HelperObject, and setters write the value straight back into the row. ConstructDataSet builds
 * the data set these rows live in: a Staff table holding one new default row, plus empty
 * ContactPoint, StaffInputBranch, StaffReportingBranch, PayStandard and PayDetail tables. The
 * static helpers take such a data set, wrap its staff row with the DataSet constructor and read
 * from the tables beside it. They look up the email or home phone through the contact point oids,
 * check the StaffInputBranch rows for a branch, and work out accrued holiday days.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Data row for accessing the Staff table in a DataSet.
	/// </summary>
	public class StaffDR : VeldazoDR
	{
		/// <summary>
		/// Wraps an existing row without copying it, so every property set on this object changes
		/// that DataRow directly.
		/// </summary>
		public StaffDR(DataRow row) {Row = row;} // Constructor

        /// <summary>
        /// The static helpers below use this to get the staff row from a data set shaped like the
        /// one ConstructDataSet returns; the base constructor decides which row is wrapped.
        /// </summary>
        public StaffDR(DataSet ds) : base(ds) {} // Constructor

        /// <summary>
        /// Add the non-database columns used for displaying the data in the form.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // These two columns are not in DBColumnDefinitions, so they exist only in memory. The
            // BranchCode and BranchDescription properties read them, and on a table without them
            // those reads throw ArgumentException. Calling this twice on one table makes
            // DataColumnCollection.Add throw DuplicateNameException.
            table.Columns.Add(new DataColumn("BranchCode", typeof(System.String)));
            table.Columns.Add(new DataColumn("BranchDescription", typeof(System.String)));
        }

        /// <summary>
        /// ConstructDataSet passes this schema to AddColumnsToTable, and GetColumnDefinitions
        /// returns it. Each name here must match the string key its property uses; for example Oid
        /// reads "OID", so renaming an entry here without its property breaks that getter.
        /// </summary>
        public static VeldazoDBColumn[]  DBColumnDefinitions = new VeldazoDBColumn[]
        { 
            new VeldazoDBColumn("Active", SqlDbType.Bit),
            new VeldazoDBColumn("Audit", SqlDbType.Int),
            new VeldazoDBColumn("BackInOffice", SqlDbType.DateTime),
            new VeldazoDBColumn("BirthDate", SqlDbType.DateTime),
            new VeldazoDBColumn("Branch", SqlDbType.Int),
            new VeldazoDBColumn("StaffTeam", SqlDbType.Int),
            new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("CommencementDate", SqlDbType.DateTime),
            new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("FamilyName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("GivenName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("MiddleNames", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("EmailSignature", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("Notes", SqlDbType.VarChar, 6000),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("OutOfOfficeMessage", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("RetirementDate", SqlDbType.DateTime),
            new VeldazoDBColumn("TaxDepartmentNo", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Gender", SqlDbType.Int, 0, false), // Enumeration
            new VeldazoDBColumn("FullTimePartTime", SqlDbType.Int, 0, false), // Enumeration
            new VeldazoDBColumn("PermanentCasual", SqlDbType.Int, 0, false), // Enumeration
            new VeldazoDBColumn("SalaryWage", SqlDbType.Int, 0, false), // Enumeration
            new VeldazoDBColumn("AccCode", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("PayGroup", SqlDbType.Int),
            new VeldazoDBColumn("PayStandardRate", SqlDbType.Decimal),
            new VeldazoDBColumn("PayStandardUnitsPerDay", SqlDbType.Decimal),
            new VeldazoDBColumn("PayApprovalStaff", SqlDbType.Int),
            new VeldazoDBColumn("PayslipContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("PayTerminationDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PayStudentLoanCommissionerRemainingAmount", SqlDbType.Decimal),
            new VeldazoDBColumn("PayArrearsCommissionerRemainingAmount", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayAnniversaryDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PayHolidayDaysPerYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayGrossTaxableLastYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayUnitsWorkedLastYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayGrossTaxableThisYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayUnitsWorkedThisYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayHolidayDaysOutstanding", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("PayHolidayDaysTakenInAdvance", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("PayHolidayAmountPaidInAdvance", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("PaySickAnniversaryDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PaySickDaysPerYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PaySickDaysOutstanding", SqlDbType.Decimal),
            new VeldazoDBColumn("PaySickDaysTakenThisYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayAlternateDaysOutstanding", SqlDbType.Decimal),
            new VeldazoDBColumn("PayLongServiceNextDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PayLongServiceLastDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PayLongServiceDays", SqlDbType.Decimal),
            new VeldazoDBColumn("PayLongServiceDaysOutstanding", SqlDbType.Decimal),
            new VeldazoDBColumn("PayBereavmentDaysTaken", SqlDbType.Decimal),
            new VeldazoDBColumn("PayTaxYearEndDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PayGrossTaxable31MarLastYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayEmployerSuper31MarLastYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayGrossTaxable31MarThisYear", SqlDbType.Decimal),
            new VeldazoDBColumn("PayEmployerSuper31MarThisYear", SqlDbType.Decimal),
            new VeldazoDBColumn("ActualAddressContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("EmailContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("FaxContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("HomePhoneContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("MobilePhoneContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("PostalAddressContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("PreferredTransportContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("WorkPhoneContactPoint", SqlDbType.Int)
        };

        /// <summary>
        /// Returns the shared static array itself, so shared base code that asks for the column
        /// list gets this table's schema.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; }}
        
        /// <summary>
        /// The setter stores the bool as given; ConstructDataSet relies on it to mark a new staff
        /// member active.
        /// </summary>
        public bool Active
        {
            get { return HelperObject .ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }
        /// <summary>
        /// Holds an oid of a ContactPoint row, like the other ContactPoint properties; only the
        /// email and home phone oids are resolved by helpers in this class.
        /// </summary>
        public int ActualAddressContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["ActualAddressContactPoint"]); }
            set { Row["ActualAddressContactPoint"] = value; }
        }
        public int Audit
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["Audit"]); }
            set { Row["Audit"] = value; }
        }
        public DateTime BackInOffice
        {
            get { return HelperObject .ObjectToDateTime(Row["BackInOffice"]); }
            set { Row["BackInOffice"] = value; }
        }
        public DateTime BirthDate
        {
            get { return HelperObject .ObjectToDateTime(Row["BirthDate"]); }
            set { Row["BirthDate"] = value; }
        }
        public int Branch
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["Branch"]); }
            set { Row["Branch"] = value; }
        }
        public int StaffTeam
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["StaffTeam"]); }
            set { Row["StaffTeam"] = value; }
        }
        /// <summary>
        /// ConstructDataSet sets this to "NEW" for a new row, and the branch rows copy it into
        /// their StaffCode column when linked to this staff member.
        /// </summary>
        public string Code
        {
            get { return HelperObject .ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }
        /// <summary>
        /// GetAccruedHolidayPayDays uses this as the earliest possible start of the accrual window
        /// when it falls after the window's usual start.
        /// </summary>
        public DateTime CommencementDate
        {
            get { return HelperObject .ObjectToDateTime(Row["CommencementDate"]); }
            set { Row["CommencementDate"] = value; }
        }
        public string Description
        {
            get { return HelperObject .ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }
        public string FamilyName
        {
            get { return HelperObject .ObjectToString(Row["FamilyName"]); }
            set { Row["FamilyName"] = value; }
        }
        public string GivenName
        {
            get { return HelperObject .ObjectToString(Row["GivenName"]); }
            set { Row["GivenName"] = value; }
        }
        public string MiddleNames
        {
            get { return HelperObject .ObjectToString(Row["MiddleNames"]); }
            set { Row["MiddleNames"] = value; }
        }
        /// <summary>
        /// GetEmailAddress passes this oid to ContactPointDR to build the address text.
        /// </summary>
        public int EmailContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["EmailContactPoint"]); }
            set { Row["EmailContactPoint"] = value; }
        }
        public string EmailSignature
        {
            get { return HelperObject .ObjectToString(Row["EmailSignature"]); }
            set { Row["EmailSignature"] = value; }
        }
        public int FaxContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["FaxContactPoint"]); }
            set { Row["FaxContactPoint"] = value; }
        }
        /// <summary>
        /// GetHomePhone resolves this oid the same way the email oid is resolved.
        /// </summary>
        public int HomePhoneContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["HomePhoneContactPoint"]); }
            set { Row["HomePhoneContactPoint"] = value; }
        }
        public int MobilePhoneContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["MobilePhoneContactPoint"]); }
            set { Row["MobilePhoneContactPoint"] = value; }
        }
        public int WorkPhoneContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["WorkPhoneContactPoint"]); }
            set { Row["WorkPhoneContactPoint"] = value; }
        }
        public string Notes
        {
            get { return HelperObject .ObjectToString(Row["Notes"]); }
            set { Row["Notes"] = value; }
        }
        /// <summary>
        /// Read only, with no setter; the branch rows copy this value into their Staff column when
        /// linked.
        /// </summary>
        public int Oid
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        public int OptimisticLockField
        {
            // Unlike the other getters this casts the cell directly, so a DBNull or non-int value
            // throws InvalidCastException instead of being converted. There is no setter.
            get { return (int) Row["OptimisticLockField"]; }
        }
        public string OutOfOfficeMessage
        {
            get { return HelperObject .ObjectToString(Row["OutOfOfficeMessage"]); }
            set { Row["OutOfOfficeMessage"] = value; }
        }
        public int PostalAddressContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["PostalAddressContactPoint"]); }
            set { Row["PostalAddressContactPoint"] = value; }
        }
        public int PreferredTransportContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["PreferredTransportContactPoint"]); }
            set { Row["PreferredTransportContactPoint"] = value; }
        }
        public DateTime RetirementDate
        {
            get { return HelperObject .ObjectToDateTime(Row["RetirementDate"]); }
            set { Row["RetirementDate"] = value; }
        }
        public string TaxDepartmentNo
        {
            get { return HelperObject .ObjectToString(Row["TaxDepartmentNo"]); }
            set { Row["TaxDepartmentNo"] = value; }
        }
        /// <summary>
        /// The getter casts whatever int is stored, so a number with no matching enumGender member
        /// still comes back as that number rather than failing; the same holds for the other three
        /// enum properties.
        /// </summary>
        public enumGender Gender
        {
            get { return (enumGender) HelperObject.ObjectToInt(Row["Gender"]); }
            set { Row["Gender"] = value; }
        }
        public enumPayFullTimePartTime FullTimePartTime
        {
            get { return (enumPayFullTimePartTime) HelperObject.ObjectToInt(Row["FullTimePartTime"]); }
            set { Row["FullTimePartTime"] = value; }
        }
        public enumPayPermanentCasual PermanentCasual
        {
            get { return (enumPayPermanentCasual) HelperObject.ObjectToInt(Row["PermanentCasual"]); }
            set { Row["PermanentCasual"] = value; }
        }
        public enumPaySalaryWage SalaryWage
        {
            get { return (enumPaySalaryWage) HelperObject.ObjectToInt(Row["SalaryWage"]); }
            set { Row["SalaryWage"] = value; }
        }
        public string AccCode
        {
            get { return HelperObject .ObjectToString(Row["AccCode"]); }
            set { Row["AccCode"] = value; }
        }
        public int PayGroup
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["PayGroup"]); }
            set { Row["PayGroup"] = value; }
        }
        public decimal PayStandardRate
        {
            get { return HelperObject .ObjectToDecimal(Row["PayStandardRate"]); }
            set { Row["PayStandardRate"] = value; }
        }
        public decimal PayStandardUnitsPerDay
        {
            get { return HelperObject .ObjectToDecimal(Row["PayStandardUnitsPerDay"]); }
            set { Row["PayStandardUnitsPerDay"] = value; }
        }
        public int PayApprovalStaff
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["PayApprovalStaff"]); }
            set { Row["PayApprovalStaff"] = value; }
        }
        public int PayslipContactPoint
        {
            //Will be 0 if not a valid Oid
            get { return HelperObject.ObjectToInt(Row["PayslipContactPoint"]); }
            set { Row["PayslipContactPoint"] = value; }
        }
        /// <summary>
        /// Any value other than DateTime.MinValue makes GetAccruedHolidayPayDays return 0, so
        /// setting it stops holiday accrual for this staff member.
        /// </summary>
        public DateTime PayTerminationDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PayTerminationDate"]); }
            set { Row["PayTerminationDate"] = value; }
        }
        public decimal PayStudentLoanCommissionerRemainingAmount
        {
            get { return HelperObject .ObjectToDecimal(Row["PayStudentLoanCommissionerRemainingAmount"]); }
            set { Row["PayStudentLoanCommissionerRemainingAmount"] = value; }
        }
        public decimal PayArrearsCommissionerRemainingAmount
        {
            get { return HelperObject .ObjectToDecimal(Row["PayArrearsCommissionerRemainingAmount"]); }
            set { Row["PayArrearsCommissionerRemainingAmount"] = value; }
        }
        /// <summary>
        /// GetAccruedHolidayPayDays treats DateTime.MinValue here as not set and returns 0.
        /// Otherwise the window starts one year before this date.
        /// </summary>
        public DateTime PayHolidayAnniversaryDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PayHolidayAnniversaryDate"]); }
            set { Row["PayHolidayAnniversaryDate"] = value; }
        }
        /// <summary>
        /// The yearly entitlement that GetAccruedHolidayPayDays scales by the share of the year
        /// worked.
        /// </summary>
        public decimal PayHolidayDaysPerYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayDaysPerYear"]); }
            set { Row["PayHolidayDaysPerYear"] = value; }
        }
        public decimal PayHolidayGrossTaxableLastYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayGrossTaxableLastYear"]); }
            set { Row["PayHolidayGrossTaxableLastYear"] = value; }
        }
        public decimal PayHolidayUnitsWorkedLastYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayUnitsWorkedLastYear"]); }
            set { Row["PayHolidayUnitsWorkedLastYear"] = value; }
        }
        public decimal PayHolidayGrossTaxableThisYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayGrossTaxableThisYear"]); }
            set { Row["PayHolidayGrossTaxableThisYear"] = value; }
        }
        public decimal PayHolidayUnitsWorkedThisYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayUnitsWorkedThisYear"]); }
            set { Row["PayHolidayUnitsWorkedThisYear"] = value; }
        }
        public decimal PayHolidayDaysOutstanding
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayDaysOutstanding"]); }
            set { Row["PayHolidayDaysOutstanding"] = value; }
        }
        public decimal PayHolidayDaysTakenInAdvance
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayDaysTakenInAdvance"]); }
            set { Row["PayHolidayDaysTakenInAdvance"] = value; }
        }
        public decimal PayHolidayAmountPaidInAdvance
        {
            get { return HelperObject .ObjectToDecimal(Row["PayHolidayAmountPaidInAdvance"]); }
            set { Row["PayHolidayAmountPaidInAdvance"] = value; }
        }
        public DateTime PaySickAnniversaryDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PaySickAnniversaryDate"]); }
            set { Row["PaySickAnniversaryDate"] = value; }
        }
        public decimal PaySickDaysPerYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PaySickDaysPerYear"]); }
            set { Row["PaySickDaysPerYear"] = value; }
        }
        public decimal PaySickDaysOutstanding
        {
            get { return HelperObject .ObjectToDecimal(Row["PaySickDaysOutstanding"]); }
            set { Row["PaySickDaysOutstanding"] = value; }
        }
        public decimal PaySickDaysTakenThisYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PaySickDaysTakenThisYear"]); }
            set { Row["PaySickDaysTakenThisYear"] = value; }
        }
        public decimal PayAlternateDaysOutstanding
        {
            get { return HelperObject .ObjectToDecimal(Row["PayAlternateDaysOutstanding"]); }
            set { Row["PayAlternateDaysOutstanding"] = value; }
        }
        public DateTime PayLongServiceNextDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PayLongServiceNextDate"]); }
            set { Row["PayLongServiceNextDate"] = value; }
        }
        public DateTime PayLongServiceLastDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PayLongServiceLastDate"]); }
            set { Row["PayLongServiceLastDate"] = value; }
        }
        public decimal PayLongServiceDays
        {
            get { return HelperObject .ObjectToDecimal(Row["PayLongServiceDays"]); }
            set { Row["PayLongServiceDays"] = value; }
        }
        public decimal PayLongServiceDaysOutstanding
        {
            get { return HelperObject .ObjectToDecimal(Row["PayLongServiceDaysOutstanding"]); }
            set { Row["PayLongServiceDaysOutstanding"] = value; }
        }
        public decimal PayBereavmentDaysTaken
        {
            get { return HelperObject .ObjectToDecimal(Row["PayBereavmentDaysTaken"]); }
            set { Row["PayBereavmentDaysTaken"] = value; }
        }
        public DateTime PayTaxYearEndDate
        {
            get { return HelperObject .ObjectToDateTime(Row["PayTaxYearEndDate"]); }
            set { Row["PayTaxYearEndDate"] = value; }
        }
        public decimal PayGrossTaxable31MarLastYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayGrossTaxable31MarLastYear"]); }
            set { Row["PayGrossTaxable31MarLastYear"] = value; }
        }
        public decimal PayEmployerSuper31MarLastYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayEmployerSuper31MarLastYear"]); }
            set { Row["PayEmployerSuper31MarLastYear"] = value; }
        }
        public decimal PayGrossTaxable31MarThisYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayGrossTaxable31MarThisYear"]); }
            set { Row["PayGrossTaxable31MarThisYear"] = value; }
        }
        public decimal PayEmployerSuper31MarThisYear
        {
            get { return HelperObject .ObjectToDecimal(Row["PayEmployerSuper31MarThisYear"]); }
            set { Row["PayEmployerSuper31MarThisYear"] = value; }
        }
        /// <summary>
        /// Both branch display properties are read only and come from the in-memory columns added
        /// by AddNonDBColumnsToTable. Nothing in this class writes them.
        /// </summary>
        public string BranchCode { get { return HelperObject .ObjectToString(Row["BranchCode"]); }}
        public string BranchDescription { get { return HelperObject .ObjectToString(Row["BranchDescription"]); }}

        /// <summary>
        /// Get the email address to use for sending an email.
        /// A little more complicated than just accessing a database value.
        /// </summary>
        public string GetEmailAddress()
        {
            // Passes the DataSet that holds this row's table to the static overload. That overload
            // wraps the staff row afresh from the data set rather than using this instance. If the
            // table is not in a DataSet, the overload gets null and returns an empty string.
            return GetEmailAddress(Row.Table.DataSet);
        }

        /// <summary>
        /// Get the given and family names, separated with a space
        /// </summary>
        public string GetGivenAndFamilyName()
        {
            // Only the given and family names are joined; MiddleNames is not included.
            string combinedName = GivenName;
            combinedName = HelperString.AddWithSpace(combinedName, FamilyName);
            return combinedName;
        }

        //-------------------- Static Methods ----------------

        /// <summary>
        /// Construct a dataset for a Staff datarow.
        /// Includes child datatables.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            // The table names added here must match the names looked up elsewhere, such as
            // "StaffInputBranch" in DoesStaffHaveBranchInputRights. Only the Staff table gets a
            // row; the five other tables are returned empty for callers to fill.
            DataSet returnDS = new DataSet();

            DataTable table;

            //Table for Staff Datarow
            table = new DataTable("Staff");
            // Database columns are added before the display columns, and both come before NewRow,
            // so the new row carries every column its properties read.
            AddColumnsToTable(table, DBColumnDefinitions);
            AddNonDBColumnsToTable(table);
            // The row is added to the table before it is wrapped, so the defaults set below land
            // in a row that is already part of the table.
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            StaffDR staffDR = new StaffDR(row);
            // Only Active, Code and Description get values here; every other column keeps whatever
            // default its DataColumn was given.
            staffDR.Active = true;
            staffDR.Code = "NEW";
            staffDR.Description = "New";

            // The Staff table is added first, so it sits at index 0 of Tables, ahead of the child
            // tables.
            returnDS.Tables.Add(table);

            // Table for ContactPoints
            table = new DataTable("ContactPoint");
            // ContactPoint gets no display columns, unlike the branch and PayStandard tables. It
            // is the table the email and home phone lookups are given.
            AddColumnsToTable(table, ContactPointDR.DBColumnDefinitions);
            returnDS.Tables.Add(table);

            // Table for StaffInputBranch
            table = new DataTable("StaffInputBranch");
            // Rows in this table are what DoesStaffHaveBranchInputRights scans; the display
            // columns let SetStaff and SetBranch store codes and descriptions next to the oids.
            AddColumnsToTable(table, StaffInputBranchDR.DBColumnDefinitions);
            StaffInputBranchDR.AddNonDBColumnsToTable(table);
            returnDS.Tables.Add(table);

            // Table for StaffReportingBranch
            table = new DataTable("StaffReportingBranch");
            // Built like the input branch table, but DoesStaffHaveBranchInputRights does not read
            // it.
            AddColumnsToTable(table, StaffReportingBranchDR.DBColumnDefinitions);
            StaffReportingBranchDR.AddNonDBColumnsToTable(table);
            returnDS.Tables.Add(table);

            // Table for PayStandard
            table = new DataTable("PayStandard");
            // Like the branch tables, PayStandard gets display columns after its database columns.
            AddColumnsToTable(table, PayStandardDR.DBColumnDefinitions);
            PayStandardDR.AddNonDBColumnsToTable(table);
            returnDS.Tables.Add(table);

            // Table for PayDetail
            table = new DataTable("PayDetail");
            // PayDetail gets only its database columns.
            AddColumnsToTable(table, PayDetailDR.DBColumnDefinitions);
            returnDS.Tables.Add(table);
            
            return returnDS;
        }

        /// <summary>
        /// Get the email address for a given staff member
        /// </summary>
        public static string GetEmailAddress(DataSet staffDS)
        {
            // A null data set gives an empty string instead of an exception, and the instance
            // GetEmailAddress depends on this when its row is not in a DataSet.
            if (staffDS == null) {return "";}
            StaffDR staffDR = new StaffDR(staffDS);
            // The data set and the staff row's EmailContactPoint oid go to
            // ContactPointDR.GetSingleLineAddress, which turns them into one line of text.
            return ContactPointDR.GetSingleLineAddress(staffDS, staffDR.EmailContactPoint);
        }
        /// <summary>
        /// Get the home phone for a given staff member
        /// </summary>
        public static string GetHomePhone(DataSet staffDS)
        {
            // Like GetEmailAddress, a null data set gives an empty string.
            if (staffDS == null) {return "";}
            StaffDR staffDR = new StaffDR(staffDS);
            // Same lookup as the email address, using the HomePhoneContactPoint oid instead.
            return ContactPointDR.GetSingleLineAddress(staffDS, staffDR.HomePhoneContactPoint);
        }
        /// <summary>
        /// Get whether the given user has rights to input to the given branch
        /// </summary>
        public static bool DoesStaffHaveBranchInputRights(DataSet staffDS, int branchOid)
        {
            // The data set must be non-null and hold a StaffInputBranch table; there is no null
            // check, so either missing gives a NullReferenceException. An empty table falls
            // through to false, and StaffReportingBranch rows are not considered.
            foreach (DataRow dr in staffDS.Tables["StaffInputBranch"].Rows)
            {
                StaffInputBranchDR staffInputBranchDR = new StaffInputBranchDR(dr);
                // Returns at the first row whose Branch matches, so duplicate branch rows change
                // nothing.
                if (staffInputBranchDR.Branch == branchOid) {return true;}
            }

            return false;
        }
        /// <summary>
        /// Get the amount of holiday pay for a staff member calculated
        /// between their CommencementDate and the end of the period
        /// </summary>
        public static decimal GetAccruedHolidayPayDays(DataSet staffDS, DateTime periodEndingDate)
        {
            // A null data set counts as no accrual rather than an error.
            if (staffDS == null){return 0;}
            
            StaffDR staffDR = new StaffDR(staffDS);
            return GetAccruedHolidayPayDays(staffDR, periodEndingDate);
        }
        /// <summary>
        /// Get the amount of holiday pay for a staff member calculated
        /// between their CommencementDate and the end of the period
        /// </summary>
        public static decimal GetAccruedHolidayPayDays(StaffDR staffDR, DateTime periodEndingDate)
        {
            // Both early exits return 0: no anniversary date set, or a termination date set.
            // DateTime.MinValue is treated as the not-set value for each.
            if (staffDR.PayHolidayAnniversaryDate == System.DateTime.MinValue) {return 0;}
            if (staffDR.PayTerminationDate != System.DateTime.MinValue) {return 0;}
            
            // The window opens one year before the holiday anniversary, on the same calendar day.
            DateTime holidayStartDate = staffDR.PayHolidayAnniversaryDate.AddYears(-1);
            
            // A staff member who started after that point accrues only from their commencement
            // date, so a recent starter is not credited for the time before they joined.
            if (staffDR.CommencementDate > holidayStartDate) 
            {
                holidayStartDate = staffDR.CommencementDate;
            }

            // A window that starts after the period end returns 0, so the result never goes below
            // zero from a negative day count.
            if (holidayStartDate > periodEndingDate) {return 0;}
            
            // Divides by a fixed 365, so leap years are not counted specially and spans longer
            // than 365 days give a proportion above 1. Example: 73 days between start and period
            // end gives 73 / 365 = 0.2.
            decimal proportionOfYearWorked 
                = HelperDate.GetDaysBetweenTwoDates(holidayStartDate, periodEndingDate) / (decimal) 365;
            // Continuing the example, 20 days per year times 0.2 gives 4 accrued days. The result
            // is not rounded, so fractional days are returned as is.
            decimal accruedHolidayPayDays = staffDR.PayHolidayDaysPerYear * proportionOfYearWorked;

            return accruedHolidayPayDays;
        }
    }
}
