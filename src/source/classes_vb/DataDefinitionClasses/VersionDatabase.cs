/*
 * Wraps a version database row, exposing a description, a VersionServer reference, a first license
 * number, a license count and an expiry date as typed properties over the DataRow. One constructor
 * takes an existing row; the other passes a DataSet to the base constructor instead of setting Row
 * here.
 */
using System;
using System.Data;

namespace Veldazo
{
public class VersionDatabaseDR : VeldazoDR
{
    public VersionDatabaseDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Sets nothing itself; the DataSet goes straight to the base constructor.
    /// </summary>
    public VersionDatabaseDR(DataSet ds)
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
public int VersionServer
{
    get
    {
        return HelperObject.ObjectToInt(Row["VersionServer"]);
    }
    set
    {
        Row["VersionServer"] = value;

    }
}
/// <summary>
/// FirstLicenseNo and CountLicenses are the only columns here defined with false as the fourth
/// argument; the other editable columns use shorter constructor forms.
/// </summary>
public int FirstLicenseNo
{
    get
    {
        return HelperObject.ObjectToInt(Row["FirstLicenseNo"]);
    }
    set
    {
        Row["FirstLicenseNo"] = value;

    }
}
public int CountLicenses
{
    get
    {
        return HelperObject.ObjectToInt(Row["CountLicenses"]);
    }
    set
    {
        Row["CountLicenses"] = value;

    }
}
/// <summary>
/// The setter takes a non-nullable DateTime, so clearing the expiry needs DBNull.Value written to
/// Row directly.
/// </summary>
public DateTime ExpiryDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["ExpiryDate"]);
    }
    set
    {
        Row["ExpiryDate"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
           new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
          ,new VeldazoDBColumn("Description", SqlDbType.VarChar, 255)
        ,new VeldazoDBColumn("VersionServer", SqlDbType.Int)
        ,new VeldazoDBColumn("FirstLicenseNo", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("CountLicenses", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("ExpiryDate", SqlDbType.DateTime)
      
    };
    #endregion


}
}
