/*
 * Wraps one DataRow of a loan application and exposes each of its fifty-six columns as a typed
 * property. Reads pass the cell through the HelperObject converter that matches the property type.
 * The three enum properties (InstallmentFrequency, Source and Status) cast the converted int to
 * their enum. Writes put the value straight into the row without validation. Each workflow stage
 * has its own staff and date-time columns, and no setter touches any column but its own, so
 * keeping stages consistent with Status is left to the caller.
 */
using System;
using System.Data;

/// <summary>
/// DataRow class for LoanApplication
/// </summary>

namespace Veldazo
{
  public class LoanApplicationDR : VeldazoDR
  {
    /// <summary>
    /// Takes the row as given with no null check; every property then indexes Row by column name,
    /// so the row's table must contain each named column or the indexer throws ArgumentException.
    /// </summary>
    public LoanApplicationDR(DataRow row)
    {
      Row = row;
    }

    /// <summary>
    /// Returns the static array itself, so every LoanApplicationDR hands out the same instance
    /// rather than a copy.
    /// </summary>
    public override VeldazoDBColumn[] GetColumnDefinitions
    {
      get
      {
        return DBColumnDefinitions;
      }
    }

    public bool Active
    {
      get
      {
        // The only bool property here: it is read through HelperObject.ObjectToBool and written as
        // a bool into the column listed as Bit.
        return HelperObject.ObjectToBool(Row["Active"]);
      }
      set
      {
        Row["Active"] = value;
      }
    }

    public decimal AnnualIRR
    {
      get
      {
        // AnnualIRR and InterestRate are separate columns and neither property derives one from
        // the other, so changing one leaves the other as it was.
        return HelperObject.ObjectToDecimal(Row["AnnualIRR"]);
      }
      set
      {
        Row["AnnualIRR"] = value;
      }
    }

