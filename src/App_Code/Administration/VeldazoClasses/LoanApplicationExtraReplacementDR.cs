/*
 * Wraps a DataRow that pairs a loan application id with an extra-replacement id and a string
 * value. Those three columns can be read and written; OID and OptimisticLockField can only be
 * read. Reads use HelperObject converters, and writes store the value directly into the row.
 */
using System.Data;

/// <summary>
/// DataRow class for LoanApplicationExtraReplacement
/// </summary>

namespace Veldazo
{
  public class LoanApplicationExtraReplacementDR : VeldazoDR
  {
    public LoanApplicationExtraReplacementDR(DataRow row)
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

    public int LoanApplicationTypeExtraReplacement
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplicationTypeExtraReplacement"]);
      }
      set
      {
        Row["LoanApplicationTypeExtraReplacement"] = value;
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
        // Plain unboxing cast, so the cell must hold a boxed int; DBNull throws
        // InvalidCastException.
        return (int)Row["OptimisticLockField"];
      }
    }

    public string VariableValue
    {
      get
      {
        // Kept as a string whatever it stands for; this class does no parsing of it into numbers
        // or dates.
        return HelperObject.ObjectToString(Row["VariableValue"]);
      }
      set
      {
        Row["VariableValue"] = value;
      }
    }

    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("LoanApplication", SqlDbType.Int),
        new VeldazoDBColumn("LoanApplicationTypeExtraReplacement", SqlDbType.Int),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("VariableValue", SqlDbType.VarChar, 255)
    };
  }
}
