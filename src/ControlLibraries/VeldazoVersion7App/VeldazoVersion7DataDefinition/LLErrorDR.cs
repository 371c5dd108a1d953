using System;
using System.Data;

namespace Veldazo
{
    /// <summary>
    /// Header record for an error log. Its data set pairs one LLError row with any number of
    /// LLErrorLine detail rows.
    /// </summary>
    public class LLErrorDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
					new VeldazoDBColumn("Date", SqlDbType.DateTime),
					new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public LLErrorDR(DataRow row)
        {
            // Setters on this object write into the row held here, so changes land in that row's
            // table.
            Row = row;
        }

        /// <summary>
        /// Create a new database record in the constructor and store the data set to be used.
        /// </summary>
        public LLErrorDR(DataSet ds)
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


        
        public DateTime Date
        {
            get { return HelperObject.ObjectToDateTime(Row["Date"]); }
            set { Row["Date"] = value; }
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
            // This is a direct cast rather than a HelperObject conversion, so the column must hold
            // an int. A DBNull value throws InvalidCastException.
            get { return (int)Row["OptimisticLockField"]; }
        }


        #endregion DROverrides
        #region GetNewRow

        #endregion GetNewRow



        /// <summary>
        /// Creates a new DataSet that is structured to hold an LLError DataRecord and
        /// a table for one or more LLErrorLine Detail rows.
        /// </summary>
        /// <returns></returns>
        public static DataSet ConstructDataSet()
        {
            DataSet dataSet = new DataSet();

            // Fist define the header table - LLError
            DataTable table = new DataTable("LLError");
            VeldazoDR.AddColumnsToTable(table, LLErrorDR.DBColumnDefinitions);
            // The header table goes in first and LLErrorLine second. DataSetContainsErrors depends
            // on that order through Tables[1].
            dataSet.Tables.Add(table);

            // Now add a row
            table.Rows.Add(table.NewRow());

            // Now add the LLErrorLine table
            table = new DataTable("LLErrorLine");
            // The detail table starts empty, so a fresh data set reports no errors until
            // AddErrorLine is called.
            VeldazoDR.AddColumnsToTable(table, LLErrorLineDR.DBColumnDefinitions);
            dataSet.Tables.Add(table);

            return dataSet;
        }


        /// <summary>
        /// Adds a new error line to a LLError and LLErrorLine DataSet
        /// </summary>
        /// <param name="errorDS"></param>
        /// <param name="errorDetails"></param>
        public static void AddErrorLine(DataSet errorDS, string errorDetails)
        {
            // errorDS must hold a table named LLErrorLine. Otherwise the lookup gives null and
            // NewRow throws.
            DataTable table = errorDS.Tables["LLErrorLine"];
            DataRow row = table.NewRow();
            table.Rows.Add(row);

            // The row is already in the table when Message is set through the wrapper.
            LLErrorLineDR errorLine = new LLErrorLineDR(row);
            errorLine.Message = errorDetails;
        }


        static public bool DataSetContainsErrors(DataSet errorDS)
        {
            // This looks the table up by position, not by name, so it holds only for data sets
            // built by ConstructDataSet. With fewer than two tables it throws. The single header
            // row is never counted.
            DataTable table = errorDS.Tables[1];

            // No lines in the detail table?
            if (table.Rows.Count > 0)
            {
                // Have at least 1 error line in table
                return true;
            }
            // no error lines in the Detail table
            return false;
        }



    } // class LLErrorDR

} // namespace Veldazo
