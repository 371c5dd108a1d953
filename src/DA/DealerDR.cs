/*
 * Wraps one DataRow that ties a dealer to an Entity int, exposing Entity as read/write and OID as
 * read-only, with the two-column schema in DBColumnDefinitions.
 */
namespace Veldazo {
  using System.Data;
  using System.Data.SqlClient;
  using Veldazo;
  
  public class DealerDR : VeldazoDR {
    public DealerDR(DataRow row) {
      this.Row = row;
    }
    public override VeldazoDBColumn[] GetColumnDefinitions {
      get {
        return DBColumnDefinitions;
      }
    }
    public int Entity {
      get {
        return HelperObject.ObjectToInt(this.Row["Entity"]);
      }
      set {
        this.Row["Entity"] = value;
      }
    }
    /// <summary>
    /// Read-only, and read from the upper-case "OID" column through ObjectToInt.
    /// </summary>
    public int Oid {
      get {
        return HelperObject.ObjectToInt(this.Row["OID"]);
      }
    }
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("Entity", SqlDbType.Int),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)};
  }
}
