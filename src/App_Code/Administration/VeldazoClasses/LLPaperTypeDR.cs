/*
 * Wraps a DataRow as typed properties, with Description readable and writable and the OID and
 * OptimisticLockField values readable only.
 */
using System.Data;

/// <summary>
/// DataRow class for LLPaperType
/// </summary>

namespace Veldazo
{
  public class LLPaperTypeDR : VeldazoDR
  {
    public LLPaperTypeDR(DataRow row)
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

    public string Description
    {
      get
      {
        return HelperObject.ObjectToString(Row["Description"]);
      }
      set
      {
        Row["Description"] = value;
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

    /// <summary>
    /// GetColumnDefinitions hands out this same static array to every instance, so changing one of
    /// its elements changes it for all paper-type rows at once.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("Description", SqlDbType.VarChar, 128),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
    };
  }
}
