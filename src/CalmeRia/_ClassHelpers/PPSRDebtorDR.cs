/*
 * Wraps one DataRow of a PPSR debtor table with typed properties over its columns. It carries its
 * own action-required enum, where the other PPSR row wrappers use enums declared elsewhere. Its
 * column list is also used by PPSRFinanceStatementDR.ConstructDataSet to build the PPSRDebtor
 * table.
 */
using System.Data;

using System.Data.SqlClient;

namespace Veldazo {
    public class PPSRDebtorDR : VeldazoDR {
        /// <summary>
        /// The members are spaced by 100 rather than numbered 0 to 3. The getter casts any stored
        /// int, so only 0, 100, 200 and 300 map to a named member; for example, 200 reads back as
        /// Amend.
        /// </summary>
        public enum enumActionRequired {
            NoActionRequired = 0,
            Add = 100,
            Amend = 200,
            Remove = 300
        }
        /// <summary>
        /// The order here differs from the collateral list, with OID placed in the middle. Code
        /// that looks columns up by name is unaffected.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
            new VeldazoDBColumn("ActionRequired", SqlDbType.Int),
            new VeldazoDBColumn("ContactPerson", SqlDbType.Int),
            new VeldazoDBColumn("Entity", SqlDbType.Int),
            new VeldazoDBColumn("Id", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("PPSRFinanceStatement", SqlDbType.Int)
        };
        public PPSRDebtorDR(DataRow row) {
            Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table) {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions {
            get { return DBColumnDefinitions; }
        }

        public PPSRDebtorDR.enumActionRequired ActionRequired {
            // The raw int goes through HelperObject.ObjectToInt before the cast, so whatever that
            // helper returns for an empty cell decides which member is reported.
            get { return (PPSRDebtorDR.enumActionRequired)(HelperObject.ObjectToInt(Row["ActionRequired"])); }
            set { Row["ActionRequired"] = value; }
        }

        public int ContactPerson {
            get { return HelperObject.ObjectToInt(Row["ContactPerson"]); }
            set { Row["ContactPerson"] = value; }
        }

        public int Entity {
            get { return HelperObject.ObjectToInt(Row["Entity"]); }
            set { Row["Entity"] = value; }
        }

        public string Id {
            get { return HelperObject.ObjectToString(Row["Id"]); }
            set { Row["Id"] = value; }
        }

        public int Oid {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int OptimisticLockField {
            // This is a direct unbox with no helper, so the column must already hold an int; a
            // DBNull cell throws.
            get { return ((int)Row["OptimisticLockField"]); }
        }

        public int PPSRFinanceStatement {
            get { return HelperObject.ObjectToInt(Row["PPSRFinanceStatement"]); }
            set { Row["PPSRFinanceStatement"] = value; }
        }
    }
}
