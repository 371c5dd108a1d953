/*
 * Read-only view of one row of an investment summary table. The row holds the investment's own
 * columns plus company, branch, group, open purchase and year-to-date totals added by
 * AddNonDBColumnsToTable. Unlike the other wrappers it does not derive from VeldazoDR. It keeps
 * its own private row and calls VeldazoDR.AddColumnToTable statically.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class InvestmentSummaryDR
    {
        public InvestmentSummaryDR(System.Data.DataRow row)
        {
            this.Row = row;
        }
        private System.Data.DataRow Row;

        public static void AddNonDBColumnsToTable(DataTable table)
        {
            VeldazoDR.AddColumnToTable(table, "CompanyCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "CompanyDescription", typeof(string));
            VeldazoDR.AddColumnToTable(table, "BranchCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "BranchDescription", typeof(string));
            VeldazoDR.AddColumnToTable(table, "InvestmentGroup", typeof(int));
            VeldazoDR.AddColumnToTable(table, "OpenPurchase", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "YTDDividendAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "YTDImputationCreditAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "YTDResidentWithholdingAmount", typeof(decimal));
            VeldazoDR.AddColumnToTable(table, "YTDCapitalProfitOrLossOnSale", typeof(decimal));
        }


        /// <summary>
        /// Returns a new InvestmentDR around the same DataRow on each call, so edits made through
        /// it change this summary's row.
        /// </summary>
        public InvestmentDR InvestmentDR
        { get { return new InvestmentDR(this.Row); } }

        public string CompanyCode { get { return HelperObject.ObjectToString(this.Row["CompanyCode"]); } }
        public string CompanyDescription { get { return HelperObject.ObjectToString(this.Row["CompanyDescription"]); } }
        public string BranchCode { get { return HelperObject.ObjectToString(this.Row["BranchCode"]); } }
        public string BranchDescription { get { return HelperObject.ObjectToString(this.Row["BranchDescription"]); } }
        /// <summary>
        /// Stored as an int and cast back, so a value with no named member still converts without
        /// error.
        /// </summary>
        public enumInvestmentGroup InvestmentGroup { get { return (enumInvestmentGroup)HelperObject.ObjectToInt(this.Row["InvestmentGroup"]); } }
        /// <summary>
        /// Enum.ToString returns the member name, or the number as text when the value has no named
        /// member.
        /// </summary>
        public string InvestmentGroupString
        {
            get
            {
                enumInvestmentGroup lInvestmentGroup = this.InvestmentGroup;
                return lInvestmentGroup.ToString();
            }
        }

        /// <summary>
        /// Reads columns created by InvestmentDR.AddNonDBColumnsToTable, not by this class's
        /// method. The summary table needs both sets of columns, or the DataRow indexer throws
        /// ArgumentException.
        /// </summary>
        public string InvestmentTypeCode { get { return HelperObject.ObjectToString(this.Row["InvestmentTypeCode"]); } }
        public string InvestmentTypeDescription { get { return HelperObject.ObjectToString(this.Row["InvestmentTypeDescription"]); } }
        /// <summary>
        /// Reads the investment's Code column; InvestmentDescription below likewise reads
        /// Description.
        /// </summary>
        public string InvestmentCode { get { return HelperObject.ObjectToString(this.Row["Code"]); } }
        public string InvestmentDescription { get { return HelperObject.ObjectToString(this.Row["Description"]); } }
        public DateTime PurchaseDate { get { return HelperObject.ObjectToDateTime(this.Row["PurchaseDate"]); } }
        public decimal OpenPurchase { get { return HelperObject.ObjectToDecimal(this.Row["OpenPurchase"]); } }
        public decimal YTDDividendAmount { get { return HelperObject.ObjectToDecimal(this.Row["YTDDividendAmount"]); } }
        public decimal YTDImputationCreditAmount { get { return HelperObject.ObjectToDecimal(this.Row["YTDImputationCreditAmount"]); } }
        public decimal YTDResidentWithholdingAmount { get { return HelperObject.ObjectToDecimal(this.Row["YTDResidentWithholdingAmount"]); } }
        public decimal YTDCapitalProfitOrLossOnSale { get { return HelperObject.ObjectToDecimal(this.Row["YTDCapitalProfitOrLossOnSale"]); } }
    }
}
