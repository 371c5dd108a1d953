/*
 * Wraps one DataRow of dealer-account settings, exposing each column as a typed property read
 * through HelperObject and written straight back into the row. DBColumnDefinitions lists the
 * columns with their SQL types, and GetColumnDefinitions returns that shared array. Oid and
 * OptimisticLockField are read-only.
 */
namespace Veldazo {
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using Veldazo;
  
  public class DealerAccountManagerDR : VeldazoDR {
    /// <summary>
    /// The only constructor takes a DataRow, so Row is always set from a caller-supplied row.
    /// </summary>
    public DealerAccountManagerDR(DataRow row) {
      this.Row = row;
    }
    public override VeldazoDBColumn[] GetColumnDefinitions {
      get {
        return DBColumnDefinitions;
      }
    }
    /// <summary>
    /// Int column; read through ObjectToInt and stored as given, like the three role ints below.
    /// </summary>
    public int AccountTypeGroup {
      get {
        return HelperObject.ObjectToInt(this.Row["AccountTypeGroup"]);
      }
      set {
        this.Row["AccountTypeGroup"] = value;
      }
    }
    public int DealerAccountMaintenanceSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DealerAccountMaintenanceSecurityRole"]);
      }
      set {
        this.Row["DealerAccountMaintenanceSecurityRole"] = value;
      }
    }
    public int DealerAccountReadSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DealerAccountReadSecurityRole"]);
      }
      set {
        this.Row["DealerAccountReadSecurityRole"] = value;
      }
    }
    public int DealerAccountUpdateSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DealerAccountUpdateSecurityRole"]);
      }
      set {
        this.Row["DealerAccountUpdateSecurityRole"] = value;
      }
    }
    /// <summary>
    /// DateTime column read through ObjectToDateTime; the setter stores the value without checking
    /// it against the SQL DateTime range.
    /// </summary>
    public DateTime MonthEndDate {
      get {
        return HelperObject.ObjectToDateTime(this.Row["MonthEndDate"]);
      }
      set {
        this.Row["MonthEndDate"] = value;
      }
    }
    public int Oid {
      get {
        return HelperObject.ObjectToInt(this.Row["OID"]);
      }
    }
    /// <summary>
    /// Direct (int) unboxing cast, so the column must hold a boxed Int32. DBNull or any other type
    /// throws InvalidCastException.
    /// </summary>
    public int OptimisticLockField {
      get {
        return ((int)(this.Row["OptimisticLockField"]));
      }
    }
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int),
            new VeldazoDBColumn("DealerAccountMaintenanceSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("DealerAccountReadSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("DealerAccountUpdateSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)};
  }
}
