/*
 * Gives typed access to a single settings DataRow with security-role ids, back- and forward-dating
 * limits and a post-only-to-open-period flag. Getters convert through HelperObject and setters
 * write into the row. The Get* properties add defaults: a stored day count of zero becomes 60 back
 * or 20 forward, and these counts are then applied to today's date to give the earliest and latest
 * permitted dates. ConstructDataSet builds a DataSet with one empty row laid out from
 * DBColumnDefinitions.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CashBookManagerDR : VeldazoDR
    {

        /// <summary>
        /// Wraps the caller's row by reference, so the setters change that row in place.
        /// </summary>
        public CashBookManagerDR(DataRow row)
        {
            this.Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table)
        {
            //No calculated columns
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        public int OptimisticLockField
        {
            get { return ((int)Row["OptimisticLockField"]); }
        }

        public int BackDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(Row["BackDatingPermittedDays"]); }
            set { Row["BackDatingPermittedDays"] = value; }
        }
        public int ForwardDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(Row["ForwardDatingPermittedDays"]); }
            set { Row["ForwardDatingPermittedDays"] = value; }
        }
        public int ViewSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["ViewSecurityRole"]); }
            set { Row["ViewSecurityRole"] = value; }
        }
        public int MaintenanceSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["MaintenanceSecurityRole"]); }
            set { Row["MaintenanceSecurityRole"] = value; }
        }
        public int ReportSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["ReportSecurityRole"]); }
            set { Row["ReportSecurityRole"] = value; }
        }

        public int CloseTillSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["CloseTillSecurityRole"]); }
            set { Row["CloseTillSecurityRole"] = value; }
        }
        public int DailyBankingInputSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["DailyBankingInputSecurityRole"]); }
            set { Row["DailyBankingInputSecurityRole"] = value; }
        }
        public int QuickChequeInputSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["QuickChequeInputSecurityRole"]); }
            set { Row["QuickChequeInputSecurityRole"] = value; }
        }
        public int InputAndAnalyseSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["InputAndAnalyseSecurityRole"]); }
            set { Row["InputAndAnalyseSecurityRole"] = value; }
        }
        public int StatementReportSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["StatementReportSecurityRole"]); }
            set { Row["StatementReportSecurityRole"] = value; }
        }

        /// <summary>
        /// Zero means unset and falls back to 60; any other value, including a negative one, is
        /// returned unchanged.
        /// </summary>
        public int GetBackDatingPermittedDays
        {
            get { if (BackDatingPermittedDays == 0) return 60; else return BackDatingPermittedDays; }
        }
        /// <summary>
        /// Zero falls back to 20; any other stored value passes through as is.
        /// </summary>
        public int GetForwardDatingPermittedDays
        {
            get { if (ForwardDatingPermittedDays == 0) return 20; else return ForwardDatingPermittedDays; }
        }

        public bool PostOnlyToOpenPeriod
        {
            get { return HelperObject.ObjectToBool(Row["PostOnlyToOpenPeriod"]); }
            set { Row["PostOnlyToOpenPeriod"] = value; }
        }        

        /// <summary>
        /// Counts back from the current local date with no time part, so with the default of 60 it
        /// gives today minus 60 days.
        /// </summary>
        public DateTime GetEarliestPermittedDate
        {
            get { return DateTime.Today.AddDays(-GetBackDatingPermittedDays); }
        }
        /// <summary>
        /// With ForwardDatingPermittedDays at 0 this gives today plus 20 days; a stored 5 gives
        /// today plus 5.
        /// </summary>
        public DateTime GetLatestPermittedDate
        {
            get { return DateTime.Today.AddDays(GetForwardDatingPermittedDays); }
        }

        /// <summary>
        /// Builds the DataSet in memory; nothing is read from a database here.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            // Create a DataSet.
            DataSet ds = new DataSet();

            // Add a Table of my own design
            DataTable dt = new DataTable("CashBookManager");
            // Column layout comes from DBColumnDefinitions through the inherited
            // AddColumnsToTable.
            AddColumnsToTable(dt, DBColumnDefinitions);
            // Adds exactly one new row so a wrapper can be built on it; its cells hold whatever
            // defaults the columns were given.
            DataRow dr = dt.NewRow();
            dt.Rows.Add(dr);
            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Declared after the methods that use it, which is fine: static field initialisers run
        /// before any static member is first used.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),                

                new VeldazoDBColumn("MaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int),

                new VeldazoDBColumn("CloseTillSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("DailyBankingInputSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("QuickChequeInputSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("InputAndAnalyseSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("StatementReportSecurityRole", SqlDbType.Int),

                new VeldazoDBColumn("BackDatingPermittedDays", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("ForwardDatingPermittedDays", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("PostOnlyToOpenPeriod", SqlDbType.Bit)
            };

    }
}
