/*
 * Holds the single row of investment settings. It covers the dating window, the general ledger
 * accounts for balance sheet, revaluation, contra and sale profit postings, a last investment
 * number, and the security roles for maintenance, viewing and reporting.
 * CheckTransactionDateIsValid uses the two dating fields to bound transaction dates around today
 * and throws when a date falls outside that range.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class InvestmentManagerDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime, 0, false), 
            new VeldazoDBColumn("BackwardDatingPermittedDays", SqlDbType.Int, 0, false), 
            new VeldazoDBColumn("ForwardDatingPermittedDays", SqlDbType.Int, 0, false), 
            new VeldazoDBColumn("BalanceSheetGeneralLedgerAccount", SqlDbType.Int), 
            new VeldazoDBColumn("GainOrLossOnRevaluationGeneralLedgerAccount", SqlDbType.Int), 
            new VeldazoDBColumn("ContraGeneralLedgerAccount", SqlDbType.Int), 
            new VeldazoDBColumn("CapitalProfitOrLossOnSaleGeneralLedgerAccount", SqlDbType.Int), 
            new VeldazoDBColumn("LastInvestmentNumber", System.Data.SqlDbType.Int), 
            new VeldazoDBColumn("MaintenanceSecurityRole", SqlDbType.Int), 
            new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int), 
            new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int)};

        public InvestmentManagerDR(DataRow row)
        {
            this.Row = row;
        }
        public InvestmentManagerDR(System.Data.DataSet ds)
            : base(ds)
        {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }

        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        public DateTime MonthEndDate
        {
            get { return HelperObject.ObjectToDateTime(this.Row["MonthEndDate"]); }
            set { this.Row["MonthEndDate"] = value; }
        }
        /// <summary>
        /// Number of days a transaction date may fall before today. A negative value moves the
        /// earliest allowed date into the future.
        /// </summary>
        public int BackwardDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(this.Row["BackwardDatingPermittedDays"]); }
            set { this.Row["BackwardDatingPermittedDays"] = value; }
        }
        public int ForwardDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(this.Row["ForwardDatingPermittedDays"]); }
            set { this.Row["ForwardDatingPermittedDays"] = value; }
        }
        public int BalanceSheetGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(this.Row["BalanceSheetGeneralLedgerAccount"]); }
            set { this.Row["BalanceSheetGeneralLedgerAccount"] = value; }
        }
        public int GainOrLossOnRevaluationGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(this.Row["GainOrLossOnRevaluationGeneralLedgerAccount"]); }
            set { this.Row["GainOrLossOnRevaluationGeneralLedgerAccount"] = value; }
        }
        public int ContraGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(this.Row["ContraGeneralLedgerAccount"]); }
            set { this.Row["ContraGeneralLedgerAccount"] = value; }
        }
        public int CapitalProfitOrLossOnSaleGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(this.Row["CapitalProfitOrLossOnSaleGeneralLedgerAccount"]); }
            set { this.Row["CapitalProfitOrLossOnSaleGeneralLedgerAccount"] = value; }
        }
        /// <summary>
        /// A plain read/write counter on the settings row. This class has no logic that increments
        /// it.
        /// </summary>
        public int LastInvestmentNumber
        {
            get { return HelperObject.ObjectToInt(this.Row["LastInvestmentNumber"]); }
            set { this.Row["LastInvestmentNumber"] = value; }
        }
        public int MaintenanceSecurityRole
        {
            get { return HelperObject.ObjectToInt(this.Row["MaintenanceSecurityRole"]); }
            set { this.Row["MaintenanceSecurityRole"] = value; }
        }
        public int ViewSecurityRole
        {
            get { return HelperObject.ObjectToInt(this.Row["ViewSecurityRole"]); }
            set { this.Row["ViewSecurityRole"] = value; }
        }
        public int ReportSecurityRole
        {
            get { return HelperObject.ObjectToInt(this.Row["ReportSecurityRole"]); }
            set { this.Row["ReportSecurityRole"] = value; }
        }
        /// <summary>
        /// Accepts dates from today minus BackwardDatingPermittedDays up to today plus
        /// ForwardDatingPermittedDays, with both ends included. With 7 days back and 2 forward, a
        /// midnight date 7 days ago passes and one 8 days ago throws; a midnight date 2 days ahead
        /// passes and one 3 days ahead throws. Both bounds are midnight values from DateTime.Today,
        /// and testDate is compared including its time of day. So with forward days set to 0, any
        /// time after midnight today is rejected.
        /// </summary>
        public void CheckTransactionDateIsValid(System.DateTime testDate)
        {
            DateTime lDateTime; 
            DateTime lNow = DateTime.Today;
            lDateTime = lNow.AddDays(-this.BackwardDatingPermittedDays);
            if (testDate < lDateTime)
            {
                // The bound in the message is formatted as dd-MMM-yy using the current culture.
                throw new Exception ("Transaction date must not be before " + lDateTime.ToString("dd-MMM-yy") + ".  See the Fixed Asset Manager for date setting");
            }
            lDateTime = DateTime.Today.AddDays(this.ForwardDatingPermittedDays);
            if (testDate > lDateTime)
            {
                throw new Exception("Transaction date must not be after " + lDateTime.ToString("dd-MMM-yy") + ".  See the Fixed Asset Manager for date setting");
            }
        }
    }
}
