/*
 * Wraps one stock-per-branch row holding cost, order, reorder, reserve, stock take and on-hand
 * figures, with typed properties over its cells. AddNonDBColumnsToTable adds columns outside
 * DBColumnDefinitions for sales history, rebate percentages, category, group, stock and branch
 * descriptions. The read-only properties after the database ones read those cells but never write
 * them. ReasonableCostPrice is the one value kept in the object instead of the row.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBranchDR : VeldazoDR
{
    /// <summary>
    /// Database columns, as opposed to those added by AddNonDBColumnsToTable; GetColumnDefinitions
    /// returns this array.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("Stock", SqlDbType.Int),
        new VeldazoDBColumn("Branch", SqlDbType.Int),
        new VeldazoDBColumn("CurrentAverageCost", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("LastSaleDate", SqlDbType.DateTime),
        new VeldazoDBColumn("LastShouldOrderQuantityDate", SqlDbType.DateTime),
        new VeldazoDBColumn("OnOrderQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("PendingOrderQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ReorderLevel", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ReorderQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ShouldOrderQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ReservedQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("StockTake", SqlDbType.Int),
        new VeldazoDBColumn("LastStockTakeDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("StockTakeExpectedQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("OnHand", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("MaxQuantity", SqlDbType.Decimal, 0, false),
    };
    /// <summary>
    /// Each constructor sets reasonableCostPrice to 0 while the row keeps its cells, so a fresh
    /// wrapper over an existing row starts that price again at 0.
    /// </summary>
    public StockBranchDR(DataRow row) { Row = row; reasonableCostPrice = 0; }
    public StockBranchDR(DataSet ds) : base(ds) { reasonableCostPrice = 0; }
    public StockBranchDR(DataTable dt) : base(dt) { reasonableCostPrice = 0; }

    /// <summary>
    /// The first fifteen columns go through VeldazoDR.AddColumnToTable and the rest straight
    /// through DataColumnCollection.Add. That method throws DuplicateNameException when a column of
    /// that name already exists, so this can run only once per table.
    /// </summary>
    public static void AddNonDBColumnsToTable(DataTable table)
    {
        // Sales totals for the last 3, 6, 9 and 12 months, returned by read-only properties
        // further down.
        VeldazoDR.AddColumnToTable(table, "AccountingQuantity", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "Last3MonthSales", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "Last6MonthSales", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "Last9MonthSales", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "Last12MonthSales", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "YearEndAdjustPercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "RebatePercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "UnqualifiedRebatePercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "QualifiedRebatePercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "MarketingRebatePercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "PointsRebatePercent", typeof(decimal));
        VeldazoDR.AddColumnToTable(table, "StockCategoryCode", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockCategoryDescription", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockGroupCode", typeof(string));
        VeldazoDR.AddColumnToTable(table, "StockGroupDescription", typeof(string));
        table.Columns.Add(new DataColumn("StockCode", typeof(string)));
        table.Columns.Add(new DataColumn("StockBrand", typeof(string)));
        table.Columns.Add(new DataColumn("StockDescriptionLineOne", typeof(string)));
        // Brand and description in a single column, read by StockBrandAndDescription; nothing in
        // this class builds it from StockBrand and StockDescriptionLineOne.
        table.Columns.Add(new DataColumn("StockBrandAndDescription", typeof(string)));
        table.Columns.Add(new DataColumn("StockManufactureMarking", typeof(string)));
        table.Columns.Add(new DataColumn("StockUnitDescription", typeof(string)));
        // Typed as the enum; StockStockControl reads it back by converting to int and casting to
        // enumStockControl.
        table.Columns.Add(new DataColumn("StockStockControl", typeof(enumStockControl)));
        table.Columns.Add(new DataColumn("StockSellingPrice", typeof(decimal)));
        // Stored as int and cast to enumStockKeyProductIndicator by the property that reads it.
        table.Columns.Add(new DataColumn("StockKeyProductIndicator", typeof(int)));
        // The OnOrderPlusPendingQuantity property doesn't read this column; it adds the two
        // database columns itself.
        table.Columns.Add(new DataColumn("OnOrderPlusPendingQuantity", typeof(decimal)));
        table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
        table.Columns.Add(new DataColumn("BranchDescription", typeof(string)));
    }

    public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

    public int Branch { get { return HelperObject.ObjectToInt(Row["Branch"]); } set { Row["Branch"] = value; } }
    public decimal CurrentAverageCost { get { return HelperObject.ObjectToDecimal(Row["CurrentAverageCost"]); } set { Row["CurrentAverageCost"] = value; } }
    public DateTime LastSaleDate { get { return HelperObject.ObjectToDateTime(Row["LastSaleDate"]); } set { Row["LastSaleDate"] = value; } }
    public DateTime LastShouldOrderQuantityDate { get { return HelperObject.ObjectToDateTime(Row["LastShouldOrderQuantityDate"]); } set { Row["LastShouldOrderQuantityDate"] = value; } }
    public DateTime LastStockTakeDateTime { get { return HelperObject.ObjectToDateTime(Row["LastStockTakeDateTime"]); } set { Row["LastStockTakeDateTime"] = value; } }
    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    public decimal OnOrderQuantity { get { return HelperObject.ObjectToDecimal(Row["OnOrderQuantity"]); } set { Row["OnOrderQuantity"] = value; } }
    /// <summary>
    /// Cast directly rather than through HelperObject, so the cell must hold a boxed int; a DBNull
    /// value throws InvalidCastException.
    /// </summary>
    public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
    public decimal PendingOrderQuantity { get { return HelperObject.ObjectToDecimal(Row["PendingOrderQuantity"]); } set { Row["PendingOrderQuantity"] = value; } }
    public decimal ReorderLevel { get { return HelperObject.ObjectToDecimal(Row["ReorderLevel"]); } set { Row["ReorderLevel"] = value; } }
    public decimal ReorderQuantity { get { return HelperObject.ObjectToDecimal(Row["ReorderQuantity"]); } set { Row["ReorderQuantity"] = value; } }
    public decimal MaxQuantity { get { return HelperObject.ObjectToDecimal(Row["MaxQuantity"]); } set { Row["MaxQuantity"] = value; } }
    public decimal ShouldOrderQuantity { get { return HelperObject.ObjectToDecimal(Row["ShouldOrderQuantity"]); } set { Row["ShouldOrderQuantity"] = value; } }
    public decimal ReservedQuantity { get { return HelperObject.ObjectToDecimal(Row["ReservedQuantity"]); } set { Row["ReservedQuantity"] = value; } }
    public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } set { Row["Stock"] = value; } }
    public int StockTake { get { return HelperObject.ObjectToInt(Row["StockTake"]); } set { Row["StockTake"] = value; } }
    public decimal StockTakeExpectedQuantity { get { return HelperObject.ObjectToDecimal(Row["StockTakeExpectedQuantity"]); } set { Row["StockTakeExpectedQuantity"] = value; } }
    public decimal OnHand { get { return HelperObject.ObjectToDecimal(Row["OnHand"]); } set { Row["OnHand"] = value; } }
    /// <summary>
    /// Computed on each read from the two database columns, not from the non-database column of the
    /// same name; for example, OnOrderQuantity 5 and PendingOrderQuantity 3 give 8.
    /// </summary>
    public decimal OnOrderPlusPendingQuantity { get { return HelperObject.ObjectToDecimal(Row["OnOrderQuantity"]) + HelperObject.ObjectToDecimal(Row["PendingOrderQuantity"]); } }

    //Variable
    public string StockCode { get { return HelperObject.ObjectToString(Row["StockCode"]); } }
    /// <summary>
    /// These getters read the columns added by AddNonDBColumnsToTable and have no setters, so the
    /// values must be placed in the row by code outside this class.
    /// </summary>
    public string StockBrand { get { return HelperObject.ObjectToString(Row["StockBrand"]); } }
    public string StockDescriptionLineOne { get { return HelperObject.ObjectToString(Row["StockDescriptionLineOne"]); } }
    public string StockBrandAndDescription { get { return HelperObject.ObjectToString(Row["StockBrandAndDescription"]); } }
    public string StockManufactureMarking { get { return HelperObject.ObjectToString(Row["StockManufactureMarking"]); } }
    public string StockUnitDescription { get { return HelperObject.ObjectToString(Row["StockUnitDescription"]); } }
    public decimal StockSellingPrice { get { return HelperObject.ObjectToDecimal(Row["StockSellingPrice"]); } }
    public string StockCategoryCode { get { return HelperObject.ObjectToString(Row["StockCategoryCode"]); } }
    public string StockCategoryDescription { get { return HelperObject.ObjectToString(Row["StockCategoryDescription"]); } }
    public string StockGroupCode { get { return HelperObject.ObjectToString(Row["StockGroupCode"]); } }
    public string StockGroupDescription { get { return HelperObject.ObjectToString(Row["StockGroupDescription"]); } }
    /// <summary>
    /// Converts the cell to int and then casts to the enum; a C# enum cast does not check that the
    /// number is a defined member.
    /// </summary>
    public enumStockControl StockStockControl { get { return (enumStockControl)HelperObject.ObjectToInt(Row["StockStockControl"]); } }
    public string BranchCode { get { return HelperObject.ObjectToString(Row["BranchCode"]); } }
    public string BranchDescription { get { return HelperObject.ObjectToString(Row["BranchDescription"]); } }
    public enumStockKeyProductIndicator StockKeyProductIndicator { get { return (enumStockKeyProductIndicator)HelperObject.ObjectToInt(Row["StockKeyProductIndicator"]); } }
    public decimal YearEndAdjustPercent { get { return HelperObject.ObjectToDecimal(Row["YearEndAdjustPercent"]); } }
    /// <summary>
    /// The StockGroup-prefixed rebate properties read columns without that prefix: RebatePercent
    /// and its siblings, as added by AddNonDBColumnsToTable.
    /// </summary>
    public decimal StockGroupRebatePercent { get { return HelperObject.ObjectToDecimal(Row["RebatePercent"]); } }
    public decimal StockGroupUnqualifiedRebatePercent { get { return HelperObject.ObjectToDecimal(Row["UnqualifiedRebatePercent"]); } }
    public decimal StockGroupQualifiedRebatePercent { get { return HelperObject.ObjectToDecimal(Row["QualifiedRebatePercent"]); } }
    public decimal StockGroupMarketingRebatePercent { get { return HelperObject.ObjectToDecimal(Row["MarketingRebatePercent"]); } }
    public decimal StockGroupPointsRebatePercent { get { return HelperObject.ObjectToDecimal(Row["PointsRebatePercent"]); } }
    public decimal AccountingQuantity { get { return HelperObject.ObjectToDecimal(Row["AccountingQuantity"]); } }
    public decimal Last3MonthSales { get { return HelperObject.ObjectToDecimal(Row["Last3MonthSales"]); } }
    public decimal Last6MonthSales { get { return HelperObject.ObjectToDecimal(Row["Last6MonthSales"]); } }
    public decimal Last9MonthSales { get { return HelperObject.ObjectToDecimal(Row["Last9MonthSales"]); } }
    public decimal Last12MonthSales { get { return HelperObject.ObjectToDecimal(Row["Last12MonthSales"]); } }
    /// <summary>
    /// Held only in this object and not among the row's columns, so anything reading the row never
    /// sees it, and it is gone once the wrapper is discarded.
    /// </summary>
    private decimal reasonableCostPrice;
    public decimal ReasonableCostPrice { get { return reasonableCostPrice; } set { reasonableCostPrice = value; } }
}

}
