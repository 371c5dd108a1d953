/*
 * Wraps a version note row, exposing its VersionSystem reference, completion date and three
 * free-text fields as typed properties over the DataRow. Getters convert through HelperObject and
 * setters write straight into the row; Oid is read-only. The DataSet constructor defers to the
 * base class instead of assigning Row.
 */
using System;
using System.Data;

namespace Veldazo
{
public class VersionNoteDR : VeldazoDR
{
    public VersionNoteDR(DataRow row)
    {
        Row = row;
    }

    public VersionNoteDR(DataSet ds)
        : base(ds)
    {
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


    public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}
public int VersionSystem
{
    get
    {
        return HelperObject.ObjectToInt(Row["VersionSystem"]);
    }
    set
    {
        Row["VersionSystem"] = value;

    }
}
/// <summary>
/// The setter takes a non-nullable DateTime, so the column can only be cleared by writing
/// DBNull.Value to Row directly.
/// </summary>
public DateTime CompleteDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["CompleteDate"]);
    }
    set
    {
        Row["CompleteDate"] = value;

    }
}
/// <summary>
/// Declared with VarChar lengths of 2000, 2000 and 1000 for the three text fields; the setters pass
/// strings through without trimming or checking length.
/// </summary>
public string DetailsOfChange
{
    get
    {
        return HelperObject.ObjectToString(Row["DetailsOfChange"]);
    }
    set
    {
        Row["DetailsOfChange"] = value;

    }
}
public string WhyDetailsMade
{
    get
    {
        return HelperObject.ObjectToString(Row["WhyDetailsMade"]);
    }
    set
    {
        Row["WhyDetailsMade"] = value;

    }
}
public string WhereToFindDetails
{
    get
    {
        return HelperObject.ObjectToString(Row["WhereToFindDetails"]);
    }
    set
    {
        Row["WhereToFindDetails"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
           new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
          ,new VeldazoDBColumn("VersionSystem", SqlDbType.Int)
        ,new VeldazoDBColumn("CompleteDate", SqlDbType.DateTime)
        ,new VeldazoDBColumn("DetailsOfChange", SqlDbType.VarChar, 2000)
        ,new VeldazoDBColumn("WhyDetailsMade", SqlDbType.VarChar, 2000)
        ,new VeldazoDBColumn("WhereToFindDetails", SqlDbType.VarChar, 1000)
      
    };
    #endregion


}
}
