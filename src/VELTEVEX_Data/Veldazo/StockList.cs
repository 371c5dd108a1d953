/*
 * Describes a stock list header and builds the data set used to work with one. That data set has a
 * StockList table with a single new row, and an empty StockListItem table whose schema comes from
 * StockListItemDR, including its display-only columns. The class also produces SQL text that finds
 * every stock OID a given list covers through that list's items.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
   public class StockListDR : VeldazoDR
   {
      public StockListDR(DataRow row)
      {
         this.Row = row;
      }

      public StockListDR(DataSet ds)
         : base(ds)
      {
      }

      public static VeldazoDBColumn[] DBColumnDefinitions =
         {
                                         new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                                         new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
                                         new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
                                         new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
                                         new VeldazoDBColumn("ReceivableAccount", System.Data.SqlDbType.Int)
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

      public Int32 Oid
      {
         get { return HelperObject.ObjectToInt(Row["OID"]); }
      }

      public Int32 ReceivableAccount
      {
         get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); }
         set { Row["ReceivableAccount"] = value; }
      }

      public static DataSet ConstructDataSet()
      {
         DataSet ds = new DataSet();

         // Unlike the group and category builders, this one adds the row before the table joins
         // the data set and sets no field on it, so Active keeps the table default.
         DataTable theTable = new DataTable("StockList");
         AddColumnsToTable(theTable, StockListDR.DBColumnDefinitions);
         AddNonDBColumnsToTable(theTable);
         theTable.Rows.Add(theTable.NewRow());
         ds.Tables.Add(theTable);

         // The item table gets the database columns plus the display columns that
         // StockListItemDR.SetStock writes, but no rows.
         theTable = new DataTable("StockListItem");
         AddColumnsToTable(theTable, StockListItemDR.DBColumnDefinitions);
         StockListItemDR.AddNonDBColumnsToTable(theTable);
         ds.Tables.Add(theTable);

         return ds;
      }

      public static void AddNonDBColumnsToTable(
         DataTable table)
      {
      }

      /// <summary>
      /// Only returns query text and does not run it. The four selects each match list items one
      /// way: by discount group against the stock's override or secondary discount group, by direct
      /// stock OID, by stock group against the stock's primary or secondary group, and by category
      /// through the stock's group. UNION drops duplicates, so a stock reached by several items
      /// appears once. For a stockListOid of 5, the value 5 is written into all four where clauses.
      /// </summary>
      public static string GetSqlStringForStockOidListGivenStockListOid(int stockListOid)
      {
         string result =
@"
select Stock.OID 
from Stock
inner join StockListItem on StockListItem.DiscountGroup = stock.OverrideDiscountGroup or StockListItem.DiscountGroup = stock.SecondaryDiscountGroup
where StockListItem.StockList = " + stockListOid + @"

union 

select Stock.OID 
from Stock
inner join StockListItem on StockListItem.Stock = stock.oid
where StockListItem.StockList = " + stockListOid + @"

union

select Stock.OID 
from Stock
inner join StockListItem on StockListItem.StockGroup = stock.StockGroup or StockListItem.StockGroup = stock.SecondaryStockGroup
where StockListItem.StockList = " + stockListOid + @"

union

select Stock.OID 
from Stock
inner join StockGroup on stockGroup.OID = Stock.StockGroup or StockGroup.OID =  Stock.SecondaryStockGroup
inner join StockListItem on StockListItem.StockCategory = StockGroup.StockCategory or StockListItem.StockGroup = stock.SecondaryStockGroup
where StockListItem.StockList = " + stockListOid + @"
";

         return result;
      }
   }
}
