/*
 * Wraps a DataRow that links a loan application to a variable field, with a decimal Count, a
 * decimal Rate and an AmountLocked flag. Each property reads and writes only its own column. So no
 * amount is computed from Count and Rate here, and AmountLocked does not stop the setters from
 * changing Count or Rate.
 */
using System;
using System.Data;

/// <summary>
/// DataRow class for LoanApplicationItem
/// </summary>

namespace Veldazo
{
  public class LoanApplicationItemDR : VeldazoDR
  {
    public LoanApplicationItemDR(DataRow row)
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

    public bool AmountLocked
    {
      get
      {
        return HelperObject.ObjectToBool(Row["AmountLocked"]);
      }
      set
      {
        Row["AmountLocked"] = value;
      }
    }

    public decimal Count
    {
      get
      {
        // Typed decimal rather than int, so a value such as 2.5 can be written without this setter
        // truncating it.
        return HelperObject.ObjectToDecimal(Row["Count"]);
      }
      set
      {
        Row["Count"] = value;
      }
    }

    public int LoanApplication
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplication"]);
      }
      set
      {
        Row["LoanApplication"] = value;
      }
    }

    public int LoanApplicationVariableField
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplicationVariableField"]);
      }
      set
      {
        Row["LoanApplicationVariableField"] = value;
      }
    }

    public int Oid
    {
      get
      {
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }

    public int OptimisticLockField
    {
      get
      {
        return (int)Row["OptimisticLockField"];
      }
    }

    public decimal Rate
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["Rate"]);
      }
      set
      {
        Row["Rate"] = value;
      }
    }

    /// <summary>
    /// Same alphabetical order as the properties; Count and Rate use the Decimal entries carrying 0
    /// and false, like the money columns in LoanApplicationDR.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("AmountLocked", SqlDbType.Bit),
        new VeldazoDBColumn("Count", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("LoanApplication", SqlDbType.Int),
        new VeldazoDBColumn("LoanApplicationVariableField", SqlDbType.Int),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false)
    };
  }
}
