/*
 * Defines a bill of material line row: one component stock and quantity, with a SortOrder, under a
 * header identified by StockBillOfMaterial. Its extra columns match the header's. SetStock fills
 * Stock and those columns from a stock record, and CheckValidAndSetLastError rejects a line whose
 * Stock is still 0.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBillOfMaterialLineDR : VeldazoDR
{
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("StockBillOfMaterial", SqlDbType.Int),
        new VeldazoDBColumn("SortOrder", SqlDbType.Int, 0, false),
        new VeldazoDBColumn("Stock", SqlDbType.Int),
        new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false)
    };
    public StockBillOfMaterialLineDR(DataRow row) { Row = row; }
    public static void AddNonDBColumnsToTable(DataTable table)
    {
        VeldazoDR.AddColumnToTable(table, "StockCode", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockPowerbaseCode", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockBrand", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockFullDescription", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockManufactureMarking", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockUnitDescription", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));
    }
    public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    public int StockBillOfMaterial { get { return HelperObject.ObjectToInt(Row["StockBillOfMaterial"]); } set { Row["StockBillOfMaterial"] = value; } }
    public int SortOrder { get { return HelperObject.ObjectToInt(Row["SortOrder"]); } set { Row["SortOrder"] = value; } }
    /// <summary>
    /// Read only; Stock changes only through SetStock, which keeps the Stock-prefixed display
    /// columns in step with it.
    /// </summary>
    public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } }
    public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]); } set { Row["Quantity"] = value; } }

    /// <summary>
    /// Copies the stock's OID into Stock and its descriptive fields into the Stock-prefixed
    /// columns, the same way as the header's SetStock; the row needs the columns from
    /// AddNonDBColumnsToTable.
    /// </summary>
    public void SetStock(DataSet stockDS)
    {
        StockDR stockDR = new StockDR(stockDS);
        if (stockDR != null)
        {
            Row["Stock"] = stockDR.Oid;
            Row["StockCode"] = stockDR.Code;
            Row["StockPowerbaseCode"] = stockDR.PowerbaseCode;
            Row["StockBrand"] = stockDR.Brand;
            Row["StockFullDescription"] = stockDR.FullDescription;
            Row["StockDescriptionLineOne"] = stockDR.DescriptionLineOne;
            Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
            Row["StockUnitDescription"] = stockDR.UnitDescription;
            Row["StockStockControl"] = stockDR.StockControl;
        }
    }
    /// <summary>
    /// Resets LastError first so that earlier messages don't carry over. It then adds a line for
    /// each failed rule and throws an Exception holding the text if any were added. A line whose
    /// Stock is 0 throws with the component stock message; with a stock set, LastError stays empty
    /// and the method returns normally.
    /// </summary>
    public void CheckValidAndSetLastError()
    {
        LastError = "";
        if (Stock == 0)
            LastError = HelperString.AddLine(LastError, "The Component Stock must be set");

        if (LastError.Length > 0)
            throw new Exception(LastError);
    }
}

}
