/*
 * Wraps one DataRow holding a dealer account code prefix and a next-number value, with typed
 * accessors over the row and a three-column schema returned by GetColumnDefinitions.
 */
namespace Veldazo {
  using System.Data;
  using System.Data.SqlClient;
  using Veldazo;
  
  public class DealerAccountTypeDR : VeldazoDR {
    public DealerAccountTypeDR(DataRow row) {
      this.Row = row;
    }
    public override VeldazoDBColumn[] GetColumnDefinitions {
      get {
        return DBColumnDefinitions;
      }
    }
    public string DealerAccountCodePrefix {
      get {
        return HelperObject.ObjectToString(this.Row["DealerAccountCodePrefix"]);
      }
      set {
        this.Row["DealerAccountCodePrefix"] = value;
      }
    }
    /// <summary>
    /// Plain get and set only: this class does not increment the number, so reading it and writing
    /// a new value are separate steps left to the caller.
    /// </summary>
    public int DealerAccountNextNumber {
      get {
        return HelperObject.ObjectToInt(this.Row["DealerAccountNextNumber"]);
      }
      set {
        this.Row["DealerAccountNextNumber"] = value;
      }
    }
    public int Oid {
      get {
        return HelperObject.ObjectToInt(this.Row["OID"]);
      }
    }
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("DealerAccountCodePrefix", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("DealerAccountNextNumber", SqlDbType.Int),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)};
  }
}
