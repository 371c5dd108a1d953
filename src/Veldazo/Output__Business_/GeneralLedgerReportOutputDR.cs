/*
 * Gives one line of a general ledger report a fixed set of DataTable columns and typed access to
 * them, then fills those columns from accumulated totals. AddNonDBColumnsToTable must run on a
 * table before any of its rows are wrapped and read, because every accessor and
 * SetAmountsFromTotal look columns up by name, and the DataRow indexer throws ArgumentException
 * for a name it lacks. Callers build one Total for the line's own figures and one for the
 * comparative figures. SetAmountsFromTotal copies both into the wrapped row, optionally negating
 * amounts, and derives the percentage columns through the two private helpers.
 */
using System.Data;

namespace Veldazo
{
    /// <summary>
    /// Each property reads or writes one column of the wrapped row by name. None of these columns
    /// are listed in DBColumnDefinitions; all of them come from AddNonDBColumnsToTable. The class
    /// declares no instance fields of its own, so every value lives in that row.
    /// </summary>
    public class GeneralLedgerReportOutputDR : VeldazoDR
    {
        /// <summary>
        /// This array is empty, so GetColumnDefinitions reports no database-backed columns for this
        /// row type. As a public static field it is shared by every instance.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
		{
		};

        /// <summary>
        /// Wraps the given row without checking it. The row's table needs the columns from
        /// AddNonDBColumnsToTable; otherwise the first property access or SetAmountsFromTotal call
        /// throws when a column name is not found.
        /// </summary>
        public GeneralLedgerReportOutputDR(DataRow row)
        {
            // Every accessor below goes through Row, so it has to be set before any of them is
            // used.
            Row = row;
        }

