/*
 * Typed view over a single DataRow holding the settings for a repeating run that sends email: next
 * and last run times, sender, recipient and subject, two file paths, vendor details, and several
 * account filter flags with their numbers. Getters convert the row value through HelperObject, and
 * setters only store the raw value back into that DataRow. CheckValidAndSetLastError is the check
 * before use: it gathers every problem into the inherited LastError and throws if any were found.
 */
using System;
using System.Data;

namespace Veldazo {

  public class CreditWorksManagerDR: VeldazoDR {
    /// <summary>
    /// Wraps a row loaded elsewhere with no column checks, so a column missing from the row only
    /// shows up later, as an exception from the DataRow indexer when a property reads it.
    /// </summary>
    public CreditWorksManagerDR(DataRow row) {
      Row = row;
    }

    /// <summary>
    /// Leaves row setup to the VeldazoDR constructor that takes a DataSet.
    /// </summary>
    public CreditWorksManagerDR(DataSet ds): base(ds)     {     }

    public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }

    public override VeldazoDBColumn[] GetColumnDefinitions {
      get { return DBColumnDefinitions; }
    }

    public DateTime NextRunDatetime { 
      get { return HelperObject.ObjectToDateTime(Row["NextRunDatetime"]); } 
      set { Row["NextRunDatetime"] = value; }
    }
    
    public DateTime LastRunDatetime { 
      get { return HelperObject.ObjectToDateTime(Row["LastRunDatetime"]); } 
      set { Row["LastRunDatetime"] = value; }
    }
    
    public string ToEmailAddress { 
      get { return HelperObject.ObjectToString(Row["ToEmailAddress"]); } 
      set { Row["ToEmailAddress"] = value; }
    }
    
    public string FromEmailAddress { 
      get { return HelperObject.ObjectToString(Row["FromEmailAddress"]); } 
      set { Row["FromEmailAddress"] = value; }
    }
    
    public string DebtorPathAndFilename { 
      get { return HelperObject.ObjectToString(Row["DebtorPathAndFilename"]); } 
      set { Row["DebtorPathAndFilename"] = value; }
    }
    
    public string BalancePathAndFilename { 
      get { return HelperObject.ObjectToString(Row["BalancePathAndFilename"]); } 
      set { Row["BalancePathAndFilename"] = value; }
    }
    
    public string VendorCode { 
      get { return HelperObject.ObjectToString(Row["VendorCode"]); } 
      set { Row["VendorCode"] = value; }
    }
    
    public string VendorName { 
      get { return HelperObject.ObjectToString(Row["VendorName"]); } 
      set { Row["VendorName"] = value; }
    }
    
    public string SubjectLine { 
      get { return HelperObject.ObjectToString(Row["SubjectLine"]); } 
      set { Row["SubjectLine"] = value; }
    }
    
    public bool IgnoreSoleTrader { 
      get { return HelperObject.ObjectToBool(Row["IgnoreSoleTrader"]); } 
      set { Row["IgnoreSoleTrader"] = value; }
    }
    
    public int SoleTraderId { 
      get { return HelperObject.ObjectToInt(Row["SoleTraderId"]); } 
      set { Row["SoleTraderId"] = value; }
    }
    
    public bool IgnoreDormantAccount { 
      get { return HelperObject.ObjectToBool(Row["IgnoreDormantAccount"]); } 
      set { Row["IgnoreDormantAccount"] = value; }
    }
    
    public int DormantAge { 
      get { return HelperObject.ObjectToInt(Row["DormantAge"]); } 
      set { Row["DormantAge"] = value; }
    }
    
    public bool IgnoreInactiveAccountsWith0Balance { 
      get { return HelperObject.ObjectToBool(Row["IgnoreInactiveAccountsWith0Balance"]); } 
      set { Row["IgnoreInactiveAccountsWith0Balance"] = value; }
    }
    
    public bool AccountStoppedIsStopCredit { 
      get { return HelperObject.ObjectToBool(Row["AccountStoppedIsStopCredit"]); } 
      set { Row["AccountStoppedIsStopCredit"] = value; }
    }
    
