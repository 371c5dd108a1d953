/*
 * Wraps a DataRow of a link table that holds two integer ids, Collateral and LoanApplications, so
 * each row ties one collateral id to one loan application id. Both ids can be read and written,
 * while OID and OptimisticLockField can only be read.
 */
using System.Data;

/// <summary>
/// DataRow class for LoanApplicationLoanApplications_CollateralCollateral
/// </summary>

namespace Veldazo
{
  public class LoanApplicationLoanApplications_CollateralCollateralDR : VeldazoDR
  {
    public LoanApplicationLoanApplications_CollateralCollateralDR(DataRow row)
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

    public int LoanApplications
    {
      get
      {
        // The column is named LoanApplications, plural, unlike LoanApplication in the other
        // classes here, and the indexer needs that exact spelling.
        return HelperObject.ObjectToInt(Row["LoanApplications"]);
      }
      set
      {
        Row["LoanApplications"] = value;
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

    public static VeldazoDBColumn[] DBColumnDefinitions = 
    {
        new VeldazoDBColumn("Collateral", SqlDbType.Int),
        new VeldazoDBColumn("LoanApplications", SqlDbType.Int),
        new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
        new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
    };
  }
}
