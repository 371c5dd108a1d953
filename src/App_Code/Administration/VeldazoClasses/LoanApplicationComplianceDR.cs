/*
 * Wraps a DataRow that links a checklist item, a collateral and a loan application, and exposes
 * its fifteen columns as typed properties. Three outcomes (complied, non-complied and not
 * applicable) each have their own staff id and date-time pair. Every setter writes only its own
 * column, so nothing here keeps just one outcome filled. Reads convert the cell through
 * HelperObject; writes assign the raw value into the row.
 */
using System;
using System.Data;

/// <summary>
/// DataRow class for LoanApplicationCompliance
/// </summary>

namespace Veldazo
{
  public class LoanApplicationComplianceDR : VeldazoDR
  {
    /// <summary>
    /// Keeps the given row with no null check; a null row fails only later, with
    /// NullReferenceException on the first property access.
    /// </summary>
    public LoanApplicationComplianceDR(DataRow row)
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

    public int CheckListItem
    {
      get
      {
        return HelperObject.ObjectToInt(Row["CheckListItem"]);
      }
      set
      {
        Row["CheckListItem"] = value;
      }
    }

    public string ClientNotes
    {
      get
      {
        return HelperObject.ObjectToString(Row["ClientNotes"]);
      }
      set
      {
        Row["ClientNotes"] = value;
      }
    }

    public int Collateral
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Collateral"]);
      }
      set
      {
        Row["Collateral"] = value;
      }
    }

    public int CompliedByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["CompliedByStaff"]);
      }
      set
      {
        Row["CompliedByStaff"] = value;
      }
    }

    public DateTime CompliedDateTime
    {
      get
      {
        // The result comes from HelperObject.ObjectToDateTime, so what an empty cell returns
        // depends on that helper, not on this class.
        return HelperObject.ObjectToDateTime(Row["CompliedDateTime"]);
      }
      set
      {
        // Setting this leaves NonCompliedDateTime and NotApplicableDateTime as they were; any
        // reset of the other outcome pairs is up to the caller.
        Row["CompliedDateTime"] = value;
      }
    }

    public string DealerNotes
    {
      get
      {
        return HelperObject.ObjectToString(Row["DealerNotes"]);
      }
      set
      {
        Row["DealerNotes"] = value;
      }
    }

    public string InternalNotes
    {
      get
      {
        return HelperObject.ObjectToString(Row["InternalNotes"]);
      }
      set
      {
        Row["InternalNotes"] = value;
      }
    }

    public int LoanApplication
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplication"]);
      }
      set
      {
        Row["LoanApplication"] = value;
      }
    }

    public int LoanApplicationType
    {
      get
      {
        // Stored in this row separately from LoanApplication, so the value read here is whatever
        // was last written to this row, not looked up from the application.
        return HelperObject.ObjectToInt(Row["LoanApplicationType"]);
      }
      set
      {
        Row["LoanApplicationType"] = value;
      }
    }

    public int NonCompliedByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["NonCompliedByStaff"]);
      }
      set
      {
        Row["NonCompliedByStaff"] = value;
      }
    }

    public DateTime NonCompliedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["NonCompliedDateTime"]);
      }
      set
      {
        Row["NonCompliedDateTime"] = value;
      }
    }

    public int NotApplicableByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["NotApplicableByStaff"]);
      }
      set
      {
        Row["NotApplicableByStaff"] = value;
      }
    }

    public DateTime NotApplicableDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["NotApplicableDateTime"]);
      }
      set
      {
        Row["NotApplicableDateTime"] = value;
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
        // Uses a plain unboxing cast, so the cell must hold a boxed int; DBNull or another numeric
        // type throws InvalidCastException.
        return (int)Row["OptimisticLockField"];
      }
    }

    /// <summary>
    /// Listed in the same alphabetical order as the properties. OID and OptimisticLockField are the
    /// only entries given three extra arguments, and they differ only in the last one.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("CheckListItem", SqlDbType.Int),
        new VeldazoDBColumn("ClientNotes", SqlDbType.VarChar, 2000),
        new VeldazoDBColumn("Collateral", SqlDbType.Int),
        new VeldazoDBColumn("CompliedByStaff", SqlDbType.Int),
        new VeldazoDBColumn("CompliedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("DealerNotes", SqlDbType.VarChar, 2000),
        new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 2000),
        new VeldazoDBColumn("LoanApplication", SqlDbType.Int),
        new VeldazoDBColumn("LoanApplicationType", SqlDbType.Int),
        new VeldazoDBColumn("NonCompliedByStaff", SqlDbType.Int),
        new VeldazoDBColumn("NonCompliedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("NotApplicableByStaff", SqlDbType.Int),
        new VeldazoDBColumn("NotApplicableDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
    };
  }
}
