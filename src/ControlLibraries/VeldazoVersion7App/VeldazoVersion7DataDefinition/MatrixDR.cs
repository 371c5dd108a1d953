using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Wraps a matrix header. ConstructDataSet pairs it with an empty MatrixLine table.
    /// </summary>
    public class MatrixDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
        {	
                new VeldazoDBColumn("Active", SqlDbType.Bit),
                new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
        };


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public MatrixDR(DataRow row)
        {
            // Setters write into this row, which ConstructDataSet relies on to fill defaults
            // before the row is added.
            Row = row;
        }

        /// <summary>
        /// Create a new database record in the constructor and store the data set to be used.
        /// </summary>
        public MatrixDR(DataSet ds)
            : base(ds)
        {
        }


        #region PublicMethods


        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }


        #endregion PublicMethods

        #region DROverrides

        public bool Active
        {
            get { return HelperObject.ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }


        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }


        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }


        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        public int OptimisticLockField
        {
            // This is a direct cast, so a DBNull value throws InvalidCastException.
            get { return (int)Row["OptimisticLockField"]; }
        }


        #endregion DROverrides

        #region GetNewRow


        /// <summary>
        /// Gets a new data set containing a new row.
        /// </summary>
        static public DataSet ConstructDataSet()
        {
            DataSet dataSet = new DataSet();
            DataTable table = new DataTable("Matrix");

            // After tables, columns and constraints have been defined then it must
            // be committed to the given DataSet using below method

            VeldazoDR.AddColumnsToTable(table, MatrixDR.DBColumnDefinitions);

            // NewRow gives the row this table's schema, so the wrapper's setters can reach every
            // column before the row is attached.
            DataRow row = table.NewRow();
            MatrixDR matrixDR = new MatrixDR(row);
            // A new matrix starts active, with code "NEW" and description "New".
            matrixDR.Active = true;
            matrixDR.Code = "NEW";
            matrixDR.Description = "New";
            // The row is added only after its defaults are set, so it enters the table already
            // filled.
            table.Rows.Add(row);

            dataSet.Tables.Add(table);

            // Also create the line table
            table = new DataTable("MatrixLine");

            // The line table uses MatrixLineDR's columns and holds no rows at first.
            VeldazoDR.AddColumnsToTable(table, MatrixLineDR.DBColumnDefinitions);
            dataSet.Tables.Add(table);
        
            // The result holds two tables: Matrix with one row, then MatrixLine with none.
            return dataSet;
        }

        #endregion GetNewRow
    } 
} 
