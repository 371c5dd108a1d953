/*
 * Wraps a fleet service type row, exposing its code, description, active flag, interval counts and
 * notes as typed properties over the DataRow, and builds a blank one-row DataSet for a new entry.
 * Getters convert through HelperObject and setters write values straight into the row. The static
 * DBColumnDefinitions array supplies the schema both to GetColumnDefinitions and to
 * ConstructDataSet.
 */
using System.Data;

namespace Veldazo
{
public class FleetServiceTypeDR : VeldazoDR
{
    public FleetServiceTypeDR(DataRow row)
    {
        Row = row;
    }

    public override VeldazoDBColumn[] GetColumnDefinitions
    {
        get
        {
            return DBColumnDefinitions;
        }
    }

    // Render Column Properties

    #region Column Properties


    public bool Active
{
    get
    {
        return HelperObject.ObjectToBool(Row["Active"]);
    }
    set
    {
        Row["Active"] = value;

    }
}
public string Code
{
    get
    {
        return HelperObject.ObjectToString(Row["Code"]);
    }
    set
    {
        Row["Code"] = value;

    }
}
public string Description
{
    get
    {
        return HelperObject.ObjectToString(Row["Description"]);
    }
    set
    {
        Row["Description"] = value;

    }
}
public int IntervalDays
{
    get
    {
        return HelperObject.ObjectToInt(Row["IntervalDays"]);
    }
    set
    {
        Row["IntervalDays"] = value;

    }
}
public int IntervalHours
{
    get
    {
        return HelperObject.ObjectToInt(Row["IntervalHours"]);
    }
    set
    {
        Row["IntervalHours"] = value;

    }
}
/// <summary>
/// Read-only, so the "OID" primary key cannot be changed through this wrapper.
/// </summary>
public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}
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



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
         new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
        ,new VeldazoDBColumn("Code", SqlDbType.VarChar, 70, false)
        ,new VeldazoDBColumn("Description", SqlDbType.VarChar, 255, false)
        ,new VeldazoDBColumn("Active", SqlDbType.Bit)
        ,new VeldazoDBColumn("IntervalHours", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("IntervalDays", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("Notes", SqlDbType.VarChar, 4000, true)
      
    };
    #endregion

    #region Static Methods

    public static DataSet ConstructDataSet()
    {
        DataSet ds = new DataSet();

        DataTable dt = new DataTable("FleetServiceType");

        // Only the database columns are added, unlike FleetServiceHistoryDR, because each property
        // here maps to one of them.
        AddColumnsToTable(dt, DBColumnDefinitions );

        // The row is created after the columns exist and then attached, leaving one blank row in
        // the Added state.
        DataRow dr = dt.NewRow();

        dt.Rows.Add(dr);

        ds.Tables.Add(dt);

        return ds;
    }
    #endregion


}
}
