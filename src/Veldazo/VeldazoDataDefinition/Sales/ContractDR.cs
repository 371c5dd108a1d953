/*
 * Wraps one DataRow of the ReceivableContractGroup table with typed accessors and declares the
 * column list used to build that table. ConstructDataSet builds a one-table DataSet from
 * DBColumnDefinitions and seeds it with a single new row whose Code is "NEW". The DataRow
 * constructor only assigns Row, while the DataSet and DataTable constructors pass their argument
 * to the base class.
 */
using System.Data;
using System.Data.SqlClient;
using Veldazo;

namespace Veldazo
{
    public class ReceivableContractGroupDR : VeldazoDR
    {
        public ReceivableContractGroupDR(DataRow row)
        {
            Row = row;
        }

        public ReceivableContractGroupDR(DataSet ds)
            : base(ds)
        {

        }

        public ReceivableContractGroupDR(DataTable dt)
            : base(dt)
        {
            
        }


        /// <summary>
        /// Shared by GetColumnDefinitions and ConstructDataSet; each name here must match a
        /// Row["..."] key used by the properties below, or that property throws when the column is
        /// missing.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Description",  System.Data.SqlDbType.VarChar, 255),
                new VeldazoDBColumn("OptimisticLockField",  System.Data.SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("Audit", SqlDbType.Int)
            };

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #region Non DB Row Properties
        /// <summary>
        /// Read-only: the OID column has no setter here.
        /// </summary>
        public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
        public string Code { get { return HelperObject.ObjectToString(Row["Code"]); } set { Row["Code"] = value; } }
        public string Description { get { return HelperObject.ObjectToString(Row["Description"]); } set { Row["Description"] = value; } }
        /// <summary>
        /// Cast directly rather than through HelperObject, so the column must hold an int; a DBNull
        /// value makes the cast throw InvalidCastException.
        /// </summary>
        public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
        public int Audit { get { return HelperObject.ObjectToInt(Row["Audit"]); } set { Row["Audit"] = value; } }
        #endregion

        public static DataSet ConstructDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("ReceivableContractGroup");
            VeldazoDR.AddColumnsToTable(dt, DBColumnDefinitions);
            ds.Tables.Add(dt);

            // NewRow gives the row the table's columns, and Code is set before Rows.Add, so the
            // returned DataSet holds exactly one row already coded "NEW".
            DataRow row = dt.NewRow();
            ReceivableContractGroupDR dr = new ReceivableContractGroupDR(row);
            dr.Code = "NEW";

            dt.Rows.Add(row);
            return ds;
        }

        
    }
}
