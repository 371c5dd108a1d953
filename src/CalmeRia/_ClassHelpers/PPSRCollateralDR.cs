/*
 * Wraps one DataRow of a PPSR collateral table and gives typed get and set access to its columns
 * by name. The static column list describes the same columns that the properties index into, so a
 * column renamed in one place must be renamed in the other.
 */
using System.Data;

using System.Data.SqlClient;

namespace Veldazo {
    public class PPSRCollateralDR : VeldazoDR {
        /// <summary>
        /// This array is shared by every instance. It is also read by
        /// PPSRFinanceStatementDR.ConstructDataSet, which builds the PPSRCollateral table from it.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("ActionRequired", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("Collateral", SqlDbType.Int),
            new VeldazoDBColumn("Id", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("PPSRFinanceStatement", SqlDbType.Int)
        };
        public PPSRCollateralDR(DataRow row) {
            Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table) {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions {
            get { return DBColumnDefinitions; }
        }

        public enumPPSRCollateralActionRequired ActionRequired {
            // The stored int is cast straight to the enum, so a value that no member defines comes
            // back unchanged rather than raising an error.
            get { return (enumPPSRCollateralActionRequired)(HelperObject.ObjectToInt(Row["ActionRequired"])); }
            set { Row["ActionRequired"] = value; }
        }

        public int Collateral {
            get { return HelperObject.ObjectToInt(Row["Collateral"]); }
            set { Row["Collateral"] = value; }
        }

        public string Id {
            get { return HelperObject.ObjectToString(Row["Id"]); }
            set { Row["Id"] = value; }
        }

        public int Oid {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int OptimisticLockField {
            // This getter unboxes directly instead of going through HelperObject, so the cell must
            // hold a boxed int. A DBNull value here throws InvalidCastException.
            get { return ((int)Row["OptimisticLockField"]); }
        }

        public int PPSRFinanceStatement {
            get { return HelperObject.ObjectToInt(Row["PPSRFinanceStatement"]); }
            set { Row["PPSRFinanceStatement"] = value; }
        }
    }
}
