/*
 * Wraps one DataRow of a stock take header, with typed properties over its stored columns and a
 * list of those columns in DBColumnDefinitions for the base class. AddNonDBColumnsToTable adds
 * string columns for the branch and bin-location codes beside the numeric ids. IsValid checks that
 * a stock take date and a branch are present, and throws one Exception listing every failed rule.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class StockTakeDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
		new VeldazoDBColumn("Branch", SqlDbType.Int),
		new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("EndBinLocation", SqlDbType.Int),
		new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
		new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
		new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn("PostedDateTime", SqlDbType.DateTime),
		new VeldazoDBColumn("PreparedByStaff", SqlDbType.Int),
		new VeldazoDBColumn("PreparedDateTime", SqlDbType.DateTime),
		new VeldazoDBColumn("StartBinLocation", SqlDbType.Int),
		new VeldazoDBColumn("StockTakeDate", SqlDbType.DateTime)
		};
        public StockTakeDR(DataRow row)
        {
            Row = row;
        }

        public StockTakeDR(DataSet ds)
            : base(ds)
        {
        }

        //**********************
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // These code columns have no property in this class, so they are reached only by
            // column name on the row.
            table.Columns.Add(new DataColumn("StartBinLocationCode", typeof(string)));
            table.Columns.Add(new DataColumn("EndBinLocationCode", typeof(string)));
            table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
        }
        //***********************************
        public void IsValid(){
            // Clears the previous message first so that repeated calls report only the current
            // failures.
            LastError = string.Empty;
            bool valid = true;
            // A date equal to DateTime.MinValue counts as not entered.
            if (StockTakeDate == DateTime.MinValue){
                // HelperString.AddLine builds up LastError so one exception can carry every
                // message; when neither date nor branch is set, both lines appear.
                valid = false; LastError = HelperString.AddLine(LastError, "Stock take date must be entered");
            }
            // A zero or negative id counts as no branch.
            if (Branch <= 0){
                valid = false; LastError = HelperString.AddLine(LastError, "Branch must be entered for a stock take");
            }
            if (!valid){ 
                // The whole text of LastError becomes the exception message, and it also stays in
                // LastError after the throw.
                throw new Exception(LastError);
            }
        }
        //***********************************

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        //*********************
        /* Properties for fields/columns on stocktake              */
        //*********************
        public int Branch
        {
            get { return HelperObject.ObjectToInt(Row["Branch"]); }
            set { Row["Branch"] = value; }
        }

        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }

        public int EndBinLocation
        {
            get { return HelperObject.ObjectToInt(Row["EndBinLocation"]); }
            set { Row["EndBinLocation"] = value; }
        }

        public int EnteredByStaff
        {
            get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); }
            set { Row["EnteredByStaff"] = value; }
        }

        public DateTime EnteredDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
            set { Row["EnteredDateTime"] = value; }
        }

        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int OptimisticLockField
        {
            // Cast directly, so a DBNull value throws InvalidCastException.
            get { return (int)Row["OptimisticLockField"]; }
        }

        public DateTime PostedDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["PostedDateTime"]); }
            set { Row["PostedDateTime"] = value; }
        }

        public int PreparedByStaff
        {
            get { return HelperObject.ObjectToInt(Row["PreparedByStaff"]); }
            set { Row["PreparedByStaff"] = value; }
        }

        public DateTime PreparedDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["PreparedDateTime"]); }
            set { Row["PreparedDateTime"] = value; }
        }

        public int StartBinLocation
        {
            get { return HelperObject.ObjectToInt(Row["StartBinLocation"]); }
            set { Row["StartBinLocation"] = value; }
        }

        /// <summary>
        /// IsValid compares this value with DateTime.MinValue to decide whether a date was entered.
        /// </summary>
        public DateTime StockTakeDate
        {
            get { return HelperObject.ObjectToDateTime(Row["StockTakeDate"]); }
            set { Row["StockTakeDate"] = value; }
        }
       
    }
}
