/*
 * Wraps one row of a StockGroup table with typed properties, and can build a new one-row data set
 * whose Active flag is set. Properties read and write the wrapped Row by name through HelperObject
 * conversions, using the names in DBColumnDefinitions, which GetColumnDefinitions also returns.
 * StockListDR's stock query compares this table's StockCategory against
 * StockListItem.StockCategory, and joins its OID to Stock.StockGroup or Stock.SecondaryStockGroup.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
   public class StockGroupDR : VeldazoDR
   {
      /// <summary>
      /// Runs the base class's parameterless constructor and then points Row at the given row,
      /// without copying it.
      /// </summary>
      public StockGroupDR(DataRow row)
      {
         this.Row = row;
      }

      public StockGroupDR(DataSet ds)
         : base(ds)
      {
      }

      public StockGroupDR(DataTable dt)
         : base(dt)
      {
      }

      /// <summary>
      /// This array is shared by all instances, and each name must match the string its property
      /// uses. A property whose name is missing from a table built from this list throws
      /// ArgumentException when accessed.
      /// </summary>
      public static VeldazoDBColumn[] DBColumnDefinitions =
         {
                                         new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                                         new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
                                         new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
                                         new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
                                         new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
                                         new VeldazoDBColumn("OverrideDiscountGroup", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("StockCategory", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Rebate", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("YearEndAdjustPercent", System.Data.SqlDbType.Decimal, 0, false)
                                      };

      public override VeldazoDBColumn[] GetColumnDefinitions
      {
         get { return DBColumnDefinitions; }
      }

      public Int32 Oid
      {
         get { return HelperObject.ObjectToInt(Row["OID"]); }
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

      public Int32 OverrideDiscountGroup
      {
         get { return HelperObject.ObjectToInt(Row["OverrideDiscountGroup"]); }
         set { Row["OverrideDiscountGroup"] = value; }
      }

      public Int32 StockCategory
      {
         get { return HelperObject.ObjectToInt(Row["StockCategory"]); }
         set { Row["StockCategory"] = value; }
      }


      public Int32 Rebate
      {
         get { return HelperObject.ObjectToInt(Row["Rebate"]); }
         set { Row["Rebate"] = value; }
      }

      public Int32 Audit
      {
         get { return HelperObject.ObjectToInt(Row["Audit"]); }
         set { Row["Audit"] = value; }
      }

      public Int32 OptimisticLockField
      {
         // A direct unbox, so it throws InvalidCastException if the column holds DBNull; there is
         // no setter.
         get { return (int)this.Row["OptimisticLockField"]; }
      }

      public Decimal YearEndAdjustPercent
      {
         get { return HelperObject.ObjectToDecimal(Row["YearEndAdjustPercent"]); }
         set { Row["YearEndAdjustPercent"] = value; }
      }

      /// <summary>
      /// Builds a DataSet with one StockGroup table made from DBColumnDefinitions, containing a
      /// single row.
      /// </summary>
      public static DataSet ConstructDataSet()
      {
         DataSet ds = new DataSet();

         DataTable theTable = new DataTable("StockGroup");
         AddColumnsToTable(theTable, StockGroupDR.DBColumnDefinitions);
         ds.Tables.Add(theTable);

         // Active is set on the detached row before it joins the table, so the returned data set
         // holds exactly one row, marked active.
         DataRow newRow = theTable.NewRow();

         StockGroupDR dr = new StockGroupDR(newRow);
         dr.Active = true;
         
         theTable.Rows.Add(newRow);

         return ds;
      }
   }
}
