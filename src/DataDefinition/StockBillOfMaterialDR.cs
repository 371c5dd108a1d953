/*
 * Defines a bill of material header row and builds the two-table DataSet that holds it with its
 * lines. The header wraps a DataRow with typed properties. SetStock copies a stock record's key
 * and descriptive fields into the row, and PopulateCalculatedField fills in defaults.
 * ConstructDataSet pairs the header table, which starts with one blank row, with an empty line
 * table whose columns StockBillOfMaterialLineDR describes.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBillOfMaterialDR : VeldazoDR
{
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
        new VeldazoDBColumn("Description", SqlDbType.VarChar, 70),
        new VeldazoDBColumn("Stock", SqlDbType.Int),
        new VeldazoDBColumn("Branch", SqlDbType.Int),
        new VeldazoDBColumn("Quantity", SqlDbType.Decimal),
        new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
        new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255)
    };
    public StockBillOfMaterialDR(DataRow row) { Row = row; }
    public StockBillOfMaterialDR(DataSet ds) : base(ds){}
    /// <summary>
    /// Adds columns that are not in DBColumnDefinitions; they carry copies of the chosen stock's
    /// display fields, written by SetStock.
    /// </summary>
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
    public string Code { get { return HelperObject.ObjectToString(Row["Code"]); } set { Row["Code"] = value; } }
    public string Description { get { return HelperObject.ObjectToString(Row["Description"]); } set { Row["Description"] = value; } }
    /// <summary>
    /// Stock has no setter here; it changes only through SetStock, which updates the matching
    /// display columns at the same time.
    /// </summary>
    public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } }
    public int Branch { get { return HelperObject.ObjectToInt(Row["Branch"]); } set { Row["Branch"] = value; } }
    public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]); } set { Row["Quantity"] = value; } }
    public DateTime EnteredDateTime { get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); } set { Row["EnteredDateTime"] = value; } }
    public int EnteredByStaff { get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); } set { Row["EnteredByStaff"] = value; } }
    public string InternalNotes { get { return HelperObject.ObjectToString(Row["InternalNotes"]); } set { Row["InternalNotes"] = value; } }
    /// <summary>
    /// Reads the stock record from stockDS through StockDR and copies its OID into Stock and its
    /// code, brand, descriptions, marking, unit and stock control into the Stock-prefixed columns.
    /// The row therefore needs the columns from AddNonDBColumnsToTable, or the DataRow indexer
    /// throws on the unknown names.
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

    public static DataSet ConstructDataSet()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable("StockBillOfMaterial");
        StockBillOfMaterialDR.AddColumnsToTable(dt, DBColumnDefinitions);        StockBillOfMaterialDR.AddNonDBColumnsToTable(dt);
        // The header table starts with exactly one empty row to edit, while the line table built
        // below starts with no rows.
        dt.Rows.Add(dt.NewRow());
        ds.Tables.Add(dt);
        
        dt = new DataTable("StockBillOfMaterialLine");
        VeldazoDR.AddColumnsToTable(dt, StockBillOfMaterialLineDR.DBColumnDefinitions);        StockBillOfMaterialLineDR.AddNonDBColumnsToTable(dt);
        ds.Tables.Add(dt);
        
        return ds;
    }
    /// <summary>
    /// Fills two defaults on the header. An EnteredDateTime that reads as DateTime.MinValue becomes
    /// the current local time, and an empty Code takes the value of StockCode. StockCode is written
    /// by SetStock, so calling SetStock first lets a header with no code of its own take the chosen
    /// stock's code.
    /// </summary>
    public static void PopulateCalculatedField(DataSet dataSet){
        StockBillOfMaterialDR dr = new StockBillOfMaterialDR(dataSet);
        if(dr.EnteredDateTime == DateTime.MinValue){
            dr.EnteredDateTime = DateTime.Now;
        }
        if(string.IsNullOrEmpty(dr.Code)){
            dr.Code = HelperObject.ObjectToString(dr.Row["StockCode"]);
        }
    }
}

}
