/*
 * Typed wrapper around one currency DataRow. Active, Audit, Code and Description can be read and
 * written, while OID and OptimisticLockField can only be read. The shared static
 * DBColumnDefinitions array supplies the column names and SQL types that GetColumnDefinitions
 * hands to the base class.
 */
using System.Data;

namespace Veldazo {

  public class CurrencyDR: VeldazoDR {
    public CurrencyDR(DataRow row) {
      Row = row;
    }

    public CurrencyDR(DataSet ds): base(ds)     {     }

    public override VeldazoDBColumn[] GetColumnDefinitions {
      get { return DBColumnDefinitions; }
    }

    public bool Active { 
      get { return HelperObject.ObjectToBool(Row["Active"]); } 
      set { Row["Active"] = value; }
    }
    
    public int Audit { 
      get { return HelperObject.ObjectToInt(Row["Audit"]); } 
      set { Row["Audit"] = value; }
    }
    
    public string Code { 
      get { return HelperObject.ObjectToString(Row["Code"]); } 
      set { Row["Code"] = value; }
    }
    
    public string Description { 
      get { return HelperObject.ObjectToString(Row["Description"]); } 
      set { Row["Description"] = value; }
    }

    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    /// <summary>
    /// Unlike the other getters, this unboxes the value directly, so the column must hold an int;
    /// DBNull or any other boxed type throws InvalidCastException.
    /// </summary>
    public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
    
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
      new VeldazoDBColumn("Active", SqlDbType.Bit), 
      new VeldazoDBColumn("Audit", SqlDbType.Int), 
      new VeldazoDBColumn("Code", SqlDbType.VarChar, 70), 
      new VeldazoDBColumn("Description", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true), 
      new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false) };
  }

}
