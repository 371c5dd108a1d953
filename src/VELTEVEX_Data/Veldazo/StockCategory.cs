/*
 * Gives typed read and write access to one row of a StockCategory table, and can build a new
 * single-row data set for it. DBColumnDefinitions lists the table's database columns.
 * ConstructDataSet passes that list to AddColumnsToTable, and GetColumnDefinitions returns the
 * same array to VeldazoDR code. Each property reads or writes the wrapped Row by column name, so
 * the row must belong to a table that has those columns.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
   public class StockCategoryDR :  VeldazoDR
   {
      /// <summary>
      /// Wraps an existing row rather than copying it, so property setters change that row
      /// directly.
      /// </summary>
      public StockCategoryDR(DataRow row)
      {
         this.Row = row;
      }

      public StockCategoryDR(DataSet ds)
         : base(ds)
      {
      }

      /// <summary>
      /// This array is static and shared by every instance. The names here must match the strings
      /// the property accessors use, because the DataRow indexer throws ArgumentException for a
      /// column name the table lacks.
      /// </summary>
      public static VeldazoDBColumn[] DBColumnDefinitions =
         {
                                         new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
                                         new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                                         new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
                                         new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
                                         new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
                                         new VeldazoDBColumn("DiscountGroup", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("OverridePurchasesGeneralLedgerAccount", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("OverrideSalesGeneralLedgerAccount", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("OverrideTransferInGeneralLedgerAccount", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("OverrideTransferOutGeneralLedgerAccount", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("OverrideLowMarginPopupThreshold", System.Data.SqlDbType.Decimal, 0, false)
                                      };

      public override VeldazoDBColumn[] GetColumnDefinitions
      {
         get { return DBColumnDefinitions; }
      }

      public bool Active
      {
         get { return HelperObject.ObjectToBool(Row["Active"]); }
         set { Row["Active"] = value; }
      }

      public string Code
      {
         get { return HelperObject.ObjectToString(Row["Code"]); }
         set { Row["Code"] = value; }
      }

      public string Description
      {
         get { return HelperObject.ObjectToString(Row["Description"]); }
         set { Row["Description"] = value; }
      }

      public Int32 DiscountGroup
      {
         get { return HelperObject.ObjectToInt(Row["DiscountGroup"]); }
         set { Row["DiscountGroup"] = value; }
      }

      /// <summary>
      /// OID and OptimisticLockField are read-only through this wrapper, since neither has a
      /// setter.
      /// </summary>
      public Int32 Oid
      {
         get { return HelperObject.ObjectToInt(Row["OID"]); }
      }

      public Int32 OptimisticLockField
      {
         // Unboxes directly instead of going through HelperObject, so it throws
         // InvalidCastException when the column holds DBNull.
         get { return (int)this.Row["OptimisticLockField"]; }
      }

      public Int32 OverridePurchasesGeneralLedgerAccount
      {
         get { return HelperObject.ObjectToInt(Row["OverridePurchasesGeneralLedgerAccount"]); }
         set { Row["OverridePurchasesGeneralLedgerAccount"] = value; }
      }

      public Int32 OverrideSalesGeneralLedgerAccount
      {
         get { return HelperObject.ObjectToInt(Row["OverrideSalesGeneralLedgerAccount"]); }
         set { Row["OverrideSalesGeneralLedgerAccount"] = value; }
      }

      public Int32 OverrideTransferInGeneralLedgerAccount
      {
         get { return HelperObject.ObjectToInt(Row["OverrideTransferInGeneralLedgerAccount"]); }
         set { Row["OverrideTransferInGeneralLedgerAccount"] = value; }
      }

      public Int32 OverrideTransferOutGeneralLedgerAccount
      {
         get { return HelperObject.ObjectToInt(Row["OverrideTransferOutGeneralLedgerAccount"]); }
         set { Row["OverrideTransferOutGeneralLedgerAccount"] = value; }
      }

      public Decimal OverrideLowMarginPopupThreshold
      {
         get { return HelperObject.ObjectToDecimal(Row["OverrideLowMarginPopupThreshold"]); }
         set { Row["OverrideLowMarginPopupThreshold"] = value; }
      }

      /// <summary>
      /// Returns a DataSet holding a single StockCategory table, built from DBColumnDefinitions,
      /// with exactly one row in it.
      /// </summary>
      public static DataSet ConstructDataSet()
      {
         DataSet ds = new DataSet();
         
         DataTable theTable = new DataTable("StockCategory");
         AddColumnsToTable(theTable, StockCategoryDR.DBColumnDefinitions);
         ds.Tables.Add(theTable);

         // NewRow gives a detached row that already has the table's schema, so Active can be set
         // through a wrapper before the row is added.
         DataRow newRow = theTable.NewRow();
         
         StockCategoryDR dr = new StockCategoryDR(newRow);
         dr.Active = true;

         // The row is added only after Active is set, so it enters the table already holding true;
         // its other columns keep whatever defaults the table gives.
         theTable.Rows.Add(newRow);

         return ds;
      }
   }
}
