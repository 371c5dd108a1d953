/*
 * Wraps one fixed-asset settings row, exposing its columns as typed properties and checking
 * transaction dates against a window set by two of those columns. Each getter reads the bound
 * DataRow through HelperObject conversions and each setter writes straight back into that row, so
 * the object keeps no state of its own beyond Row. CheckTransactionDateIsValid reads
 * BackwardDatingPermittedDays and ForwardDatingPermittedDays on every call, so a change to either
 * property affects the very next check.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldazo
{
    public class FixedAssetManagerDR:VeldazoDR
    {

        #region DBColumnDefinitions

        /// <summary>
        /// Binds the wrapper to an existing row; every property below reads and writes this row
        /// directly rather than a copy.
        /// </summary>
        public FixedAssetManagerDR(DataRow row)
        {
            this.Row = row;
        }

        /// <summary>
        /// Hands the DataSet to the base constructor and sets nothing itself, so any Row binding on
        /// this path comes from VeldazoDR.
        /// </summary>
        public FixedAssetManagerDR(DataSet ds):base(ds)
        {
        }
        #region database column definitions

        #endregion
        /// <summary>
        /// Static column schema shared by all instances and returned by GetColumnDefinitions; each
        /// property below looks up its column by the same name string, so renaming one side alone
        /// makes that property fail at the DataRow lookup.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
        {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("MonthEndDate", System.Data.SqlDbType.DateTime, 0, false),
        new VeldazoDBColumn("BackwardDatingPermittedDays", System.Data.SqlDbType.Int, 0, false),
        new VeldazoDBColumn("ForwardDatingPermittedDays", System.Data.SqlDbType.Int, 0, false),
        new VeldazoDBColumn("BalanceSheetGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("DepreciationProvisionGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("ContraGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("DepreciationExpenseGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("LossOrGainOnSaleGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("CapitalProfitOnSaleGeneralLedgerAccount", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("LastAssetNumber", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("MaintenanceSecurityRole", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("ViewSecurityRole", System.Data.SqlDbType.Int),
        new VeldazoDBColumn("ReportSecurityRole", System.Data.SqlDbType.Int),
        };

        #region basic methods and properties

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        #endregion
        #region columns

        /// <summary>
        /// Read-only here: there is no setter, so the OID value comes only from the row as loaded.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public DateTime MonthEndDate
        {
            get { return HelperObject.ObjectToDateTime(Row["MonthEndDate"]); }
            set { this.Row["MonthEndDate"] = value; }
        }

        public int BackwardDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(Row["BackwardDatingPermittedDays"]); }
            set { Row["BackwardDatingPermittedDays"] = value; }
        }

        public int ForwardDatingPermittedDays
        {
            get { return HelperObject.ObjectToInt(Row["ForwardDatingPermittedDays"]); }
            set { Row["ForwardDatingPermittedDays"] = value; }
        }

        public int BalanceSheetGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["BalanceSheetGeneralLedgerAccount"]); }
            set { Row["BalanceSheetGeneralLedgerAccount"] = value; }
        }

        public int DepreciationProvisionGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["DepreciationProvisionGeneralLedgerAccount"]); }
            set { Row["DepreciationProvisionGeneralLedgerAccount"] = value; }
        }

        public int ContraGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["ContraGeneralLedgerAccount"]); }
            set { Row["ContraGeneralLedgerAccount"] = value; }
        }

        public int DepreciationExpenseGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["DepreciationExpenseGeneralLedgerAccount"]); }
            set { Row["DepreciationExpenseGeneralLedgerAccount"] = value; }
        }

        public int LossOrGainOnSaleGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["LossOrGainOnSaleGeneralLedgerAccount"]); }
            set { Row["LossOrGainOnSaleGeneralLedgerAccount"] = value; }
        }

        public int CapitalProfitOnSaleGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["CapitalProfitOnSaleGeneralLedgerAccount"]); }
            set { Row["CapitalProfitOnSaleGeneralLedgerAccount"] = value; }
        }

        public int LastAssetNumber
        {
            get { return HelperObject.ObjectToInt(Row["LastAssetNumber"]); }
            set { Row["LastAssetNumber"] = value; }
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
        #endregion
        /// <summary>
        /// Throws unless testDate lies no earlier than Today minus BackwardDatingPermittedDays and
        /// no later than Today plus ForwardDatingPermittedDays, both ends inclusive. Example: with
        /// today as day D, backward 30 and forward 5 give limits D-30 and D+5. Both limits fall at
        /// midnight, so a time of day on the last permitted date compares as later than D+5 and is
        /// rejected.
        /// </summary>
        public void CheckTransactionDateIsValid(DateTime testDate)
        {
            // DateTime.MinValue is taken as no date supplied and is rejected before either range
            // check runs.
            if (testDate == DateTime.MinValue)
            {
                throw new Exception("Transaction date must no be entered");
            }

            DateTime testCheck;
            testCheck = DateTime.Today.AddDays(-this.BackwardDatingPermittedDays);
            if (testDate < testCheck)
            {
                // The dd-MMM-yy format uses the current culture's abbreviated month name in the
                // message.
                throw new Exception("Transaction date must not be before " + testCheck.ToString("dd-MMM-yy") + ".  See the Fixed Asset Manager for date setting");
            }

            // The same variable is reused for the upper limit; a ForwardDatingPermittedDays of
            // zero makes today the latest accepted date.
            testCheck = DateTime.Today.AddDays(this.ForwardDatingPermittedDays);
            if (testDate > testCheck)
            {
                throw new Exception("Transaction date must not be after " + testCheck.ToString("dd-MMM-yy") + ".  See the Fixed Asset Manager for date setting");
            }
        }
        #endregion
    }
}