        /// <summary>
        /// Appends the report columns to the table in a fixed order. The order runs from line type
        /// and identifying codes to this-year actuals, budgets, last-year actuals, comparative
        /// amounts, comparative percentages and over-budget percentages. The names repeat on a
        /// second call, so calling it twice on the same table throws DuplicateNameException from
        /// the column collection.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // LineType is stored as a plain int, and the LineType property casts it to the enum on
            // read. The string columns that follow identify company, currency, branch, department,
            // account and accountant.
            table.Columns.Add(new DataColumn("LineType", typeof(int)));
            table.Columns.Add(new DataColumn("Description", typeof(string)));
            table.Columns.Add(new DataColumn("CompanyCode", typeof(string)));
            table.Columns.Add(new DataColumn("CurrencyCode", typeof(string)));
            table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
            table.Columns.Add(new DataColumn("DepartmentCode", typeof(string)));
            table.Columns.Add(new DataColumn("AccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("AccountantCode", typeof(string)));
            // The decimal amount columns start here. This year, last year and the comparative set
            // each get an opening, twelve months, a closing, and month and year-to-date figures.
            // SetAmountsFromTotal maps index 0 of a Total array to Month1 and index 11 to Month12.
            table.Columns.Add(new DataColumn("ThisYearOpening", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth1", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth2", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth3", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth4", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth5", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth6", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth7", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth8", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth9", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth10", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth11", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonth12", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearClosing", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearYTDActual", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonthActual", typeof(decimal)));
            // Budget columns have twelve months plus year-to-date and month figures, but no
            // opening or closing, matching the budget fields that Total carries.
            table.Columns.Add(new DataColumn("ThisYearBudget1", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget2", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget3", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget4", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget5", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget6", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget7", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget8", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget9", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget10", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget11", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearBudget12", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearYTDBudget", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearMonthBudget", typeof(decimal)));
            // Last-year columns mirror this year's actuals. Here the month actual is added before
            // the year-to-date column, the reverse of the this-year order; this only changes
            // column position, not lookup by name.
            table.Columns.Add(new DataColumn("LastYearOpening", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth1", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth2", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth3", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth4", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth5", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth6", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth7", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth8", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth9", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth10", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth11", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonth12", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearClosing", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearMonthActual", typeof(decimal)));
            table.Columns.Add(new DataColumn("LastYearYTDActual", typeof(decimal)));
            // Comparative amount columns are filled from the second Total passed to
            // SetAmountsFromTotal. They use that object's this-year fields, not its last-year
            // ones.
            table.Columns.Add(new DataColumn("ComparativeOpening", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth1", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth2", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth3", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth4", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth5", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth6", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth7", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth8", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth9", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth10", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth11", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonth12", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeClosing", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeMonthActual", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativeYTDActual", typeof(decimal)));
            // Percentage columns hold values already multiplied by 100 and rounded to two
            // decimals, so 75.00 means three quarters.
            table.Columns.Add(new DataColumn("ComparativePercentOpening", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth1", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth2", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth3", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth4", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth5", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth6", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth7", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth8", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth9", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth10", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth11", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonth12", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentClosing", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentMonthActual", typeof(decimal)));
            table.Columns.Add(new DataColumn("ComparativePercentYTDActual", typeof(decimal)));
            // Over-budget percentages are filled by GetBudgetPercentage as a signed difference
            // from budget, so 10.00 means ten percent above budget and -10.00 ten percent below.
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentOpening", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth1", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth2", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth3", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth4", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth5", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth6", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth7", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth8", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth9", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth10", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth11", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonth12", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentClosing", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentMonthActual", typeof(decimal)));
            table.Columns.Add(new DataColumn("ThisYearOverBudgetPercentYTDActual", typeof(decimal)));
        }
        /// <summary>
        /// Returns the empty static array, so a request for this row type's database columns yields
        /// none.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions => DBColumnDefinitions;

        /// <summary>
        /// Reads the stored value through HelperObject.ObjectToInt and casts it. A C# enum cast
        /// does not validate, so an integer with no matching member comes back as an unnamed enum
        /// value rather than failing.
        /// </summary>
        public enumGeneralLedgerReportOutputLineType LineType
        {
            get { return (enumGeneralLedgerReportOutputLineType)HelperObject.ObjectToInt(Row["LineType"]); }
            // Writes the enum value into the int column of the same name.
            set { Row["LineType"] = value; }
        }
        /// <summary>
        /// The string accessors below share one pattern: HelperObject.ObjectToString on read and
        /// direct assignment on write.
        /// </summary>
        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }
        public string CompanyCode
        {
            get { return HelperObject.ObjectToString(Row["CompanyCode"]); }
            set { Row["CompanyCode"] = value; }
        }
        public string CurrencyCode
        {
            get { return HelperObject.ObjectToString(Row["CurrencyCode"]); }
            set { Row["CurrencyCode"] = value; }
        }
        public string BranchCode
        {
            get { return HelperObject.ObjectToString(Row["BranchCode"]); }
            set { Row["BranchCode"] = value; }
        }
        public string DepartmentCode
        {
            get { return HelperObject.ObjectToString(Row["DepartmentCode"]); }
            set { Row["DepartmentCode"] = value; }
        }
        public string AccountCode
        {
            get { return HelperObject.ObjectToString(Row["AccountCode"]); }
            set { Row["AccountCode"] = value; }
        }
        public string AccountantCode
        {
            get { return HelperObject.ObjectToString(Row["AccountantCode"]); }
            set { Row["AccountantCode"] = value; }
        }
        /// <summary>
        /// Decimal accessors read through HelperObject.ObjectToDecimal and write straight into the
        /// named column. They apply no sign change, so if swapSignWhenPrinting was true, values
        /// written by SetAmountsFromTotal read back already negated.
        /// </summary>
        public decimal ThisYearOpening
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOpening"]); }
            set { Row["ThisYearOpening"] = value; }
        }
        /// <summary>
        /// Month1 through Month12 hold indexes 0 through 11 of Total.ThisYearActuals once
        /// SetAmountsFromTotal has run.
        /// </summary>
        public decimal ThisYearMonth1
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth1"]); }
            set { Row["ThisYearMonth1"] = value; }
        }
        public decimal ThisYearMonth2
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth2"]); }
            set { Row["ThisYearMonth2"] = value; }
        }
        public decimal ThisYearMonth3
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth3"]); }
            set { Row["ThisYearMonth3"] = value; }
        }
        public decimal ThisYearMonth4
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth4"]); }
            set { Row["ThisYearMonth4"] = value; }
        }
        public decimal ThisYearMonth5
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth5"]); }
            set { Row["ThisYearMonth5"] = value; }
        }
        public decimal ThisYearMonth6
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth6"]); }
            set { Row["ThisYearMonth6"] = value; }
        }
        public decimal ThisYearMonth7
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth7"]); }
            set { Row["ThisYearMonth7"] = value; }
        }
        public decimal ThisYearMonth8
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth8"]); }
            set { Row["ThisYearMonth8"] = value; }
        }
        public decimal ThisYearMonth9
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth9"]); }
            set { Row["ThisYearMonth9"] = value; }
        }
        public decimal ThisYearMonth10
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth10"]); }
            set { Row["ThisYearMonth10"] = value; }
        }
        public decimal ThisYearMonth11
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth11"]); }
            set { Row["ThisYearMonth11"] = value; }
        }
        public decimal ThisYearMonth12
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonth12"]); }
            set { Row["ThisYearMonth12"] = value; }
        }
        /// <summary>
        /// Holds Total.ThisYearClosing, which is the opening plus all twelve months. The
        /// year-to-date figure is a separate column.
        /// </summary>
        public decimal ThisYearClosing
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearClosing"]); }
            set { Row["ThisYearClosing"] = value; }
        }
        /// <summary>
        /// Copied from Total.ThisYearYTDActual, which Total keeps as its own field; Total never
        /// derives it from the month array.
        /// </summary>
        public decimal ThisYearYTDActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearYTDActual"]); }
            set { Row["ThisYearYTDActual"] = value; }
        }
        /// <summary>
        /// Copied from Total.ThisYearMonthActual, which is likewise a separate field that Total
        /// never computes.
        /// </summary>
        public decimal ThisYearMonthActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonthActual"]); }
            set { Row["ThisYearMonthActual"] = value; }
        }
        /// <summary>
        /// Budget months 1 to 12 take Total.ThisYearBudgets indexes 0 to 11, with the same sign
        /// multiplier as the actuals.
        /// </summary>
        public decimal ThisYearBudget1
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget1"]); }
            set { Row["ThisYearBudget1"] = value; }
        }
        public decimal ThisYearBudget2
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget2"]); }
            set { Row["ThisYearBudget2"] = value; }
        }
        public decimal ThisYearBudget3
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget3"]); }
            set { Row["ThisYearBudget3"] = value; }
        }
        public decimal ThisYearBudget4
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget4"]); }
            set { Row["ThisYearBudget4"] = value; }
        }
        public decimal ThisYearBudget5
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget5"]); }
            set { Row["ThisYearBudget5"] = value; }
        }
        public decimal ThisYearBudget6
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget6"]); }
            set { Row["ThisYearBudget6"] = value; }
        }
        public decimal ThisYearBudget7
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget7"]); }
            set { Row["ThisYearBudget7"] = value; }
        }
        public decimal ThisYearBudget8
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget8"]); }
            set { Row["ThisYearBudget8"] = value; }
        }
        public decimal ThisYearBudget9
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget9"]); }
            set { Row["ThisYearBudget9"] = value; }
        }
        public decimal ThisYearBudget10
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget10"]); }
            set { Row["ThisYearBudget10"] = value; }
        }
        public decimal ThisYearBudget11
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget11"]); }
            set { Row["ThisYearBudget11"] = value; }
        }
        public decimal ThisYearBudget12
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearBudget12"]); }
            set { Row["ThisYearBudget12"] = value; }
        }
        /// <summary>
        /// The year-to-date and month budgets are separate Total fields. They are also the divisors
        /// for the year-to-date and month over-budget percentages.
        /// </summary>
        public decimal ThisYearYTDBudget
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearYTDBudget"]); }
            set { Row["ThisYearYTDBudget"] = value; }
        }
        public decimal ThisYearMonthBudget
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearMonthBudget"]); }
            set { Row["ThisYearMonthBudget"] = value; }
        }
        /// <summary>
        /// Last-year amounts come from the same Total as this year's, from its LastYear fields.
        /// </summary>
        public decimal LastYearOpening
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearOpening"]); }
            set { Row["LastYearOpening"] = value; }
        }
        public decimal LastYearMonth1
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth1"]); }
            set { Row["LastYearMonth1"] = value; }
        }
        public decimal LastYearMonth2
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth2"]); }
            set { Row["LastYearMonth2"] = value; }
        }
        public decimal LastYearMonth3
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth3"]); }
            set { Row["LastYearMonth3"] = value; }
        }
        public decimal LastYearMonth4
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth4"]); }
            set { Row["LastYearMonth4"] = value; }
        }
        public decimal LastYearMonth5
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth5"]); }
            set { Row["LastYearMonth5"] = value; }
        }
        public decimal LastYearMonth6
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth6"]); }
            set { Row["LastYearMonth6"] = value; }
        }
        public decimal LastYearMonth7
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth7"]); }
            set { Row["LastYearMonth7"] = value; }
        }
        public decimal LastYearMonth8
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth8"]); }
            set { Row["LastYearMonth8"] = value; }
        }
        public decimal LastYearMonth9
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth9"]); }
            set { Row["LastYearMonth9"] = value; }
        }
        public decimal LastYearMonth10
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth10"]); }
            set { Row["LastYearMonth10"] = value; }
        }
        public decimal LastYearMonth11
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth11"]); }
            set { Row["LastYearMonth11"] = value; }
        }
        public decimal LastYearMonth12
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonth12"]); }
            set { Row["LastYearMonth12"] = value; }
        }
        /// <summary>
        /// Holds Total.LastYearClosing, which is last year's opening plus its twelve months,
        /// multiplied by the sign.
        /// </summary>
        public decimal LastYearClosing
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearClosing"]); }
            set { Row["LastYearClosing"] = value; }
        }
        public decimal LastYearMonthActual
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearMonthActual"]); }
            set { Row["LastYearMonthActual"] = value; }
        }
        public decimal LastYearYTDActual
        {
            get { return HelperObject.ObjectToDecimal(Row["LastYearYTDActual"]); }
            set { Row["LastYearYTDActual"] = value; }
        }
        /// <summary>
        /// Comparative amounts are comparativeTotal's this-year values, with the same sign
        /// multiplier as the main figures.
        /// </summary>
        public decimal ComparativeOpening
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeOpening"]); }
            set { Row["ComparativeOpening"] = value; }
        }
        public decimal ComparativeMonth1
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth1"]); }
            set { Row["ComparativeMonth1"] = value; }
        }
        public decimal ComparativeMonth2
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth2"]); }
            set { Row["ComparativeMonth2"] = value; }
        }
        public decimal ComparativeMonth3
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth3"]); }
            set { Row["ComparativeMonth3"] = value; }
        }
        public decimal ComparativeMonth4
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth4"]); }
            set { Row["ComparativeMonth4"] = value; }
        }
        public decimal ComparativeMonth5
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth5"]); }
            set { Row["ComparativeMonth5"] = value; }
        }
        public decimal ComparativeMonth6
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth6"]); }
            set { Row["ComparativeMonth6"] = value; }
        }
        public decimal ComparativeMonth7
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth7"]); }
            set { Row["ComparativeMonth7"] = value; }
        }
        public decimal ComparativeMonth8
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth8"]); }
            set { Row["ComparativeMonth8"] = value; }
        }
        public decimal ComparativeMonth9
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth9"]); }
            set { Row["ComparativeMonth9"] = value; }
        }
        public decimal ComparativeMonth10
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth10"]); }
            set { Row["ComparativeMonth10"] = value; }
        }
        public decimal ComparativeMonth11
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth11"]); }
            set { Row["ComparativeMonth11"] = value; }
        }
        public decimal ComparativeMonth12
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonth12"]); }
            set { Row["ComparativeMonth12"] = value; }
        }
        /// <summary>
        /// Holds comparativeTotal.ThisYearClosing, so it equals the comparative opening plus its
        /// twelve comparative months.
        /// </summary>
        public decimal ComparativeClosing
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeClosing"]); }
            set { Row["ComparativeClosing"] = value; }
        }
        public decimal ComparativeYTDActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeYTDActual"]); }
            set { Row["ComparativeYTDActual"] = value; }
        }
        public decimal ComparativeMonthActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativeMonthActual"]); }
            set { Row["ComparativeMonthActual"] = value; }
        }
        /// <summary>
        /// As filled by SetAmountsFromTotal, comparative percentages are never negative, because
        /// GetComparativePercentage returns the magnitude. A zero comparative value yields 0.
        /// </summary>
        public decimal ComparativePercentOpening
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentOpening"]); }
            set { Row["ComparativePercentOpening"] = value; }
        }
        public decimal ComparativePercentMonth1
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth1"]); }
            set { Row["ComparativePercentMonth1"] = value; }
        }
        public decimal ComparativePercentMonth2
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth2"]); }
            set { Row["ComparativePercentMonth2"] = value; }
        }
        public decimal ComparativePercentMonth3
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth3"]); }
            set { Row["ComparativePercentMonth3"] = value; }
        }
        public decimal ComparativePercentMonth4
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth4"]); }
            set { Row["ComparativePercentMonth4"] = value; }
        }
        public decimal ComparativePercentMonth5
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth5"]); }
            set { Row["ComparativePercentMonth5"] = value; }
        }
        public decimal ComparativePercentMonth6
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth6"]); }
            set { Row["ComparativePercentMonth6"] = value; }
        }
        public decimal ComparativePercentMonth7
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth7"]); }
            set { Row["ComparativePercentMonth7"] = value; }
        }
        public decimal ComparativePercentMonth8
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth8"]); }
            set { Row["ComparativePercentMonth8"] = value; }
        }
        public decimal ComparativePercentMonth9
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth9"]); }
            set { Row["ComparativePercentMonth9"] = value; }
        }
        public decimal ComparativePercentMonth10
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth10"]); }
            set { Row["ComparativePercentMonth10"] = value; }
        }
        public decimal ComparativePercentMonth11
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth11"]); }
            set { Row["ComparativePercentMonth11"] = value; }
        }
        public decimal ComparativePercentMonth12
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonth12"]); }
            set { Row["ComparativePercentMonth12"] = value; }
        }
        /// <summary>
        /// The ratio of the two computed closings, each being an opening plus twelve months.
        /// </summary>
        public decimal ComparativePercentClosing
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentClosing"]); }
            set { Row["ComparativePercentClosing"] = value; }
        }
        public decimal ComparativePercentYTDActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentYTDActual"]); }
            set { Row["ComparativePercentYTDActual"] = value; }
        }
        public decimal ComparativePercentMonthActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ComparativePercentMonthActual"]); }
            set { Row["ComparativePercentMonthActual"] = value; }
        }
        /// <summary>
        /// The signed percentage by which the month's actual exceeds its budget. Months below
        /// budget come out negative, and a zero budget gives 0.
        /// </summary>
        public decimal ThisYearOverBudgetPercentMonth1
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth1"]); }
            set { Row["ThisYearOverBudgetPercentMonth1"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth2
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth2"]); }
            set { Row["ThisYearOverBudgetPercentMonth2"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth3
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth3"]); }
            set { Row["ThisYearOverBudgetPercentMonth3"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth4
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth4"]); }
            set { Row["ThisYearOverBudgetPercentMonth4"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth5
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth5"]); }
            set { Row["ThisYearOverBudgetPercentMonth5"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth6
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth6"]); }
            set { Row["ThisYearOverBudgetPercentMonth6"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth7
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth7"]); }
            set { Row["ThisYearOverBudgetPercentMonth7"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth8
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth8"]); }
            set { Row["ThisYearOverBudgetPercentMonth8"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth9
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth9"]); }
            set { Row["ThisYearOverBudgetPercentMonth9"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth10
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth10"]); }
            set { Row["ThisYearOverBudgetPercentMonth10"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth11
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth11"]); }
            set { Row["ThisYearOverBudgetPercentMonth11"] = value; }
        }
        public decimal ThisYearOverBudgetPercentMonth12
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonth12"]); }
            set { Row["ThisYearOverBudgetPercentMonth12"] = value; }
        }
        /// <summary>
        /// Compares the year-to-date actual with the year-to-date budget, both taken from separate
        /// Total fields rather than summed months.
        /// </summary>
        public decimal ThisYearOverBudgetPercentYTDActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentYTDActual"]); }
            set { Row["ThisYearOverBudgetPercentYTDActual"] = value; }
        }
        /// <summary>
        /// Compares the month actual with the month budget from the same Total.
        /// </summary>
        public decimal ThisYearOverBudgetPercentMonthActual
        {
            get { return HelperObject.ObjectToDecimal(Row["ThisYearOverBudgetPercentMonthActual"]); }
            set { Row["ThisYearOverBudgetPercentMonthActual"] = value; }
        }


        /// <summary>
        /// Accumulates one line's figures. Each array starts with twelve zeroed slots, index 0 for
        /// the first month and 11 for the last. Replacing an array with a shorter one makes the
        /// closing getters and SetAmountsFromTotal throw IndexOutOfRangeException. Only the two
        /// closings are computed; every other field holds whatever the caller stores.
        /// </summary>
        public class Total
        {
            /// <summary>
            /// The starting balance that ThisYearClosing adds the months to.
            /// </summary>
            public decimal ThisYearOpening;
            /// <summary>
            /// Monthly actuals. ThisYearClosing sums all twelve slots.
            /// </summary>
            public decimal[] ThisYearActuals = new decimal[12];
            /// <summary>
            /// Independent of ThisYearActuals; Total never recomputes it.
            /// </summary>
            public decimal ThisYearYTDActual;
            /// <summary>
            /// Budgets per month. Total carries no budget opening and no budget closing.
            /// </summary>
            public decimal[] ThisYearBudgets = new decimal[12];
            public decimal ThisYearYTDBudget;
            public decimal ThisYearMonthActual;
            public decimal ThisYearMonthBudget;
            /// <summary>
            /// Last year's starting balance, added into LastYearClosing.
            /// </summary>
            public decimal LastYearOpening;
            public decimal[] LastYearActuals = new decimal[12];
            public decimal LastYearMonthActual;
            public decimal LastYearYTDActual;
            /// <summary>
            /// Recomputed on every read as the opening plus all twelve actuals. With an opening of
            /// 1000 and 100 in each month it returns 2200, and changing any array slot changes the
            /// next result.
            /// </summary>
            public decimal ThisYearClosing
            {
                get
                {
                    decimal value = ThisYearOpening;
                    for (int loop = 0; loop < 12; loop++)
                    {
                        value += ThisYearActuals[loop];
                    }
                    return value;
                }
            }
            /// <summary>
            /// The same sum for last year. With an opening of 500 and -50 in each month it returns
            /// -100.
            /// </summary>
            public decimal LastYearClosing
            {
                get
                {
                    decimal value = LastYearOpening;
                    for (int loop = 0; loop < 12; loop++)
                    {
                        value += LastYearActuals[loop];
                    }
                    return value;
                }
            }
        };

        /// <summary>
        /// Copies both totals into the row. Amounts from total fill the ThisYear and LastYear
        /// columns, amounts from comparativeTotal fill the Comparative columns, and the two helpers
        /// turn pairs of raw amounts into percentages. Both arguments must be non-null, or the
        /// first field read throws NullReferenceException. Only the amounts get the sign
        /// multiplier; negating both sides of a ratio leaves it unchanged, so the percentages would
        /// be the same either way.
        /// </summary>
        public void SetAmountsFromTotal(Total total, Total comparativeTotal, bool swapSignWhenPrinting)
        {
            // This multiplier applies to every amount. A value of 1 keeps the stored sign and -1
            // reverses it, so 250.00 prints as -250.00 and -250.00 prints as 250.00.
            decimal sign = 1;
            if (swapSignWhenPrinting)
                sign = -1;
            Row["ThisYearOpening"] = total.ThisYearOpening * sign;
            // Array index 0 goes to Month1, and so on up to index 11 for Month12.
            Row["ThisYearMonth1"] = total.ThisYearActuals[0] * sign;
            Row["ThisYearMonth2"] = total.ThisYearActuals[1] * sign;
            Row["ThisYearMonth3"] = total.ThisYearActuals[2] * sign;
            Row["ThisYearMonth4"] = total.ThisYearActuals[3] * sign;
            Row["ThisYearMonth5"] = total.ThisYearActuals[4] * sign;
            Row["ThisYearMonth6"] = total.ThisYearActuals[5] * sign;
            Row["ThisYearMonth7"] = total.ThisYearActuals[6] * sign;
            Row["ThisYearMonth8"] = total.ThisYearActuals[7] * sign;
            Row["ThisYearMonth9"] = total.ThisYearActuals[8] * sign;
            Row["ThisYearMonth10"] = total.ThisYearActuals[9] * sign;
            Row["ThisYearMonth11"] = total.ThisYearActuals[10] * sign;
            Row["ThisYearMonth12"] = total.ThisYearActuals[11] * sign;
            // Total computes the closing as opening plus months, and the whole result is then
            // negated. That equals the sum of the negated opening and months already written, so
            // the printed row still adds up: 1000 + 12 x 100 = 2200 becomes -2200 when swapping.
            Row["ThisYearClosing"] = total.ThisYearClosing * sign;
            // Year-to-date and month figures are copied as stored, not recalculated from the month
            // columns written above.
            Row["ThisYearYTDActual"] = total.ThisYearYTDActual * sign;
            Row["ThisYearMonthActual"] = total.ThisYearMonthActual * sign;
            Row["ThisYearBudget1"] = total.ThisYearBudgets[0] * sign;
            Row["ThisYearBudget2"] = total.ThisYearBudgets[1] * sign;
            Row["ThisYearBudget3"] = total.ThisYearBudgets[2] * sign;
            Row["ThisYearBudget4"] = total.ThisYearBudgets[3] * sign;
            Row["ThisYearBudget5"] = total.ThisYearBudgets[4] * sign;
            Row["ThisYearBudget6"] = total.ThisYearBudgets[5] * sign;
            Row["ThisYearBudget7"] = total.ThisYearBudgets[6] * sign;
            Row["ThisYearBudget8"] = total.ThisYearBudgets[7] * sign;
            Row["ThisYearBudget9"] = total.ThisYearBudgets[8] * sign;
            Row["ThisYearBudget10"] = total.ThisYearBudgets[9] * sign;
            Row["ThisYearBudget11"] = total.ThisYearBudgets[10] * sign;
            Row["ThisYearBudget12"] = total.ThisYearBudgets[11] * sign;
            Row["ThisYearYTDBudget"] = total.ThisYearYTDBudget * sign;
            Row["ThisYearMonthBudget"] = total.ThisYearMonthBudget * sign;
            // Last year's figures come from the same total object, not from comparativeTotal.
            Row["LastYearOpening"] = total.LastYearOpening * sign;
            Row["LastYearMonth1"] = total.LastYearActuals[0] * sign;
            Row["LastYearMonth2"] = total.LastYearActuals[1] * sign;
            Row["LastYearMonth3"] = total.LastYearActuals[2] * sign;
            Row["LastYearMonth4"] = total.LastYearActuals[3] * sign;
            Row["LastYearMonth5"] = total.LastYearActuals[4] * sign;
            Row["LastYearMonth6"] = total.LastYearActuals[5] * sign;
            Row["LastYearMonth7"] = total.LastYearActuals[6] * sign;
            Row["LastYearMonth8"] = total.LastYearActuals[7] * sign;
            Row["LastYearMonth9"] = total.LastYearActuals[8] * sign;
            Row["LastYearMonth10"] = total.LastYearActuals[9] * sign;
            Row["LastYearMonth11"] = total.LastYearActuals[10] * sign;
            Row["LastYearMonth12"] = total.LastYearActuals[11] * sign;
            Row["LastYearClosing"] = total.LastYearClosing * sign;
            Row["LastYearMonthActual"] = total.LastYearMonthActual * sign;
            Row["LastYearYTDActual"] = total.LastYearYTDActual * sign;
            // Comparative columns read comparativeTotal's this-year fields, so the comparison is
            // whatever the caller accumulated there.
            Row["ComparativeOpening"] = comparativeTotal.ThisYearOpening * sign;
            Row["ComparativeMonth1"] = comparativeTotal.ThisYearActuals[0] * sign;
            Row["ComparativeMonth2"] = comparativeTotal.ThisYearActuals[1] * sign;
            Row["ComparativeMonth3"] = comparativeTotal.ThisYearActuals[2] * sign;
            Row["ComparativeMonth4"] = comparativeTotal.ThisYearActuals[3] * sign;
            Row["ComparativeMonth5"] = comparativeTotal.ThisYearActuals[4] * sign;
            Row["ComparativeMonth6"] = comparativeTotal.ThisYearActuals[5] * sign;
            Row["ComparativeMonth7"] = comparativeTotal.ThisYearActuals[6] * sign;
            Row["ComparativeMonth8"] = comparativeTotal.ThisYearActuals[7] * sign;
            Row["ComparativeMonth9"] = comparativeTotal.ThisYearActuals[8] * sign;
            Row["ComparativeMonth10"] = comparativeTotal.ThisYearActuals[9] * sign;
            Row["ComparativeMonth11"] = comparativeTotal.ThisYearActuals[10] * sign;
            Row["ComparativeMonth12"] = comparativeTotal.ThisYearActuals[11] * sign;
            Row["ComparativeClosing"] = comparativeTotal.ThisYearClosing * sign;
            Row["ComparativeMonthActual"] = comparativeTotal.ThisYearMonthActual * sign;
            Row["ComparativeYTDActual"] = comparativeTotal.ThisYearYTDActual * sign;
            // Percentages use the raw Total values, not the signed row values. Each compares
            // total's this-year figure with comparativeTotal's matching one. For example, an
            // opening of 150 against a comparative opening of 200 gives 75.00.
            Row["ComparativePercentOpening"] = GetComparativePercentage(total.ThisYearOpening, comparativeTotal.ThisYearOpening);
            Row["ComparativePercentMonth1"] = GetComparativePercentage(total.ThisYearActuals[0], comparativeTotal.ThisYearActuals[0]);
            Row["ComparativePercentMonth2"] = GetComparativePercentage(total.ThisYearActuals[1], comparativeTotal.ThisYearActuals[1]);
            Row["ComparativePercentMonth3"] = GetComparativePercentage(total.ThisYearActuals[2], comparativeTotal.ThisYearActuals[2]);
            Row["ComparativePercentMonth4"] = GetComparativePercentage(total.ThisYearActuals[3], comparativeTotal.ThisYearActuals[3]);
            Row["ComparativePercentMonth5"] = GetComparativePercentage(total.ThisYearActuals[4], comparativeTotal.ThisYearActuals[4]);
            Row["ComparativePercentMonth6"] = GetComparativePercentage(total.ThisYearActuals[5], comparativeTotal.ThisYearActuals[5]);
            Row["ComparativePercentMonth7"] = GetComparativePercentage(total.ThisYearActuals[6], comparativeTotal.ThisYearActuals[6]);
            Row["ComparativePercentMonth8"] = GetComparativePercentage(total.ThisYearActuals[7], comparativeTotal.ThisYearActuals[7]);
            Row["ComparativePercentMonth9"] = GetComparativePercentage(total.ThisYearActuals[8], comparativeTotal.ThisYearActuals[8]);
            Row["ComparativePercentMonth10"] = GetComparativePercentage(total.ThisYearActuals[9], comparativeTotal.ThisYearActuals[9]);
            Row["ComparativePercentMonth11"] = GetComparativePercentage(total.ThisYearActuals[10], comparativeTotal.ThisYearActuals[10]);
            Row["ComparativePercentMonth12"] = GetComparativePercentage(total.ThisYearActuals[11], comparativeTotal.ThisYearActuals[11]);
            // Uses the two computed closings, so every month summed into either closing affects
            // this percentage.
            Row["ComparativePercentClosing"] = GetComparativePercentage(total.ThisYearClosing, comparativeTotal.ThisYearClosing);
            Row["ComparativePercentMonthActual"] = GetComparativePercentage(total.ThisYearMonthActual, comparativeTotal.ThisYearMonthActual);
            Row["ComparativePercentYTDActual"] = GetComparativePercentage(total.ThisYearYTDActual, comparativeTotal.ThisYearYTDActual);
            // Each month's actual is compared with the budget at the same index of the same total.
            // An actual of 110 against a budget of 100 gives 10.00, and an actual of 90 gives
            // -10.00.
            Row["ThisYearOverBudgetPercentMonth1"] = GetBudgetPercentage(total.ThisYearActuals[0], total.ThisYearBudgets[0]);
            Row["ThisYearOverBudgetPercentMonth2"] = GetBudgetPercentage(total.ThisYearActuals[1], total.ThisYearBudgets[1]);
            Row["ThisYearOverBudgetPercentMonth3"] = GetBudgetPercentage(total.ThisYearActuals[2], total.ThisYearBudgets[2]);
            Row["ThisYearOverBudgetPercentMonth4"] = GetBudgetPercentage(total.ThisYearActuals[3], total.ThisYearBudgets[3]);
            Row["ThisYearOverBudgetPercentMonth5"] = GetBudgetPercentage(total.ThisYearActuals[4], total.ThisYearBudgets[4]);
            Row["ThisYearOverBudgetPercentMonth6"] = GetBudgetPercentage(total.ThisYearActuals[5], total.ThisYearBudgets[5]);
            Row["ThisYearOverBudgetPercentMonth7"] = GetBudgetPercentage(total.ThisYearActuals[6], total.ThisYearBudgets[6]);
            Row["ThisYearOverBudgetPercentMonth8"] = GetBudgetPercentage(total.ThisYearActuals[7], total.ThisYearBudgets[7]);
            Row["ThisYearOverBudgetPercentMonth9"] = GetBudgetPercentage(total.ThisYearActuals[8], total.ThisYearBudgets[8]);
            Row["ThisYearOverBudgetPercentMonth10"] = GetBudgetPercentage(total.ThisYearActuals[9], total.ThisYearBudgets[9]);
            Row["ThisYearOverBudgetPercentMonth11"] = GetBudgetPercentage(total.ThisYearActuals[10], total.ThisYearBudgets[10]);
            Row["ThisYearOverBudgetPercentMonth12"] = GetBudgetPercentage(total.ThisYearActuals[11], total.ThisYearBudgets[11]);
            // The month pair uses ThisYearMonthActual and ThisYearMonthBudget, not any single slot
            // of the arrays.
            Row["ThisYearOverBudgetPercentMonthActual"] = GetBudgetPercentage(total.ThisYearMonthActual, total.ThisYearMonthBudget);
            // The year-to-date pair uses the separate ThisYearYTDActual and ThisYearYTDBudget
            // fields.
            Row["ThisYearOverBudgetPercentYTDActual"] = GetBudgetPercentage(total.ThisYearYTDActual, total.ThisYearYTDBudget);
        }
        /// <summary>
        /// Returns the size of amount relative to divisor as a percentage rounded to two places. A
        /// zero divisor returns 0 instead of throwing DivideByZeroException, which is why the check
        /// has to stay before the division. The result is never negative.
        /// </summary>
        private decimal GetComparativePercentage(decimal amount, decimal divisor)
        {
            // (amount / divisor) x 100%
            if (divisor == 0)
                return 0;
            // decimal.Round without a mode rounds half to even. For example, 1 / 800 x 100 = 0.125
            // becomes 0.12, and 1 / 3 x 100 becomes 33.33. A very small non-zero divisor with a
            // large amount can push the quotient or its scaling past decimal's range and throw
            // OverflowException.
            decimal percentage = decimal.Round((decimal)amount / divisor * (decimal)(100.0), 2);
            // Drops the sign, so -50 against 200 gives 25.00, the same as 50 against 200. Rounding
            // before dropping the sign does not change the magnitude, because half-to-even
            // rounding is symmetric about zero.
            if (percentage < 0)
                return -percentage;
            return percentage;
        }
        /// <summary>
        /// Returns how far amount is above divisor as a signed percentage rounded to two places, or
        /// 0 when divisor is zero. Unlike GetComparativePercentage it keeps the sign, so spending
        /// below budget shows as negative.
        /// </summary>
        private decimal GetBudgetPercentage(decimal amount, decimal divisor)
        {
            // (Actual / Budget) - 1
            if (divisor == 0)
                return 0;
            // Subtracting 1 turns the ratio into a difference from budget. An actual of 0 against
            // a budget of 100 gives -1, printed as -100.00. An actual of -50 against a budget of
            // 100 gives -1.5, printed as -150.00.
            decimal percentage = amount / divisor - (decimal)1.0;
            // Rounding happens after scaling, so it applies to the percentage rather than the raw
            // ratio. An actual of 1 against a budget of 3 gives -0.666... and then -66.67.
            return decimal.Round(percentage * (decimal)(100.0), 2);
        }
    }
}
