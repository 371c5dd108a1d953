/*
 * Typed wrapper around one DataRow that pairs a Currency number and a Date with a decimal Rate.
 * OID and OptimisticLockField can only be read, and the column layout comes from the shared static
 * DBColumnDefinitions array.
 */
using System;
using System.Data;

namespace Veldazo {

  public class CurrencyExchangeRateDR: VeldazoDR {
    public CurrencyExchangeRateDR(DataRow row) {
      Row = row;
    }



    public override VeldazoDBColumn[] GetColumnDefinitions {
      get { return DBColumnDefinitions; }
    }

    public int Currency { 
      get { return HelperObject.ObjectToInt(Row["Currency"]); } 
      set { Row["Currency"] = value; }
    }
    
    public DateTime Date { 
      get { return HelperObject.ObjectToDateTime(Row["Date"]); } 
      set { Row["Date"] = value; }
    }

    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
    /// <summary>
    /// Unboxes directly rather than going through HelperObject, so a DBNull value throws
    /// InvalidCastException instead of being converted.
    /// </summary>
    public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
    
    public decimal Rate { 
      get { return HelperObject.ObjectToDecimal(Row["Rate"]); } 
      set { Row["Rate"] = value; }
    }
    
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
      new VeldazoDBColumn("Currency", SqlDbType.Int), 
      new VeldazoDBColumn("Date", SqlDbType.DateTime), 
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true), 
      new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false), 
      new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false) };
  }

}
