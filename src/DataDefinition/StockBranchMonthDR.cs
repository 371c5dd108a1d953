/*
 * Wraps one month's movement totals for a stock branch row, along with the month-end average cost
 * and sold receivable value, keyed by StockBranch and GLMonthEndDate. Properties read and write
 * each cell, and ChangedQuantity adds the quantity columns into one net movement figure.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
public class StockBranchMonthDR : VeldazoDR
{
    /// <summary>
    /// Columns are listed alphabetically, so OID and OptimisticLockField sit in the middle of the
    /// array rather than first.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
        new VeldazoDBColumn("AdjustmentQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("DispatchedOutQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("GLMonthEndDate", SqlDbType.DateTime),
        new VeldazoDBColumn("MonthEndAverageCost", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("PurchasedQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ReceivedInQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("SoldQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("SoldReceivableValue", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("StockBranch", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("TransferInQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("TransferOutConfirmedQuantity", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("TransferOutTransitQuantity", SqlDbType.Decimal, 0, false)
    };
    public StockBranchMonthDR(DataRow row) { Row = row; }

    public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

    public decimal AdjustmentQuantity { get { return HelperObject.ObjectToDecimal(Row["AdjustmentQuantity"]); } set { Row["AdjustmentQuantity"] = value; } }
    public decimal DispatchedOutQuantity { get { return HelperObject.ObjectToDecimal(Row["DispatchedOutQuantity"]); } set { Row["DispatchedOutQuantity"] = value; } }
    public DateTime GLMonthEndDate { get { return HelperObject.ObjectToDateTime(Row["GLMonthEndDate"]); } set { Row["GLMonthEndDate"] = value; } }
    public decimal MonthEndAverageCost { get { return HelperObject.ObjectToDecimal(Row["MonthEndAverageCost"]); } set { Row["MonthEndAverageCost"] = value; } }
    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    /// <summary>
    /// Cast directly rather than through HelperObject, so a DBNull cell throws
    /// InvalidCastException.
    /// </summary>
    public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
    public decimal PurchasedQuantity { get { return HelperObject.ObjectToDecimal(Row["PurchasedQuantity"]); } set { Row["PurchasedQuantity"] = value; } }
    public decimal ReceivedInQuantity { get { return HelperObject.ObjectToDecimal(Row["ReceivedInQuantity"]); } set { Row["ReceivedInQuantity"] = value; } }
    public decimal SoldQuantity { get { return HelperObject.ObjectToDecimal(Row["SoldQuantity"]); } set { Row["SoldQuantity"] = value; } }
    public decimal SoldReceivableValue { get { return HelperObject.ObjectToDecimal(Row["SoldReceivableValue"]); } set { Row["SoldReceivableValue"] = value; } }
    public int StockBranch { get { return HelperObject.ObjectToInt(Row["StockBranch"]); } set { Row["StockBranch"] = value; } }
    public decimal TransferInQuantity { get { return HelperObject.ObjectToDecimal(Row["TransferInQuantity"]); } set { Row["TransferInQuantity"] = value; } }
    public decimal TransferOutConfirmedQuantity { get { return HelperObject.ObjectToDecimal(Row["TransferOutConfirmedQuantity"]); } set { Row["TransferOutConfirmedQuantity"] = value; } }
    public decimal TransferOutTransitQuantity { get { return HelperObject.ObjectToDecimal(Row["TransferOutTransitQuantity"]); } set { Row["TransferOutTransitQuantity"] = value; } }
    /// <summary>
    /// Adds all eight quantity columns as stored, with no sign changes. The sold, dispatched and
    /// transfer-out quantities lower the total only if they are stored as negative values. For
    /// example, ReceivedInQuantity 10, SoldQuantity -4 and TransferOutConfirmedQuantity -2, with
    /// the rest 0, give 4. MonthEndAverageCost and SoldReceivableValue are left out.
    /// </summary>
    public decimal ChangedQuantity { get { return ReceivedInQuantity + PurchasedQuantity + TransferInQuantity + TransferOutTransitQuantity + TransferOutConfirmedQuantity + SoldQuantity + AdjustmentQuantity + DispatchedOutQuantity; } }
}

}
