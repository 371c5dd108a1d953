/*
 * Wraps one line of a stock list, which names its target by Stock, StockGroup, StockCategory or
 * DiscountGroup and carries a Quantity and a SortOrder. AddNonDBColumnsToTable adds display
 * columns that SetStock later fills from a stock data set, so SetStock needs a row from a table
 * prepared by that method. CheckValidAndSetLastError requires exactly one of the four target
 * references to be non-zero and throws otherwise.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
   public class StockListItemDR : VeldazoDR
   {
      public StockListItemDR(DataRow row)
      {
         this.Row = row;
      }

      public static VeldazoDBColumn[] DBColumnDefinitions =
         {
                                         new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                                         new VeldazoDBColumn("StockList", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("SortOrder", System.Data.SqlDbType.Int, 0, false),
                                         new VeldazoDBColumn("DiscountGroup", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("StockCategory", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("StockGroup", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Stock", System.Data.SqlDbType.Int),
                                         new VeldazoDBColumn("Quantity", System.Data.SqlDbType.Decimal, 0, false),
                                      };

      /// <summary>
      /// These columns sit outside DBColumnDefinitions. StockListDR.ConstructDataSet adds them to
      /// its item table so that SetStock has somewhere to write.
      /// </summary>
      public static void AddNonDBColumnsToTable(DataTable table)
      {
         AddColumnToTable(table, "StockCode", typeof(string));
         AddColumnToTable(table, "StockPowerbaseCode", typeof(string));
         AddColumnToTable(table, "StockBrand", typeof(string));
         AddColumnToTable(table, "StockFullDescription", typeof(string));
         AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
         AddColumnToTable(table, "StockManufactureMarking", typeof(string));
         AddColumnToTable(table, "StockUnitDescription", typeof(string));
         AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));
         AddColumnToTable(table, "StockCodeDescriptionAndClientNotes", typeof(string));
      }

      public override VeldazoDBColumn[] GetColumnDefinitions
      {
         get { return DBColumnDefinitions; }
      }

      public Int32 Oid
      {
         get { return HelperObject.ObjectToInt(Row["OID"]); }
      }

      public Int32 StockList
      {
         get { return HelperObject.ObjectToInt(Row["StockList"]); }
         set { Row["StockList"] = value; }
      }

      public Int32 SortOrder
      {
         get { return HelperObject.ObjectToInt(Row["SortOrder"]); }
         set { Row["SortOrder"] = value; }
      }

      public Int32 DiscountGroup
      {
         get { return HelperObject.ObjectToInt(Row["DiscountGroup"]); }
         set { Row["DiscountGroup"] = value; }
      }

      public Int32 Stock
      {
         get { return HelperObject.ObjectToInt(Row["Stock"]); }
         set { Row["Stock"] = value; }
      }

      public Int32 StockCategory
      {
         get { return HelperObject.ObjectToInt(Row["StockCategory"]); }
         set { Row["StockCategory"] = value; }
      }

      public Int32 StockGroup
      {
         get { return HelperObject.ObjectToInt(Row["StockGroup"]); }
         set { Row["StockGroup"] = value; }
      }

      public Decimal Quantity
      {
         get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
         set { Row["Quantity"] = value; }
      }

      /// <summary>
      /// Copies the stock's OID into the Stock column and its descriptive fields into the display
      /// columns. On a row that lacks any of those columns, the DataRow indexer throws
      /// ArgumentException. It does not clear StockGroup, StockCategory or DiscountGroup, so a row
      /// that already held one of those fails CheckValidAndSetLastError afterwards.
      /// </summary>
      public void SetStock(DataSet stockDS)
      {
         StockDR stockDR = new StockDR(stockDS);
         if (stockDR != null)
         {
            this.Row["Stock"] = stockDR.Oid;
            this.Row["StockCode"] = stockDR.Code;
            this.Row["StockPowerbaseCode"] = stockDR.PowerbaseCode;
            this.Row["StockBrand"] = stockDR.Brand;
            this.Row["StockFullDescription"] = stockDR.FullDescription;
            this.Row["StockDescriptionLineOne"] = stockDR.DescriptionLineOne;
            this.Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
            this.Row["StockUnitDescription"] = stockDR.UnitDescription;
            this.Row["StockStockControl"] = stockDR.StockControl;
         }
      }

      /// <summary>
      /// Counts how many of the four target references are non-zero; any count other than one adds
      /// a message and throws. For example, Stock 12 with every other reference 0 gives a count of
      /// 1 and passes. Stock 12 with StockGroup 3 gives 2 and throws, and an all-zero row gives 0
      /// and also throws.
      /// </summary>
      public void CheckValidAndSetLastError()
      {
         // Reset first, so that a message left over from an earlier call cannot make a valid row
         // throw.
         LastError = "";

         int count = 0;

         if (this.Stock != 0) count++;

         if (this.StockGroup != 0) count++;

         if (this.StockCategory != 0) count++;

         if (this.DiscountGroup != 0) count++;

         if (count != 1)
         {
            LastError = HelperString.AddWithComma(LastError, "Must enter one and only one of Stock, Stock Group, Stock Category or Discount Group"
               );
         }

         // Throws a plain Exception carrying LastError, so callers see the same message in the
         // exception and in the LastError property.
         if (!string.IsNullOrEmpty(LastError)) throw new Exception (LastError);

      }
   }
}
