/*
 * Describes the StockBarcode table as an array of column definitions and wraps one DataRow of it
 * with typed properties that read and write named cells. ConstructDataSet builds a DataSet with
 * that table, one blank row, and some extra stock description columns.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBarcodeDR : VeldazoDR
{
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("Stock", SqlDbType.Int),
        new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
        new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false)
    };
    public StockBarcodeDR(DataRow row) { Row = row; }

    public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

    public string Code { get { return HelperObject.ObjectToString(Row["Code"]); } set { Row["Code"] = value; } }
    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    /// <summary>
    /// Unlike the other getters, this casts directly, so the cell must hold a boxed int; a DBNull
    /// value throws InvalidCastException.
    /// </summary>
    public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
    public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]); } set { Row["Quantity"] = value; } }
    public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } set { Row["Stock"] = value; } }

    public static DataSet ConstructDataSet()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable("StockBarcode");
        StockBarcodeDR.AddColumnsToTable(dt, DBColumnDefinitions);
        // The extra columns come from StockBillOfMaterialDR, so this table gets the same
        // StockCode, StockBrand and related Stock-prefixed columns as a bill of material header.
        StockBillOfMaterialDR.AddNonDBColumnsToTable(dt);
        dt.Rows.Add(dt.NewRow());
        ds.Tables.Add(dt);
        return ds;
    }
}

}
