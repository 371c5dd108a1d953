/*
 * Wraps a row linking a stock branch record to a bin location, with a sort order, a stock take
 * quantity and an entered flag, and a flag for a new label. Properties read and write the named
 * cells of the row directly.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBranchBinLocationDR : VeldazoDR
{
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("StockBranch", SqlDbType.Int),
        new VeldazoDBColumn("BinLocation", SqlDbType.Int),
        new VeldazoDBColumn("SortOrder", SqlDbType.Int),
        new VeldazoDBColumn("StockTakeQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("StockTakeQuantityEntered", SqlDbType.Bit),
        new VeldazoDBColumn("NewLabelRequired", SqlDbType.Bit)
    };
    public StockBranchBinLocationDR(DataRow row) { Row = row; }
    /// <summary>
    /// Built from a DataSet through the base constructor, unlike the row constructor above, which
    /// stores the given row directly.
    /// </summary>
    public StockBranchBinLocationDR(DataSet ds) : base(ds){}

    public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

    public int BinLocation { get { return HelperObject.ObjectToInt(Row["BinLocation"]); } set { Row["BinLocation"] = value; } }
    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    public int SortOrder { get { return HelperObject.ObjectToInt(Row["SortOrder"]); } set { Row["SortOrder"] = value; } }
    public int StockBranch { get { return HelperObject.ObjectToInt(Row["StockBranch"]); } set { Row["StockBranch"] = value; } }
    public decimal StockTakeQuantity { get { return HelperObject.ObjectToDecimal(Row["StockTakeQuantity"]); } set { Row["StockTakeQuantity"] = value; } }
    public bool StockTakeQuantityEntered { get { return HelperObject.ObjectToBool(Row["StockTakeQuantityEntered"]); } set { Row["StockTakeQuantityEntered"] = value; } }
    public bool NewLabelRequired { get { return HelperObject.ObjectToBool(Row["NewLabelRequired"]); } set { Row["NewLabelRequired"] = value; } }
    /// <summary>
    /// Fixed at true without looking at the row, so every bin location row reports that it can be
    /// deleted.
    /// </summary>
    public bool CanDelete { get { return true; } }
}

}
