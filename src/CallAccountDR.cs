/*
 * Wraps a DataRow whose only described column is OID and exposes it as a read-only int, with the
 * column list available both as a static array and through the GetColumnDefinitions override.
 */
using System.Data;

namespace Veldazo
{
    public class CallAccountDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)
			};

        /// <summary>
        /// Stores a reference to the caller's row, not a copy, so Oid reads whatever that row
        /// currently holds.
        /// </summary>
        public CallAccountDR(DataRow row)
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
    }
}
