/*
 * Wraps a row of variable loan account manager settings, exposing an account type group, several
 * security role references and a month-end date as typed properties over the DataRow. Getters go
 * through HelperObject converters except OptimisticLockField, which unboxes the raw value; setters
 * write straight into the row. OID and OptimisticLockField have no setters, so neither can be
 * changed through this class.
 */
using System;
using System.Data;

namespace Veldazo
{
public class VariableLoanAccountManagerDR : VeldazoDR
{
    public VariableLoanAccountManagerDR(DataRow row)
    {
        Row = row;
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


    public int AccountTypeGroup
{
    get
    {
        return HelperObject.ObjectToInt(Row["AccountTypeGroup"]);
    }
    set
    {
        Row["AccountTypeGroup"] = value;

    }
}
public int EarlyTerminationSecurityRole
{
    get
    {
        return HelperObject.ObjectToInt(Row["EarlyTerminationSecurityRole"]);
    }
    set
    {
        Row["EarlyTerminationSecurityRole"] = value;

    }
}
/// <summary>
/// The setter takes a non-nullable DateTime, so this property cannot clear the column; that needs
/// DBNull.Value written to Row directly.
/// </summary>
public DateTime MonthEndDate
{
    get
    {
        return HelperObject.ObjectToDateTime(Row["MonthEndDate"]);
    }
    set
    {
        Row["MonthEndDate"] = value;

    }
}
public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}
/// <summary>
/// Unlike the other getters, this one unboxes Row directly instead of calling HelperObject, so it
/// throws InvalidCastException when the column holds DBNull or any boxed type other than int.
/// </summary>
public int OptimisticLockField
{
    get
    {
        return (int)(Row["OptimisticLockField"]);
    }
}
public int VariableLoanAccountMaintenanceSecurityRole
{
    get
    {
        return HelperObject.ObjectToInt(Row["VariableLoanAccountMaintenanceSecurityRole"]);
    }
    set
    {
        Row["VariableLoanAccountMaintenanceSecurityRole"] = value;

    }
}
public int VariableLoanAccountReadSecurityRole
{
    get
    {
        return HelperObject.ObjectToInt(Row["VariableLoanAccountReadSecurityRole"]);
    }
    set
    {
        Row["VariableLoanAccountReadSecurityRole"] = value;

    }
}
public int VariableLoanAccountUpdateSecurityRole
{
    get
    {
        return HelperObject.ObjectToInt(Row["VariableLoanAccountUpdateSecurityRole"]);
    }
    set
    {
        Row["VariableLoanAccountUpdateSecurityRole"] = value;

    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
         new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int)
        ,new VeldazoDBColumn("EarlyTerminationSecurityRole", SqlDbType.Int)
        ,new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime)
        ,new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
        ,new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false) // System Field
        ,new VeldazoDBColumn("VariableLoanAccountMaintenanceSecurityRole", SqlDbType.Int)
        ,new VeldazoDBColumn("VariableLoanAccountReadSecurityRole", SqlDbType.Int)
        ,new VeldazoDBColumn("VariableLoanAccountUpdateSecurityRole", SqlDbType.Int)
      
    };
    #endregion


}
}