    public decimal ApplicationAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["ApplicationAmount"]);
      }
      set
      {
        Row["ApplicationAmount"] = value;
      }
    }

    public DateTime ApprovedWithdrawnDateTime
    {
      get
      {
        // One of three withdrawal time columns, along with ErrorWithdrawnDateTime and
        // WithdrawnDateTime. LoanWithdrawnByStaff is the only withdrawal staff column, and no
        // setter links any of them.
        return HelperObject.ObjectToDateTime(Row["ApprovedWithdrawnDateTime"]);
      }
      set
      {
        Row["ApprovedWithdrawnDateTime"] = value;
      }
    }

    public int Branch
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Branch"]);
      }
      set
      {
        Row["Branch"] = value;
      }
    }

    public string Code
    {
      get
      {
        return HelperObject.ObjectToString(Row["Code"]);
      }
      set
      {
        // Written as given; this setter does not check the string against the 70 listed for Code
        // in DBColumnDefinitions.
        Row["Code"] = value;
      }
    }

    public int Company
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Company"]);
      }
      set
      {
        Row["Company"] = value;
      }
    }

    public int ComplianceStaff
    {
      get
      {
        // Pairs by name with CompliedDateTime, but the two are set separately and nothing in this
        // class keeps them in step.
        return HelperObject.ObjectToInt(Row["ComplianceStaff"]);
      }
      set
      {
        Row["ComplianceStaff"] = value;
      }
    }

    public DateTime CompliedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["CompliedDateTime"]);
      }
      set
      {
        Row["CompliedDateTime"] = value;
      }
    }

    public DateTime ContractDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["ContractDate"]);
      }
      set
      {
        Row["ContractDate"] = value;
      }
    }

    public decimal CreditLimit
    {
      get
      {
        // Like the other decimal properties, it reads through ObjectToDecimal and stores the value
        // unchanged, with no rounding or range check here.
        return HelperObject.ObjectToDecimal(Row["CreditLimit"]);
      }
      set
      {
        Row["CreditLimit"] = value;
      }
    }

    public int Currency
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Currency"]);
      }
      set
      {
        Row["Currency"] = value;
      }
    }

    public int Dealer
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Dealer"]);
      }
      set
      {
        Row["Dealer"] = value;
      }
    }

    public int DealerAccount
    {
      get
      {
        return HelperObject.ObjectToInt(Row["DealerAccount"]);
      }
      set
      {
        Row["DealerAccount"] = value;
      }
    }

    public decimal DealerExtraCommissionAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["DealerExtraCommissionAmount"]);
      }
      set
      {
        Row["DealerExtraCommissionAmount"] = value;
      }
    }

    public decimal DepositAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["DepositAmount"]);
      }
      set
      {
        Row["DepositAmount"] = value;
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

    public DateTime DocumentReceivedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["DocumentReceivedDateTime"]);
      }
      set
      {
        Row["DocumentReceivedDateTime"] = value;
      }
    }

    public int EnteredByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["EnteredByStaff"]);
      }
      set
      {
        Row["EnteredByStaff"] = value;
      }
    }

    public DateTime EnteredDateTime
    {
      get
      {
        // EnteredByStaff and EnteredDateTime are independent columns; setting one never fills the
        // other.
        return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);
      }
      set
      {
        Row["EnteredDateTime"] = value;
      }
    }

    public DateTime ErrorWithdrawnDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["ErrorWithdrawnDateTime"]);
      }
      set
      {
        Row["ErrorWithdrawnDateTime"] = value;
      }
    }

    public DateTime ExpiryDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["ExpiryDate"]);
      }
      set
      {
        Row["ExpiryDate"] = value;
      }
    }

    public decimal FinanceCharge
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["FinanceCharge"]);
      }
      set
      {
        Row["FinanceCharge"] = value;
      }
    }

    public decimal FinanceChargeNotAmortised
    {
      get
      {
        // Kept as its own column beside FinanceCharge; no property here computes one from the
        // other or from Interest.
        return HelperObject.ObjectToDecimal(Row["FinanceChargeNotAmortised"]);
      }
      set
      {
        Row["FinanceChargeNotAmortised"] = value;
      }
    }

    public decimal InitialAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["InitialAmount"]);
      }
      set
      {
        Row["InitialAmount"] = value;
      }
    }

    public enumFrequency InstallmentFrequency
    {
      get
      {
        // Converts the cell to int and then casts it to enumFrequency. C# does not check that
        // cast, so a stored 7 comes back as (enumFrequency)7 even if no member has that value.
        return (enumFrequency)HelperObject.ObjectToInt(Row["InstallmentFrequency"]);
      }
      set
      {
        // Stores the enum value itself rather than an int, so how it becomes the column's stored
        // value is decided by the DataColumn on assignment.
        Row["InstallmentFrequency"] = value;
      }
    }

    public decimal Interest
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["Interest"]);
      }
      set
      {
        Row["Interest"] = value;
      }
    }

    public decimal InterestRate
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["InterestRate"]);
      }
      set
      {
        Row["InterestRate"] = value;
      }
    }

    public int LoanApplicationType
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplicationType"]);
      }
      set
      {
        Row["LoanApplicationType"] = value;
      }
    }

    public int LoanApprovedByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApprovedByStaff"]);
      }
      set
      {
        Row["LoanApprovedByStaff"] = value;
      }
    }

    public DateTime LoanApprovedDateTime
    {
      get
      {
        // Each loan stage has its own time column (created, junior approved, second, approved and
        // declined), and reading one tells nothing about the others.
        return HelperObject.ObjectToDateTime(Row["LoanApprovedDateTime"]);
      }
      set
      {
        Row["LoanApprovedDateTime"] = value;
      }
    }

    public DateTime LoanCreatedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["LoanCreatedDateTime"]);
      }
      set
      {
        Row["LoanCreatedDateTime"] = value;
      }
    }

    public int LoanCreatedStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanCreatedStaff"]);
      }
      set
      {
        Row["LoanCreatedStaff"] = value;
      }
    }

    public int LoanDeclinedByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanDeclinedByStaff"]);
      }
      set
      {
        Row["LoanDeclinedByStaff"] = value;
      }
    }

    public DateTime LoanDeclinedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["LoanDeclinedDateTime"]);
      }
      set
      {
        Row["LoanDeclinedDateTime"] = value;
      }
    }

    public DateTime LoanJuniorApprovedDateTime
    {
      get
      {
        // Unlike the second and approved stages, this time column has no matching staff column.
        return HelperObject.ObjectToDateTime(Row["LoanJuniorApprovedDateTime"]);
      }
      set
      {
        Row["LoanJuniorApprovedDateTime"] = value;
      }
    }

    public int LoanSecondByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanSecondByStaff"]);
      }
      set
      {
        Row["LoanSecondByStaff"] = value;
      }
    }

    public DateTime LoanSecondDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["LoanSecondDateTime"]);
      }
      set
      {
        Row["LoanSecondDateTime"] = value;
      }
    }

    public int LoanWithdrawnByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanWithdrawnByStaff"]);
      }
      set
      {
        Row["LoanWithdrawnByStaff"] = value;
      }
    }

    public decimal MaintenanceAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["MaintenanceAmount"]);
      }
      set
      {
        Row["MaintenanceAmount"] = value;
      }
    }

    public int Oid
    {
      get
      {
        // Read-only through this class; the OID value has to reach the row by some other means
        // than a property setter.
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }

    public int OptimisticLockField
    {
      get
      {
        // Plain unboxing cast, so DBNull or a non-int value here throws InvalidCastException
        // instead of being converted.
        return (int)Row["OptimisticLockField"];
      }
    }

    public decimal OtherCharge
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["OtherCharge"]);
      }
      set
      {
        Row["OtherCharge"] = value;
      }
    }

    public int PayoutApprovedByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["PayoutApprovedByStaff"]);
      }
      set
      {
        Row["PayoutApprovedByStaff"] = value;
      }
    }

    public DateTime PayoutApprovedDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["PayoutApprovedDateTime"]);
      }
      set
      {
        Row["PayoutApprovedDateTime"] = value;
      }
    }

    public DateTime PayoutJuniorApprovedDateTime
    {
      get
      {
        // Mirrors LoanJuniorApprovedDateTime on the payout side, and it also has no matching staff
        // column.
        return HelperObject.ObjectToDateTime(Row["PayoutJuniorApprovedDateTime"]);
      }
      set
      {
        Row["PayoutJuniorApprovedDateTime"] = value;
      }
    }

    public int PayoutSecondByStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["PayoutSecondByStaff"]);
      }
      set
      {
        Row["PayoutSecondByStaff"] = value;
      }
    }

    public DateTime PayoutSecondDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["PayoutSecondDateTime"]);
      }
      set
      {
        Row["PayoutSecondDateTime"] = value;
      }
    }

    public decimal RefinanceAmount
    {
      get
      {
        return HelperObject.ObjectToDecimal(Row["RefinanceAmount"]);
      }
      set
      {
        Row["RefinanceAmount"] = value;
      }
    }

    public int RefinancedFromFixedLoanAccount
    {
      get
      {
        // Holds an integer id. RefinanceAmount is a separate decimal column and is not derived
        // from this one.
        return HelperObject.ObjectToInt(Row["RefinancedFromFixedLoanAccount"]);
      }
      set
      {
        Row["RefinancedFromFixedLoanAccount"] = value;
      }
    }

    public int Region
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Region"]);
      }
      set
      {
        Row["Region"] = value;
      }
    }

    public enumSource Source
    {
      get
      {
        // Cast from the converted int without range checking, so an out-of-range stored number
        // comes back as an unnamed enumSource value.
        return (enumSource)HelperObject.ObjectToInt(Row["Source"]);
      }
      set
      {
        Row["Source"] = value;
      }
    }

    public DateTime StartDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["StartDate"]);
      }
      set
      {
        Row["StartDate"] = value;
      }
    }

    public enumLoanApplicationStatus Status
    {
      get
      {
        // Status is read the same way: the int from ObjectToInt is cast straight to
        // enumLoanApplicationStatus.
        return (enumLoanApplicationStatus)HelperObject.ObjectToInt(Row["Status"]);
      }
      set
      {
        // Setting a new status leaves every stage date and staff column untouched; for example, it
        // does not fill LoanDeclinedDateTime or LoanDeclinedByStaff.
        Row["Status"] = value;
      }
    }

    public decimal UpLiftRate
    {
      get
      {
        // A decimal stored and returned as given; nothing in this class applies it to InterestRate
        // or any amount.
        return HelperObject.ObjectToDecimal(Row["UpLiftRate"]);
      }
      set
      {
        Row["UpLiftRate"] = value;
      }
    }

    public DateTime WithdrawnDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["WithdrawnDateTime"]);
      }
      set
      {
        Row["WithdrawnDateTime"] = value;
      }
    }

    /// <summary>
    /// Fifty-six entries in the same alphabetical order as the properties. Each entry matches one
    /// property by name, except that Oid reads the entry named OID. The enum properties map to the
    /// Int entries for InstallmentFrequency, Source and Status.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("Active", SqlDbType.Bit),
        new VeldazoDBColumn("AnnualIRR", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ApplicationAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("ApprovedWithdrawnDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("Branch", SqlDbType.Int),
        new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
        new VeldazoDBColumn("Company", SqlDbType.Int),
        new VeldazoDBColumn("ComplianceStaff", SqlDbType.Int),
        new VeldazoDBColumn("CompliedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("ContractDate", SqlDbType.DateTime),
        new VeldazoDBColumn("CreditLimit", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("Currency", SqlDbType.Int),
        new VeldazoDBColumn("Dealer", SqlDbType.Int),
        new VeldazoDBColumn("DealerAccount", SqlDbType.Int),
        new VeldazoDBColumn("DealerExtraCommissionAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("DepositAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
        new VeldazoDBColumn("DocumentReceivedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
        new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("ErrorWithdrawnDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("ExpiryDate", SqlDbType.DateTime),
        new VeldazoDBColumn("FinanceCharge", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("FinanceChargeNotAmortised", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("InitialAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("InstallmentFrequency", SqlDbType.Int, 0, false),
        new VeldazoDBColumn("Interest", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("InterestRate", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("LoanApplicationType", SqlDbType.Int),
        new VeldazoDBColumn("LoanApprovedByStaff", SqlDbType.Int),
        new VeldazoDBColumn("LoanApprovedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("LoanCreatedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("LoanCreatedStaff", SqlDbType.Int),
        new VeldazoDBColumn("LoanDeclinedByStaff", SqlDbType.Int),
        new VeldazoDBColumn("LoanDeclinedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("LoanJuniorApprovedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("LoanSecondByStaff", SqlDbType.Int),
        new VeldazoDBColumn("LoanSecondDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("LoanWithdrawnByStaff", SqlDbType.Int),
        new VeldazoDBColumn("MaintenanceAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
        new VeldazoDBColumn("OtherCharge", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("PayoutApprovedByStaff", SqlDbType.Int),
        new VeldazoDBColumn("PayoutApprovedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("PayoutJuniorApprovedDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("PayoutSecondByStaff", SqlDbType.Int),
        new VeldazoDBColumn("PayoutSecondDateTime", SqlDbType.DateTime),
        new VeldazoDBColumn("RefinanceAmount", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("RefinancedFromFixedLoanAccount", SqlDbType.Int),
        new VeldazoDBColumn("Region", SqlDbType.Int),
        new VeldazoDBColumn("Source", SqlDbType.Int, 0, false),
        new VeldazoDBColumn("StartDate", SqlDbType.DateTime),
        new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
        new VeldazoDBColumn("UpLiftRate", SqlDbType.Decimal, 0, false),
        new VeldazoDBColumn("WithdrawnDateTime", SqlDbType.DateTime)
    };
  }
}
