/*
 * Wraps one DataRow describing a fixed loan account type and exposes each of its columns as a
 * typed property, while the static DBColumnDefinitions array lists the same columns with their SQL
 * types. Getters read Row by column name and pass the raw value through a HelperObject converter;
 * setters write the value straight back into that row, so each change is held by the DataRow
 * itself. The base class gets the schema through GetColumnDefinitions, which makes the static
 * array the one column list shared by every instance. Each property's column string must match a
 * column in the row's table, or the DataRow indexer throws ArgumentException.
 */
using System;
using System.Data;

namespace Veldazo
{
public class FixedLoanAccountTypeDR : VeldazoDR
{
    /// <summary>
    /// The wrapper keeps no values of its own: every property goes through Row, so the row passed
    /// here must come from a table that has all the columns named in this class.
    /// </summary>
    public FixedLoanAccountTypeDR(DataRow row)
    {
        Row = row;
    }

    /// <summary>
    /// Returns the shared static array, not a per-instance list, so every FixedLoanAccountTypeDR
    /// reports the same schema and a change to one of the array's entries is seen by all of them.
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
    // Like the other int properties here, the value goes through HelperObject.ObjectToInt rather
    // than a direct cast, so the getter does not need the stored object to be a boxed int; what
    // comes back for DBNull is decided by that helper.
    get
    {
        return HelperObject.ObjectToInt(Row["AccruedInterestBalanceSheetGeneralLedgerAccount"]);
    }
    // Setters store the int as given; a C# int cannot be null, so none of these properties can put
    // DBNull into a column, and clearing one means assigning DBNull.Value to Row directly.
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
public int AccruedMaintenanceBalanceSheetGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["AccruedMaintenanceBalanceSheetGeneralLedgerAccount"]);
    }
    set
    {
        Row["AccruedMaintenanceBalanceSheetGeneralLedgerAccount"] = value;

    }
}
public int AccruedMaintenanceProfitAndLossGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["AccruedMaintenanceProfitAndLossGeneralLedgerAccount"]);
    }
    set
    {
        Row["AccruedMaintenanceProfitAndLossGeneralLedgerAccount"] = value;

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
/// <summary>
/// BankRate, ChurnDays, DaysGraceForPaymentPosting, EarlyTerminationAdminFee and
/// EarlyTerminationMethod are defined below with 0 and false as extra arguments, while the account
/// and transaction type references use the two-argument form.
/// </summary>
public decimal BankRate
{
    get
    {
        return HelperObject.ObjectToDecimal(Row["BankRate"]);
    }
    set
    {
        Row["BankRate"] = value;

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
public int DaysGraceForPaymentPosting
{
    get
    {
        return HelperObject.ObjectToInt(Row["DaysGraceForPaymentPosting"]);
    }
    set
    {
        Row["DaysGraceForPaymentPosting"] = value;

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
/// The getter converts the column to int and then casts it to enumFixedLoanEarlyTerminationMethod;
/// C# accepts any int in that cast, so a stored number with no matching member comes back as an
/// undefined enum value, not an error.
/// </summary>
public enumFixedLoanEarlyTerminationMethod EarlyTerminationMethod
{
    get
    {
        return (enumFixedLoanEarlyTerminationMethod) HelperObject.ObjectToInt(Row["EarlyTerminationMethod"]);
    }
    // The boxed enum value, not its int, is written into the Int-typed column; the getter reads it
    // back through ObjectToInt.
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
public int FinanceChargeProvisionBalanceSheetGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["FinanceChargeProvisionBalanceSheetGeneralLedgerAccount"]);
    }
    set
    {
        Row["FinanceChargeProvisionBalanceSheetGeneralLedgerAccount"] = value;

    }
}
public int FinanceChargeProvisionProfitAndLossGeneralLedgerAccount
{
    get
    {
        return HelperObject.ObjectToInt(Row["FinanceChargeProvisionProfitAndLossGeneralLedgerAccount"]);
    }
    set
    {
        Row["FinanceChargeProvisionProfitAndLossGeneralLedgerAccount"] = value;

    }
}
/// <summary>
/// Read-only, with no setter, so the primary key held in the "OID" column cannot be changed through
/// this wrapper.
/// </summary>
public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}
public int PrePaidFeeAccountTransactionType
{
    get
    {
        return HelperObject.ObjectToInt(Row["PrePaidFeeAccountTransactionType"]);
    }
    set
    {
        Row["PrePaidFeeAccountTransactionType"] = value;

    }
}
public int RefinanceLoanApplicationType
{
    get
    {
        return HelperObject.ObjectToInt(Row["RefinanceLoanApplicationType"]);
    }
    set
    {
        Row["RefinanceLoanApplicationType"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
         new VeldazoDBColumn("AccruedInterestBalanceSheetGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AccruedInterestProfitAndLossGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AccruedMaintenanceBalanceSheetGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AccruedMaintenanceProfitAndLossGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("AdminFeeAccountTransactionType", SqlDbType.Int)
        ,new VeldazoDBColumn("BankRate", SqlDbType.Decimal, 0, false)
        ,new VeldazoDBColumn("ChurnDays", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("CollateralDischargeAccountTransactionType", SqlDbType.Int)
        ,new VeldazoDBColumn("DaysGraceForPaymentPosting", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("EarlyTerminationAdminFee", SqlDbType.Decimal, 0, false)
        ,new VeldazoDBColumn("EarlyTerminationMethod", SqlDbType.Int, 0, false)
        ,new VeldazoDBColumn("EarlyTerminationQuoteLetterMaster", SqlDbType.Int)
        ,new VeldazoDBColumn("FinanceChargeProvisionBalanceSheetGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("FinanceChargeProvisionProfitAndLossGeneralLedgerAccount", SqlDbType.Int)
        ,new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
        ,new VeldazoDBColumn("PrePaidFeeAccountTransactionType", SqlDbType.Int)
        ,new VeldazoDBColumn("RefinanceLoanApplicationType", SqlDbType.Int)
      
    };
    #endregion
}
}
