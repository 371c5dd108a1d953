/*
 * Wraps one stock change log DataRow as typed properties and can also build a standalone DataSet
 * that holds a single blank row of that shape. ConstructDataSet assembles the table from
 * DBColumnDefinitions plus the (empty) extra columns. Its result can be passed to the DataSet
 * constructor, which defers to the VeldazoDR base.
 */
using System;
using System.Data;
namespace Veldazo
{
    //NationalStockChangeLog
    public class NationalStockChangeLogDR : VeldazoDR
    {

        /// <summary>
        /// Column list that ConstructDataSet turns into the table's columns, in this order.
        /// NationalStock, NationalStockGroup and NationalStockDiscountGroup are the Int columns
        /// whose setters go through ObjectToIntOrDBNULL.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
               new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true)
               ,new VeldazoDBColumn("NationalStock",System.Data.SqlDbType.Int,0,true)
               ,new VeldazoDBColumn("EffectiveDate",System.Data.SqlDbType.DateTime)
               ,new VeldazoDBColumn("Price",System.Data.SqlDbType.Decimal)
               ,new VeldazoDBColumn("DiscountPercent",System.Data.SqlDbType.Decimal)
               ,new VeldazoDBColumn("BuyPrice",System.Data.SqlDbType.Decimal)
               ,new VeldazoDBColumn("EnteredDateTime",System.Data.SqlDbType.DateTime)
               ,new VeldazoDBColumn("NationalStockGroup",System.Data.SqlDbType.Int)
               ,new VeldazoDBColumn("NationalStockDiscountGroup",System.Data.SqlDbType.Int)
               ,new VeldazoDBColumn("ObsoleteDate",System.Data.SqlDbType.DateTime)
        };

        /// <summary>
        /// Wraps the given row directly, so property writes change that row and not a copy.
        /// </summary>
        public NationalStockChangeLogDR(DataRow row)
        {
            this.Row = row;
        }

        public NationalStockChangeLogDR(DataSet ds)
            : base(ds)
        { }

        /// <summary>
        /// Adds nothing, yet ConstructDataSet still calls it after the database columns, so any
        /// extra column added here would appear in every DataSet it builds.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public int Oid { get { return HelperObject.ObjectToInt(this.Row["OID"]); } }
        public int NationalStock { get { return HelperObject.ObjectToInt(this.Row["NationalStock"]); } set { this.Row["NationalStock"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        /// <summary>
        /// DateTime properties read through HelperObject.ObjectToDateTime, and their setters store
        /// the DateTime unchanged.
        /// </summary>
        public DateTime EffectiveDate { get { return HelperObject.ObjectToDateTime(this.Row["EffectiveDate"]); } set { this.Row["EffectiveDate"] = value; } }
        public decimal Price { get { return HelperObject.ObjectToDecimal(this.Row["Price"]); } set { this.Row["Price"] = value; } }
        public decimal DiscountPercent { get { return HelperObject.ObjectToDecimal(this.Row["DiscountPercent"]); } set { this.Row["DiscountPercent"] = value; } }
        public decimal BuyPrice { get { return HelperObject.ObjectToDecimal(this.Row["BuyPrice"]); } set { this.Row["BuyPrice"] = value; } }
        public DateTime EnteredDateTime { get { return HelperObject.ObjectToDateTime(this.Row["EnteredDateTime"]); } set { this.Row["EnteredDateTime"] = value; } }
        public int NationalStockGroup { get { return HelperObject.ObjectToInt(this.Row["NationalStockGroup"]); } set { this.Row["NationalStockGroup"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        public int NationalStockDiscountGroup { get { return HelperObject.ObjectToInt(this.Row["NationalStockDiscountGroup"]); } set { this.Row["NationalStockDiscountGroup"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        public DateTime ObsoleteDate { get { return HelperObject.ObjectToDateTime(this.Row["ObsoleteDate"]); } set { this.Row["ObsoleteDate"] = value; } }

        /// <summary>
        /// Builds a detached DataSet holding one table named "NationalStockChangeLog". The columns
        /// are added first, then exactly one blank row, and only then is the table put into the
        /// DataSet.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("NationalStockChangeLog");
            AddColumnsToTable(dt, DBColumnDefinitions);
            AddNonDBColumnsToTable(dt);
            // NewRow only creates a row with the table's schema. Rows.Add is what puts it into the
            // table, in the Added state, so callers find one row at index 0.
            dt.Rows.Add(dt.NewRow());

            ds.Tables.Add(dt);

            return ds;
        }
    }


}
