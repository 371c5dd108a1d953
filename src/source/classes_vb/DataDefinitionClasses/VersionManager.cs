/*
 * Wraps a version manager settings row holding references to several letter masters and two
 * printer URL strings, exposed as typed properties over the DataRow. Properties read through
 * HelperObject and write straight into the row; only Oid has no setter. The DataSet constructor
 * passes the set to the base class rather than assigning Row itself.
 */
using System.Data;

namespace Veldazo
{
public class VersionManagerDR : VeldazoDR
{
    public VersionManagerDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Sets nothing itself; the DataSet goes straight to the base constructor.
    /// </summary>
    public VersionManagerDR(DataSet ds)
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
/// <summary>
/// The letter master properties store plain ints; nothing here checks that the number refers to an
/// existing row.
/// </summary>
public int ReleaseLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["ReleaseLetterMaster"]);
    }
    set
    {
        Row["ReleaseLetterMaster"] = value;

    }
}
public int JobCoverSheetLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["JobCoverSheetLetterMaster"]);
    }
    set
    {
        Row["JobCoverSheetLetterMaster"] = value;

    }
}
public int CDLabelLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["CDLabelLetterMaster"]);
    }
    set
    {
        Row["CDLabelLetterMaster"] = value;

    }
}
/// <summary>
/// Kept as a plain string with a declared VarChar length of 70, and the setter checks neither
/// length nor format; AddressLabelPrinterURL is handled the same way.
/// </summary>
public string CDPrinterURL
{
    get
    {
        return HelperObject.ObjectToString(Row["CDPrinterURL"]);
    }
    set
    {
        Row["CDPrinterURL"] = value;

    }
}
public int RelicenseLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["RelicenseLetterMaster"]);
    }
    set
    {
        Row["RelicenseLetterMaster"] = value;

    }
}
public int ReleaseCheckListLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["ReleaseCheckListLetterMaster"]);
    }
    set
    {
        Row["ReleaseCheckListLetterMaster"] = value;

    }
}
public string AddressLabelPrinterURL
{
    get
    {
        return HelperObject.ObjectToString(Row["AddressLabelPrinterURL"]);
    }
    set
    {
        Row["AddressLabelPrinterURL"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
          new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
         ,new VeldazoDBColumn("ReleaseLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("JobCoverSheetLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("CDLabelLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("CDPrinterURL", SqlDbType.VarChar, 70)
        ,new VeldazoDBColumn("RelicenseLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("ReleaseCheckListLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("AddressLabelPrinterURL", SqlDbType.VarChar, 70)
      
    };
    #endregion


}
}
