/*
 * Maps one fleet service history row to typed properties and builds an empty, single-row DataSet
 * for it. The row holds both the database columns from DBColumnDefinitions and four string columns
 * that exist only in the DataTable; the read-only Code properties read those, and
 * AddNonDBColumnsToTable is what creates them. ConstructDataSet adds both sets of columns to a
 * table named FleetServiceHistory, so a wrapper over that table's row can use every property,
 * while on a row whose table lacks the extra columns the Code getters throw ArgumentException.
 */
using System;
using System.Data;

namespace Veldazo
{
public class FleetServiceHistoryDR : VeldazoDR
{
    public FleetServiceHistoryDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Hands the base class the static column list, which covers only the database columns and none
    /// of the four Code columns.
    /// </summary>
    public override VeldazoDBColumn[] GetColumnDefinitions
    {
        get
        {
                return DBColumnDefinitions;
        }
    }

    // Render Column Properties

    #region Column Properties


    public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}
public int FleetServiceType
{
    get
    {
        return HelperObject.ObjectToInt(Row["FleetServiceType"]);
    }
    set
    {
        Row["FleetServiceType"] = value;

    }
}
public int Truck
{
    get
    {
        return HelperObject.ObjectToInt(Row["Truck"]);
    }
    set
    {
        Row["Truck"] = value;

    }
}
public int SalesOrder
{
    get
    {
        return HelperObject.ObjectToInt(Row["SalesOrder"]);
    }
    set
    {
        Row["SalesOrder"] = value;

    }
}
/// <summary>
/// Staff, ScheduledDate and ServiceDate are defined with true as the fourth argument, yet their
/// setters take a non-nullable int or DateTime, so null can only be written by assigning
/// DBNull.Value to Row directly.
/// </summary>
public int Staff
{
    get
    {
        return HelperObject.ObjectToInt(Row["Staff"]);
    }
    set
    {
        Row["Staff"] = value;

    }
}
public DateTime ScheduledDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["ScheduledDate"]);
    }
    set
    {
        Row["ScheduledDate"] = value;

    }
}
public int ScheduledHours
{
    get
    {
        return HelperObject.ObjectToInt(Row["ScheduledHours"]);
    }
    set
    {
        Row["ScheduledHours"] = value;

    }
}
public DateTime ServiceDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["ServiceDate"]);
    }
    set
    {
        Row["ServiceDate"] = value;

    }
}
public int ActualHours
{
    get
    {
        return HelperObject.ObjectToInt(Row["ActualHours"]);
    }
    set
    {
        Row["ActualHours"] = value;

    }
}
/// <summary>
/// Declared below as VarChar with length 4000; the setter passes the string through unchanged and
/// checks no length.
/// </summary>
public string Notes
{
    get
    {
        return HelperObject.ObjectToString(Row["Notes"]);
    }
    set
    {
        Row["Notes"] = value;

    }
}
/// <summary>
/// Read-only and absent from DBColumnDefinitions: the value lives only in the DataTable column
/// added by AddNonDBColumnsToTable, so it is filled by whatever loads the table, not by any setter
/// here.
/// </summary>
public string FleetServiceTypeCode
{
    get
    {
        return HelperObject.ObjectToString(Row["FleetServiceTypeCode"]);
    }
}
public string TruckCode
{
    get
    {
        return HelperObject.ObjectToString(Row["TruckCode"]);
    }
}
public string SalesOrderCode
{
    get
    {
        return HelperObject.ObjectToString(Row["SalesOrderCode"]);
    }
}
public string StaffCode
{
    get
    {
        return HelperObject.ObjectToString(Row["StaffCode"]);
    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
           new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
          ,new VeldazoDBColumn("FleetServiceType", SqlDbType.Int, 0, false)
          ,new VeldazoDBColumn("Truck", SqlDbType.Int, 0, false)
          ,new VeldazoDBColumn("SalesOrder", SqlDbType.Int, 0, false)
          ,new VeldazoDBColumn("Staff", SqlDbType.Int, 0, true) // Allow DB Nulls
          ,new VeldazoDBColumn("ScheduledDate", SqlDbType.DateTime, 0, true) // Allow DB Nulls
          ,new VeldazoDBColumn("ScheduledHours", SqlDbType.Int, 0, false)
          ,new VeldazoDBColumn("ServiceDate", SqlDbType.DateTime, 0, true) // Allow DB Nulls
          ,new VeldazoDBColumn("ActualHours", SqlDbType.Int, 0, false)
          ,new VeldazoDBColumn("Notes", SqlDbType.VarChar, 4000, true)
      
    };
    #endregion

    #region Static Methods

    /// <summary>
    /// Returns a DataSet that holds one table and one blank row, ready to be wrapped by
    /// FleetServiceHistoryDR.
    /// </summary>
    public static DataSet ConstructDataSet()
    {
        DataSet ds = new DataSet();

        DataTable dt = new DataTable("FleetServiceHistory");

        // Database columns come first, then the Code columns, and both are added before NewRow so
        // the new row is built against the full schema.
        AddColumnsToTable(dt, DBColumnDefinitions );
        AddNonDBColumnsToTable(dt);

        // NewRow only creates a detached row; Rows.Add attaches it, which leaves the table with
        // exactly one row in the Added state.
        DataRow dr = dt.NewRow();

        dt.Rows.Add(dr);

        ds.Tables.Add(dt);

        return ds;
    }

        /// <summary>
        /// Adds the four string columns that the read-only Code properties read; none of them
        /// appears in DBColumnDefinitions, so they are not part of the schema that
        /// GetColumnDefinitions reports.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            VeldazoDR.AddColumnToTable(table, "FleetServiceTypeCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "SalesOrderCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StaffCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "TruckCode", typeof(string));
        }

    #endregion



}
}
