/*
 * Wraps one DataRow and exposes its four columns as typed properties: reads go through
 * HelperObject converters and writes assign the value straight into the row. The static column
 * list returned by GetColumnDefinitions names the same four columns the properties index by, so
 * adding a column means updating both.
 */
using System.Data;

/// <summary>
/// DataRow class for LLErrorLine
/// </summary>

namespace Veldazo
{
  public class LLErrorLineDR : VeldazoDR
  {
    public LLErrorLineDR(DataRow row)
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

    public int LLError
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LLError"]);
      }
      set
      {
        Row["LLError"] = value;
      }
    }

    public string Message
    {
      get
      {
        return HelperObject.ObjectToString(Row["Message"]);
      }
      set
      {
        Row["Message"] = value;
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
        // Unboxed with a plain cast instead of a HelperObject converter, so the cell must hold a
        // boxed int; DBNull or any other type throws InvalidCastException.
        return (int)Row["OptimisticLockField"];
      }
    }

    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("LLError", SqlDbType.Int),
        new VeldazoDBColumn("Message", SqlDbType.VarChar, 255),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
    };
  }
}
