/*
 * Wraps a DataRow of paper-source data as typed properties, and also supplies one extra table
 * column that the database column list leaves out. A caller that wants PaperTypeDescription in its
 * table calls AddNonDBColumnsToTable on that table; the properties here only touch the five
 * columns listed in DBColumnDefinitions.
 */
using System.Data;

/// <summary>
/// DataRow class for LLPaperSource
/// </summary>

namespace Veldazo
{
  public class LLPaperSourceDR : VeldazoDR
  {
    public LLPaperSourceDR(DataRow row)
    {
      Row = row;
    }

    /// <summary>
    /// Adds a string column that DBColumnDefinitions does not list and no property in this class
    /// reads; calling it twice on the same table throws DuplicateNameException because the name is
    /// already taken.
    /// </summary>
    public static void AddNonDBColumnsToTable(DataTable table)
    {
        table.Columns.Add(new DataColumn("PaperTypeDescription", typeof(string)));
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

    public int PaperType
    {
      get
      {
        return HelperObject.ObjectToInt(Row["PaperType"]);
      }
      set
      {
        Row["PaperType"] = value;
      }
    }

    public int Printer
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Printer"]);
      }
      set
      {
        Row["Printer"] = value;
      }
    }

    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("Description", SqlDbType.VarChar, 128),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("PaperType", SqlDbType.Int),
        new VeldazoDBColumn("Printer", SqlDbType.Int)
    };
  }
}
