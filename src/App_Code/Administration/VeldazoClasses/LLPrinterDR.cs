/*
 * Wraps a DataRow of printer data, exposing PrinterName for reading and writing and the OID and
 * OptimisticLockField columns for reading only.
 */
using System.Data;

/// <summary>
/// DataRow class for LLPrinter
/// </summary>

namespace Veldazo
{
  public class LLPrinterDR : VeldazoDR
  {
    public LLPrinterDR(DataRow row)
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

    public int Oid
    {
      get
      {
        // Indexes the column named OID; if the row's table has no such column, the DataRow indexer
        // throws ArgumentException.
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

    public string PrinterName
    {
      get
      {
        return HelperObject.ObjectToString(Row["PrinterName"]);
      }
      set
      {
        // Assigns the string as given; this setter does no length check against the 128 listed for
        // PrinterName below.
        Row["PrinterName"] = value;
      }
    }

    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("PrinterName", SqlDbType.VarChar, 128)
    };
  }
}
