/*
 * Wraps a DataRow holding two general-ledger account ids and an OID. Getters convert the cells to
 * int through HelperObject, setters write straight into the row, and OID is read-only.
 */
using System.Data;

namespace Veldazo
{
    public class CallAccountTypeDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("AccruedInterestBalanceSheetGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("AccruedInterestProfitAndLossGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)
			};

        /// <summary>
        /// Holds the caller's row by reference; setters below change that row in place.
        /// </summary>
        public CallAccountTypeDR(DataRow row)
        {
            this.Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table)
        {

            //No calculated columns
        }

        /// <summary>
        /// Returns the shared static array, so every instance reports the same column list.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        
        public int AccruedInterestBalanceSheetGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["AccruedInterestBalanceSheetGeneralLedgerAccount"]); }
            set { Row["AccruedInterestBalanceSheetGeneralLedgerAccount"] = value; }
        }
        public int AccruedInterestProfitAndLossGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["AccruedInterestProfitAndLossGeneralLedgerAccount"]); }
            set { Row["AccruedInterestProfitAndLossGeneralLedgerAccount"] = value; }
        }        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
    }
}
