/*
 * Wraps a variable loan account type row as typed properties and carries its schema in the static
 * DBColumnDefinitions array. Its members mirror most of FixedLoanAccountTypeDR, including the same
 * enumFixedLoanEarlyTerminationMethod type for EarlyTerminationMethod, and add a code prefix and a
 * next-number column. Every getter converts through HelperObject and every setter writes directly
 * into the DataRow; only Oid is read-only.
 */
using System;
using System.Data;

namespace Veldazo
{
public class VariableLoanAccountTypeDR : VeldazoDR
{
    public VariableLoanAccountTypeDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Returns the shared static array, so all instances report the same column list.
    /// </summary>
    public override VeldazoDBColumn[] GetColumnDefinitions
    {
        get
        {
            return DBColumnDefinitions;
        }
    }

    // Render Column Properties

    #region Column Properties


    public int AccruedInterestBalanceSheetGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["AccruedInterestBalanceSheetGeneralLedgerAccount"]);
    }
    set
    {
        Row["AccruedInterestBalanceSheetGeneralLedgerAccount"] = value;

    }
}
public int AccruedInterestProfitAndLossGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["AccruedInterestProfitAndLossGeneralLedgerAccount"]);
    }
    set
    {
        Row["AccruedInterestProfitAndLossGeneralLedgerAccount"] = value;

    }
}
public int AdminFeeAccountTransactionType
{
    get
    {
        return HelperObject.ObjectToInt(Row["AdminFeeAccountTransactionType"]);
    }
    set
    {
        Row["AdminFeeAccountTransactionType"] = value;

    }
}
public int ChurnDays
{
    get
    {
        return HelperObject.ObjectToInt(Row["ChurnDays"]);
    }
    set
    {
        Row["ChurnDays"] = value;

    }
}
public int CollateralDischargeAccountTransactionType
{
    get
    {
        return HelperObject.ObjectToInt(Row["CollateralDischargeAccountTransactionType"]);
    }
    set
    {
        Row["CollateralDischargeAccountTransactionType"] = value;

    }
}
public decimal EarlyTerminationAdminFee
{
    get
    {
        return HelperObject.ObjectToDecimal(Row["EarlyTerminationAdminFee"]);
    }
    set
    {
        Row["EarlyTerminationAdminFee"] = value;

    }
}
/// <summary>
/// Any int in the column casts to the enum, even one with no defined member; the setter writes the
/// boxed enum value into the Int column.
/// </summary>
public enumFixedLoanEarlyTerminationMethod EarlyTerminationMethod
{
    get
    {
        return (enumFixedLoanEarlyTerminationMethod) HelperObject.ObjectToInt(Row["EarlyTerminationMethod"]);
    }
    set
    {
        Row["EarlyTerminationMethod"] = value;

    }
}
public int EarlyTerminationQuoteLetterMaster
{
    get
    {
        return HelperObject.ObjectToInt(Row["EarlyTerminationQuoteLetterMaster"]);
    }
    set
    {
        Row["EarlyTerminationQuoteLetterMaster"] = value;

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
/// <summary>
/// Declared below as VarChar with length 70; the setter passes the string through unchanged, so no
/// length check happens here.
/// </summary>
public string VariableLoanAccountCodePrefix
{
    get
    {
        return HelperObject.ObjectToString(Row["VariableLoanAccountCodePrefix"]);
    }
    set
    {
        Row["VariableLoanAccountCodePrefix"] = value;

    }
}
/// <summary>
/// A plain read and write of the stored int: nothing in this class increments or reserves the
/// number, so any counting is left to the caller.
/// </summary>
public int VariableLoanAccountNextNumber
{
    get
    {
        return HelperObject.ObjectToInt(Row["VariableLoanAccountNextNumber"]);
    }
    set
    {
        Row["VariableLoanAccountNextNumber"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
         new VeldazoDBColumn("AccruedInterestBalanceSheetGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AccruedInterestProfitAndLossGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AdminFeeAccountTransactionType", SqlDbType.Int)
        ,new VeldazoDBColumn("ChurnDays", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("CollateralDischargeAccountTransactionType", SqlDbType.Int)
        ,new VeldazoDBColumn("EarlyTerminationAdminFee", SqlDbType.Decimal, 0, false)
        ,new VeldazoDBColumn("EarlyTerminationMethod", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("EarlyTerminationQuoteLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
        ,new VeldazoDBColumn("VariableLoanAccountCodePrefix", SqlDbType.VarChar, 70)
        ,new VeldazoDBColumn("VariableLoanAccountNextNumber", SqlDbType.Int)
      
    };
    #endregion


}
}
