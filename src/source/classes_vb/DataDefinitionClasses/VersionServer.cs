/*
 * Wraps a version server row, exposing its active flag, code, description, entity reference,
 * previous and current version numbers, two release dates and a license renewal contact as typed
 * properties over the DataRow. Getters convert through HelperObject and setters write straight
 * into the row; Oid is read-only. Besides the row constructor, a DataSet constructor hands the set
 * to the base class.
 */
using System;
using System.Data;

namespace Veldazo
{
public class VersionServerDR : VeldazoDR
{
    public VersionServerDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Sets nothing itself; the DataSet goes straight to the base constructor.
    /// </summary>
    public VersionServerDR(DataSet ds)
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


    public bool Active
{
    // Read through ObjectToBool from a column declared as Bit.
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
public int Entity
{
    get
    {
        return HelperObject.ObjectToInt(Row["Entity"]);
    }
    set
    {
        Row["Entity"] = value;

    }
}
/// <summary>
/// PreviousVersionNo and CurrentVersionNo are separate columns: setting CurrentVersionNo does not
/// move the old value into PreviousVersionNo, so both must be written when both should change.
/// </summary>
public int PreviousVersionNo
{
    get
    {
        return HelperObject.ObjectToInt(Row["PreviousVersionNo"]);
    }
    set
    {
        Row["PreviousVersionNo"] = value;

    }
}
public int CurrentVersionNo
{
    get
    {
        return HelperObject.ObjectToInt(Row["CurrentVersionNo"]);
    }
    set
    {
        Row["CurrentVersionNo"] = value;

    }
}
/// <summary>
/// The setters of both release dates take a non-nullable DateTime, so neither property can clear
/// its column.
/// </summary>
public DateTime CurrentVersionReleaseDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["CurrentVersionReleaseDate"]);
    }
    set
    {
        Row["CurrentVersionReleaseDate"] = value;

    }
}
public DateTime LastVersionReleaseDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["LastVersionReleaseDate"]);
    }
    set
    {
        Row["LastVersionReleaseDate"] = value;

    }
}
public int LicenseRenewalContactPoint
{
    get
    {
        return HelperObject.ObjectToInt(Row["LicenseRenewalContactPoint"]);
    }
    set
    {
        Row["LicenseRenewalContactPoint"] = value;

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



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
           new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
          ,new VeldazoDBColumn("Active", SqlDbType.Bit)
        ,new VeldazoDBColumn("Code", SqlDbType.VarChar, 70)
        ,new VeldazoDBColumn("Description", SqlDbType.VarChar, 255)
        ,new VeldazoDBColumn("Entity", SqlDbType.Int)
        ,new VeldazoDBColumn("PreviousVersionNo", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("CurrentVersionNo", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("CurrentVersionReleaseDate", SqlDbType.DateTime)
        ,new VeldazoDBColumn("LastVersionReleaseDate", SqlDbType.DateTime)
        ,new VeldazoDBColumn("LicenseRenewalContactPoint", SqlDbType.Int)
      
    };
    #endregion


}
}
