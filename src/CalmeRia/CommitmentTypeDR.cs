/*
 * Wraps one DataRow as a typed record. Active, Code and Description read through HelperObject
 * conversions and write straight back into the row, while OID can only be read. The shared static
 * DBColumnDefinitions array gives the base class, through GetColumnDefinitions, each column name
 * with its SQL type and length.
 */
using System.Data;

namespace Veldazo {
  public class CommitmentTypeDR : VeldazoDR {
    public CommitmentTypeDR(DataRow row) {
      Row = row;
    }

    public static void AddNonDBColumnsToTable(DataTable table) {
    }

    public override VeldazoDBColumn[] GetColumnDefinitions {
      get { return DBColumnDefinitions; }
    }

    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }

    public bool Active { 
      get { return HelperObject.ObjectToBool(Row["Active"]); } 
      set { Row["Active"] = value; }
    }
    
    public string Code { 
      get { return HelperObject.ObjectToString(Row["Code"]); } 
      set { Row["Code"] = value; }
    }
    
    public string Description { 
      get { return HelperObject.ObjectToString(Row["Description"]); } 
      set { Row["Description"] = value; }
    }
   
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true), 
      new VeldazoDBColumn("Active", SqlDbType.Bit), 
      new VeldazoDBColumn("Code", SqlDbType.VarChar, 70), 
      new VeldazoDBColumn("Description", SqlDbType.VarChar, 255) };
  }

}
