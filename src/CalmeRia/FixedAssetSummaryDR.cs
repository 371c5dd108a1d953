/*
 * Wraps one row of a fixed-asset summary table and reads its company, branch, asset, opening,
 * year-to-date and per-month figures through typed properties. AddNonDBColumnsToTable has to run
 * on the table before those extra columns can be filled or read. SetDepreciationToCharge goes
 * through months 0 up to monthCount-1 in order and stores its total in a private field that
 * DepreciationToCharge returns. For sold assets it reverses the provisions already booked; for any
 * other status it rebuilds each month's charge from the depreciation method and rate held in the
 * row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace Veldazo
{
    #region FixedAssetSummaryDR

    public class FixedAssetSummaryDR
    {
        /// <summary>
        /// The wrapped row; every property reads it again on each access, so later edits to the row
        /// show up in later reads.
        /// </summary>
        DataRow Row;

        public FixedAssetSummaryDR( DataRow row )
        {
            Row = row;
        }

        /// <summary>
        /// Adds the summary columns plus three columns for each month, named with a zero-based
        /// suffix from MonthPurchase0 to MonthDepreciationProvisionRealisation11. That makes 11 +
        /// 36 = 47 columns. SetDepreciationToCharge reads the monthly columns under exactly these
        /// names.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            VeldazoDR.AddColumnToTable( table, "CompanyCode",                   typeof( string ) );
            VeldazoDR.AddColumnToTable( table, "CompanyDescription",            typeof( string ) );
            VeldazoDR.AddColumnToTable( table, "BranchCode",                    typeof( string ) );
            VeldazoDR.AddColumnToTable( table, "BranchDescription",             typeof( string ) );
            VeldazoDR.AddColumnToTable( table, "FixedAssetGroup",               typeof( int ) );
            VeldazoDR.AddColumnToTable( table, "OpenPurchase",                  typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "OpenDepreciationProvision",     typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "YTDDepreciation",               typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "YTDDepreciationProvision",      typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "YTDPurchase",                   typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "YTDLossOrGainOnSale",           typeof( decimal ) );
            VeldazoDR.AddColumnToTable( table, "YTDCapitalProfitOnSale",        typeof( decimal ) );
            // Month indexes run 0 to 11, so month 0 is the first month counted by monthCount in
            // SetDepreciationToCharge.
            for ( int month = 0; month < 12; month++ )
            {
                VeldazoDR.AddColumnToTable( table, "MonthPurchase" + month,                         typeof( decimal ) );
                VeldazoDR.AddColumnToTable( table, "MonthDepreciationProvision" + month,            typeof( decimal ) );
                VeldazoDR.AddColumnToTable( table, "MonthDepreciationProvisionRealisation" + month, typeof( decimal ) );
            }
        }

        /// <summary>
        /// Builds a new FixedAssetDR over the same row on every access. The asset's own columns and
        /// status are therefore read from this summary row.
        /// </summary>
        public FixedAssetDR FixedAssetDR { get { return new FixedAssetDR( Row ); } }

        public string CompanyCode { get { return HelperObject.ObjectToString( Row["CompanyCode"] ); } }
        public string CompanyDescription { get { return HelperObject.ObjectToString( Row["CompanyDescription"] ); } }
        public string BranchCode { get { return HelperObject.ObjectToString( Row["BranchCode"] ); } }
        public string BranchDescription { get { return HelperObject.ObjectToString( Row["BranchDescription"] ); } }
        /// <summary>
        /// A plain int-to-enum cast, so an integer that matches no enumFixedAssetGroup member still
        /// comes through as that number.
        /// </summary>
        public enumFixedAssetGroup FixedAssetGroup { get { return (enumFixedAssetGroup)HelperObject.ObjectToInt( Row["FixedAssetGroup"] ); } }
        /// <summary>
        /// Gives the member name, or the number as text when the value matches no member.
        /// </summary>
        public string FixedAssetGroupString { get { enumFixedAssetGroup v = FixedAssetGroup; return v.ToString(); } }
        public string FixedAssetTypeCode { get { return HelperObject.ObjectToString( Row["FixedAssetTypeCode"] ); } }
        public string FixedAssetTypeDescription { get { return HelperObject.ObjectToString( Row["FixedAssetTypeDescription"] ); } }
        /// <summary>
        /// Code, Description, PurchaseDate and the FixedAssetType columns are not among the columns
        /// AddNonDBColumnsToTable adds, so the source table must already hold them.
        /// </summary>
        public string FixedAssetCode { get { return HelperObject.ObjectToString( Row["Code"] ); } }
        public string FixedAssetDescription { get { return HelperObject.ObjectToString( Row["Description"] ); } }

        public DateTime PurchaseDate { get { return HelperObject.ObjectToDateTime( Row["PurchaseDate"] ); } }
        public decimal OpenPurchase { get { return HelperObject.ObjectToDecimal( Row["OpenPurchase"] ); } }
        public decimal OpenDepreciationProvision { get { return HelperObject.ObjectToDecimal( Row["OpenDepreciationProvision"] ); } }
        /// <summary>
        /// Adds the two columns as stored, so a provision kept as a negative number lowers the
        /// result: 1000 + (-300) = 700.
        /// </summary>
        public decimal OpenBookValue { get { return OpenPurchase + OpenDepreciationProvision; } }
        public decimal YTDDepreciation { get { return HelperObject.ObjectToDecimal( Row["YTDDepreciation"] ); } }
        public decimal YTDDepreciationProvision { get { return HelperObject.ObjectToDecimal( Row["YTDDepreciationProvision"] ); } }
        public decimal YTDPurchase { get { return HelperObject.ObjectToDecimal( Row["YTDPurchase"] ); } }
        public decimal YTDLossOrGainOnSale { get { return HelperObject.ObjectToDecimal( Row["YTDLossOrGainOnSale"] ); } }
        public decimal YTDCapitalProfitOnSale { get { return HelperObject.ObjectToDecimal( Row["YTDCapitalProfitOnSale"] ); } }
        public decimal YTDAccumulatedDepreciationProvision { get { return OpenDepreciationProvision + YTDDepreciationProvision; } }
        /// <summary>
        /// Opening book value plus this year's purchases and provision, for example 1000 + (-300) +
        /// 200 + (-50) = 850.
        /// </summary>
        public decimal YTDBookValue { get { return OpenPurchase + OpenDepreciationProvision + YTDPurchase + YTDDepreciationProvision; } }
        public enumDepreciationMethod DepreciationMethod { get { return (enumDepreciationMethod)HelperObject.ObjectToInt( Row["FixedAssetTypeDepreciationMethod"] ); } }
        public decimal DepreciationRate { get { return HelperObject.ObjectToDecimal( Row["FixedAssetTypeDepreciationRate"] ); } }
        /// <summary>
        /// Returns 0 until SetDepreciationToCharge has run; after that it holds the result of the
        /// most recent call.
        /// </summary>
        public decimal DepreciationToCharge { get { return depreciationToCharge; } }

        decimal depreciationToCharge = 0;
        /// <summary>
        /// Only months below monthCount are counted. A value of 12 or more acts like 12. A value of
        /// 0 or less leaves only the sold-asset reversal of the opening provision, or 0 for any
        /// other status.
        /// </summary>
        public decimal SetDepreciationToCharge( int monthCount )
        {
            // This local hides the field of the same name, so the field changes only through the
            // explicit this. assignments.
            decimal depreciationToCharge = 0;

            // The status comes from the FixedAssetDR wrapper built over the same row.
            if ( FixedAssetDR.FixedAssetStatus == enumFixedAssetStatus.Sold )
            {
                // Reverses the opening provision. With an opening provision of -500 the running
                // total becomes 500.
                depreciationToCharge = depreciationToCharge - OpenDepreciationProvision;
                // For each counted month, subtracts that month's provision and its realisation.
                // Example: a month-0 provision of -40 and a realisation of 0 with monthCount 1
                // take the total from 500 to 540.
                if ( monthCount > 0 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision0"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation0"] );
                if ( monthCount > 1 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision1"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation1"] );
                if ( monthCount > 2 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision2"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation2"] );
                if ( monthCount > 3 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision3"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation3"] );
                if ( monthCount > 4 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision4"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation4"] );
                if ( monthCount > 5 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision5"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation5"] );
                if ( monthCount > 6 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision6"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation6"] );
                if ( monthCount > 7 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision7"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation7"] );
                if ( monthCount > 8 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision8"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation8"] );
                if ( monthCount > 9 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision9"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation9"] );
                if ( monthCount > 10 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision10"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation10"] );
                if ( monthCount > 11 )
                    depreciationToCharge = depreciationToCharge - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision11"] ) - HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation11"] );

                // Stores the total before returning it, so DepreciationToCharge matches this
                // call's result.
                this.depreciationToCharge = depreciationToCharge;
            }
            else
            {
                // Copies the opening figures into locals that are passed by ref. Each month's
                // purchases and realisations then carry into the next month's base, which is why
                // month 0 has to be processed first.
                decimal openPurchase = OpenPurchase;
                decimal openDepreciationProvision = OpenDepreciationProvision;
                enumDepreciationMethod depreciationMethod = this.DepreciationMethod;
                decimal depreciationRate = DepreciationRate;
                // Each guarded call adds one month's charge to depreciationToCharge. Months must
                // stay in ascending order because the running purchase and provision grow month by
                // month.
                if ( monthCount > 0 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase0"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision0"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation0"]) );
                if ( monthCount > 1 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase1"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision1"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation1"]) );
                if ( monthCount > 2 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase2"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision2"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation2"]) );
                if ( monthCount > 3 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase3"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision3"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation3"]) );
                if ( monthCount > 4 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase4"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision4"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation4"]) );
                if ( monthCount > 5 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase5"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision5"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation5"]) );
                if ( monthCount > 6 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase6"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision6"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation6"]) );
                if ( monthCount > 7 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase7"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision7"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation7"]) );
                if ( monthCount > 8 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase8"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision8"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation8"]) );
                if ( monthCount > 9 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase9"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision9"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation9"]) );
                if ( monthCount > 10 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase10"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision10"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation10"]) );
                if ( monthCount > 11 )
                    CalcualateDepreciationForTheMonth( depreciationMethod, depreciationRate, ref depreciationToCharge, ref openPurchase, ref openDepreciationProvision, HelperObject.ObjectToDecimal( Row["MonthPurchase11"] ), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvision11"]), HelperObject.ObjectToDecimal( Row["MonthDepreciationProvisionRealisation11"]) );

                this.depreciationToCharge = depreciationToCharge;
            }

            // Both branches return the same local they just stored in the field.
            return depreciationToCharge;
        }

        /// <summary>
        /// Updates the running cost and provision for one month and then adds that month's computed
        /// depreciation, less the provision already booked, to result. The branch is chosen from
        /// the DepreciationMethod property, which reads the row. Any method other than the two
        /// tested leaves result unchanged, though the running totals are still updated.
        /// </summary>
        void CalcualateDepreciationForTheMonth( enumDepreciationMethod depreciationMethod, decimal depreciationRate, ref decimal result, ref decimal openPurchase, ref decimal openDepreciationProvision, decimal purchase, decimal depreciationProvision, decimal depreciationProvisionRealised )
        {
            // Purchases are added before the charge is worked out, so a purchase made in a month
            // is depreciated in that same month.
            openPurchase = openPurchase + purchase;
            // Only the realisation changes the running provision. The month's booked provision is
            // taken off result further down.
            openDepreciationProvision = openDepreciationProvision + depreciationProvisionRealised;

            decimal depreciation = 0;
            if ( DepreciationMethod == enumDepreciationMethod.StraightLineNoResidual )
            {
                // Monthly straight-line charge on cumulative cost, stored as a negative number and
                // rounded to 2 places with Decimal.Round's default round-half-to-even. Example:
                // cost 12000 at rate 20 gives -12000 × 20 / 100 / 12 = -200.00.
                depreciation = Decimal.Round( -openPurchase * depreciationRate / 100 / 12, 2 );
                result = result + depreciation;
                // Takes off what was already booked for the month. A booked provision of -200
                // against a computed -200 adds 0, leaving only the shortfall to charge.
                result = result - depreciationProvision;
            }
            if ( DepreciationMethod == enumDepreciationMethod.ReducingBalanceNoResidual )
            {
                // Monthly reducing-balance charge on cost plus the running provision. Example:
                // 12000 + (-2000) = 10000 at rate 12 gives -10000 × 12 / 100 / 12 = -100.00, also
                // rounded half-to-even.
                depreciation = Decimal.Round( -( openPurchase + openDepreciationProvision ) * depreciationRate / 100 / 12, 2 );
                result = result + depreciation;
                result = result - depreciationProvision;
            }
        }
    }

    #endregion
}
