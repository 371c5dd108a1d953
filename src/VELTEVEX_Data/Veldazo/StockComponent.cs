/*
 * Wraps one row of a StockComponent table, which links a Stock value to a Component value with a
 * decimal Quantity. DBColumnDefinitions lists the database columns, and GetColumnDefinitions
 * returns that list. AddNonDBColumnsToTable adds a StockString column that is kept outside the
 * list, so a table meant to hold it must be given both sets of columns.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
   public class StockComponentDR : VeldazoDR
   {
      public StockComponentDR(DataRow row)
      {
         this.Row = row;
      }

      public static VeldazoDBColumn[] DBColumnDefinitions =
         {
                                         new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
                                         new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                                         new VeldazoDBColumn("Stock", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Component", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Quantity", System.Data.SqlDbType.Decimal, 0, false)
                                      };

      /// <summary>
      /// StockString is a string column that does not appear in DBColumnDefinitions, so it never
      /// shows up in the column list that GetColumnDefinitions returns.
      /// </summary>
      public static void AddNonDBColumnsToTable(
      DataTable table)
      {
         AddColumnToTable(
            table,
            "StockString",
            typeof(string)
            );
      }

      public override VeldazoDBColumn[] GetColumnDefinitions
      {
         get { return DBColumnDefinitions; }
      }

      public Int32 Component
      {
         get { return HelperObject.ObjectToInt(Row["Component"]); }
         set { Row["Component"] = value; }
      }

      public Int32 Oid
      {
         get { return HelperObject.ObjectToInt(Row["OID"]); }
      }

      public Int32 OptimisticLockField
      {
         // Unboxes directly, so a DBNull value throws InvalidCastException; no setter is offered.
         get { return (int)this.Row["OptimisticLockField"]; }
      }

      public Decimal Quantity
      {
         get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
         set { Row["Quantity"] = value; }
      }

      public Int32 Stock
      {
         get { return HelperObject.ObjectToInt(Row["Stock"]); }
         set { Row["Stock"] = value; }
      }
   }
}