    public int DaysBetweenRuns { 
      get { return HelperObject.ObjectToInt(Row["DaysBetweenRuns"]); } 
      set { Row["DaysBetweenRuns"] = value; }
    }
    
    /// <summary>
    /// Runs every check instead of stopping at the first, so one call reports all missing settings
    /// together. Example: with both email addresses empty and DaysBetweenRuns at 0, three messages
    /// are joined into LastError through HelperString.AddWithComma and one Exception carrying that
    /// text is thrown. LastError keeps the text after the throw; when every check passes it stays
    /// empty and the method returns normally.
    /// </summary>
    public void CheckValidAndSetLastError () {
      // Cleared first so messages from an earlier call are not carried into this result.
      LastError = "";
      // An unset run time is recognised only by being equal to DateTime.MinValue.
      if (NextRunDatetime == DateTime.MinValue) {
        LastError = HelperString.AddWithComma(LastError, "Next Run Time must be set");
      }
      if (string.IsNullOrEmpty(FromEmailAddress)) {
        LastError = HelperString.AddWithComma(LastError, "The From email address must be set");
      }
      if (string.IsNullOrEmpty(ToEmailAddress)) {
        LastError = HelperString.AddWithComma(LastError, "The To email address must be set");
      }
      if (string.IsNullOrEmpty(SubjectLine)) {
        LastError = HelperString.AddWithComma(LastError, "The Subject must be set");
      }
      if (string.IsNullOrEmpty(VendorCode)) {
        LastError = HelperString.AddWithComma(LastError, "The Vendor Code must be set");
      }
      if (string.IsNullOrEmpty(VendorName)) {
        LastError = HelperString.AddWithComma(LastError, "The Vendor Name must be set");
      }
      if (string.IsNullOrEmpty(DebtorPathAndFilename)) {
        LastError = HelperString.AddWithComma(LastError, "The Debtor Path and Filename must be set");
      }
      if (string.IsNullOrEmpty(BalancePathAndFilename)) {
        LastError = HelperString.AddWithComma(LastError, "The Balance Path and Filename must be set");
      }
      // Inclusive range: 1 and 28 pass, while 0 and 29 fail.
      if (DaysBetweenRuns < 1 || DaysBetweenRuns > 28) {
        LastError = HelperString.AddWithComma(LastError, "Days Between Runs must be between 1 and 28");
      }
      if (! string.IsNullOrEmpty(LastError)) {
        throw new Exception(LastError);
      }
    }
    
    /// <summary>
    /// Public and static, so every instance and GetColumnDefinitions share this one array, and
    /// editing it changes the definitions for all rows. Each name here is the same string the
    /// matching property above uses to index the row.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true), 
      new VeldazoDBColumn("NextRunDatetime", SqlDbType.DateTime), 
      new VeldazoDBColumn("LastRunDatetime", SqlDbType.DateTime), 
      new VeldazoDBColumn("ToEmailAddress", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("FromEmailAddress", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("DebtorPathAndFilename", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("BalancePathAndFilename", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("VendorCode", SqlDbType.VarChar, 70), 
      new VeldazoDBColumn("VendorName", SqlDbType.VarChar, 70), 
      new VeldazoDBColumn("SubjectLine", SqlDbType.VarChar, 255), 
      new VeldazoDBColumn("IgnoreSoleTrader", SqlDbType.Bit), 
      new VeldazoDBColumn("SoleTraderId", SqlDbType.Int), 
      new VeldazoDBColumn("IgnoreDormantAccount", SqlDbType.Bit), 
      new VeldazoDBColumn("DormantAge", SqlDbType.Int), 
      new VeldazoDBColumn("IgnoreInactiveAccountsWith0Balance", SqlDbType.Bit), 
      new VeldazoDBColumn("AccountStoppedIsStopCredit", SqlDbType.Bit), 
      new VeldazoDBColumn("DaysBetweenRuns", SqlDbType.Int) 
      };
  }


}
