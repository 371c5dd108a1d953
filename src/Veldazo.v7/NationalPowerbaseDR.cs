/*
 * Wraps one stock DataRow and exposes each of its columns as a typed property, with a static
 * column list describing the table layout. Every getter reads the live Row through a HelperObject
 * conversion, so it always shows the row's current value. Setters write into that same Row:
 * NationalStock passes its int through a HelperObject conversion first, and the others store the
 * value directly. GetColumnDefinitions hands the static DBColumnDefinitions array to the VeldazoDR
 * base, so each name a property indexes by has to exist as a column in the wrapped row's table, or
 * DataRow's string indexer throws.
 */
using System;
using System.Data;

namespace Veldazo
{
    /// <summary>
    /// Row-backed wrapper: it holds no field values of its own, so two wrappers over the same
    /// DataRow always see each other's writes.
    /// </summary>
    public class NationalPowerbaseDR : VeldazoDR
    {

        /// <summary>
        /// Ordered column list for this row type. The name strings are the same keys the properties
        /// below use on Row. It is one static array shared by every instance and returned as-is by
        /// GetColumnDefinitions, so replacing an element changes it for all instances. OID is the
        /// only entry given a fifth argument.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
              new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true)
              ,new VeldazoDBColumn("StockCode",System.Data.SqlDbType.VarChar,70,false)
              ,new VeldazoDBColumn("Description",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("ManufactureMarking",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("Brand",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("Barcode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("UnitOfMeasure",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("StdCost",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("TradePrice",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("PriceCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("DiscountCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1Code",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1ProductCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1UnitBoughtIn",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1UnitConversionFactor",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1UnitOfMeasure",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1LastBuyPrice",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier1Notes",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("Supplier2Code",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2ProductCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2UnitBoughtIn",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2UnitConversionFactor",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2UnitOfMeasure",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2LastBuyPrice",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier2Notes",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("Supplier3Code",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3ProductCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3UnitBoughtIn",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3UnitConversionFactor",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3UnitOfMeasure",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3LastBuyPrice",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Supplier3Notes",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("StockShortCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Condition",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("ReplacementCost",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("NationalStock",System.Data.SqlDbType.Int,0,true)
        };


        /// <summary>
        /// Wraps an existing row without copying it, so setters write straight into that DataRow
        /// and the change shows up in its table and DataSet. Only Row is assigned here, after the
        /// parameterless base constructor has run.
        /// </summary>
        public NationalPowerbaseDR(DataRow row)
        {
            this.Row = row;
        }

        /// <summary>
        /// Leaves it to the VeldazoDR base to take the row from the DataSet; which table and row it
        /// uses is decided there.
        /// </summary>
        public NationalPowerbaseDR(DataSet ds)
            : base(ds)
        { }

        /// <summary>
        /// Adds nothing, because this row type has no columns beyond DBColumnDefinitions. Being
        /// static, it is called by name on this class and cannot be reached through a VeldazoDR
        /// reference.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
        }

        /// <summary>
        /// Lets the base class see this type's column list through a virtual member while the list
        /// itself stays a static field.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        /// <summary>
        /// Read-only, with no setter, so OID only ever comes from the row as it was loaded.
        /// </summary>
        public int Oid { get { return HelperObject.ObjectToInt(this.Row["OID"]); } }

        /// <summary>
        /// String properties read through HelperObject.ObjectToString and store the given string
        /// unchanged in the column; an unknown column name makes the DataRow indexer throw
        /// ArgumentException on first use.
        /// </summary>
        public string StockCode { get { return HelperObject.ObjectToString(this.Row["StockCode"]); } set { this.Row["StockCode"] = value; } }

        public string Description { get { return HelperObject.ObjectToString(this.Row["Description"]); } set { this.Row["Description"] = value; } }

        public string ManufactureMarking { get { return HelperObject.ObjectToString(this.Row["ManufactureMarking"]); } set { this.Row["ManufactureMarking"] = value; } }

        public string Brand { get { return HelperObject.ObjectToString(this.Row["Brand"]); } set { this.Row["Brand"] = value; } }

        public string Barcode { get { return HelperObject.ObjectToString(this.Row["Barcode"]); } set { this.Row["Barcode"] = value; } }

        public string UnitOfMeasure { get { return HelperObject.ObjectToString(this.Row["UnitOfMeasure"]); } set { this.Row["UnitOfMeasure"] = value; } }

        /// <summary>
        /// Decimal properties read through HelperObject.ObjectToDecimal, and their setters box the
        /// decimal into the column as is.
        /// </summary>
        public decimal StdCost { get { return HelperObject.ObjectToDecimal(this.Row["StdCost"]); } set { this.Row["StdCost"] = value; } }

        public decimal TradePrice { get { return HelperObject.ObjectToDecimal(this.Row["TradePrice"]); } set { this.Row["TradePrice"] = value; } }

        public string PriceCode { get { return HelperObject.ObjectToString(this.Row["PriceCode"]); } set { this.Row["PriceCode"] = value; } }

        public string DiscountCode { get { return HelperObject.ObjectToString(this.Row["DiscountCode"]); } set { this.Row["DiscountCode"] = value; } }

        /// <summary>
        /// The Supplier1 properties form a block of seven that Supplier2 and Supplier3 repeat
        /// suffix by suffix, matching the three blocks in DBColumnDefinitions. Adding a field to
        /// one supplier means adding it in both places for all three to stay aligned.
        /// </summary>
        public string Supplier1Code { get { return HelperObject.ObjectToString(this.Row["Supplier1Code"]); } set { this.Row["Supplier1Code"] = value; } }

        public string Supplier1ProductCode { get { return HelperObject.ObjectToString(this.Row["Supplier1ProductCode"]); } set { this.Row["Supplier1ProductCode"] = value; } }

        public string Supplier1UnitBoughtIn { get { return HelperObject.ObjectToString(this.Row["Supplier1UnitBoughtIn"]); } set { this.Row["Supplier1UnitBoughtIn"] = value; } }

        public string Supplier1UnitConversionFactor { get { return HelperObject.ObjectToString(this.Row["Supplier1UnitConversionFactor"]); } set { this.Row["Supplier1UnitConversionFactor"] = value; } }

        public string Supplier1UnitOfMeasure { get { return HelperObject.ObjectToString(this.Row["Supplier1UnitOfMeasure"]); } set { this.Row["Supplier1UnitOfMeasure"] = value; } }

        public decimal Supplier1LastBuyPrice { get { return HelperObject.ObjectToDecimal(this.Row["Supplier1LastBuyPrice"]); } set { this.Row["Supplier1LastBuyPrice"] = value; } }

        public string Supplier1Notes { get { return HelperObject.ObjectToString(this.Row["Supplier1Notes"]); } set { this.Row["Supplier1Notes"] = value; } }

        /// <summary>
        /// Second supplier block, with the same seven suffixes and the same read and write
        /// behaviour as Supplier1.
        /// </summary>
        public string Supplier2Code { get { return HelperObject.ObjectToString(this.Row["Supplier2Code"]); } set { this.Row["Supplier2Code"] = value; } }

        public string Supplier2ProductCode { get { return HelperObject.ObjectToString(this.Row["Supplier2ProductCode"]); } set { this.Row["Supplier2ProductCode"] = value; } }

        public string Supplier2UnitBoughtIn { get { return HelperObject.ObjectToString(this.Row["Supplier2UnitBoughtIn"]); } set { this.Row["Supplier2UnitBoughtIn"] = value; } }

        public string Supplier2UnitConversionFactor { get { return HelperObject.ObjectToString(this.Row["Supplier2UnitConversionFactor"]); } set { this.Row["Supplier2UnitConversionFactor"] = value; } }

        public string Supplier2UnitOfMeasure { get { return HelperObject.ObjectToString(this.Row["Supplier2UnitOfMeasure"]); } set { this.Row["Supplier2UnitOfMeasure"] = value; } }

        public decimal Supplier2LastBuyPrice { get { return HelperObject.ObjectToDecimal(this.Row["Supplier2LastBuyPrice"]); } set { this.Row["Supplier2LastBuyPrice"] = value; } }

        public string Supplier2Notes { get { return HelperObject.ObjectToString(this.Row["Supplier2Notes"]); } set { this.Row["Supplier2Notes"] = value; } }

        /// <summary>
        /// Third supplier block, mirroring the first two.
        /// </summary>
        public string Supplier3Code { get { return HelperObject.ObjectToString(this.Row["Supplier3Code"]); } set { this.Row["Supplier3Code"] = value; } }

        public string Supplier3ProductCode { get { return HelperObject.ObjectToString(this.Row["Supplier3ProductCode"]); } set { this.Row["Supplier3ProductCode"] = value; } }

        public string Supplier3UnitBoughtIn { get { return HelperObject.ObjectToString(this.Row["Supplier3UnitBoughtIn"]); } set { this.Row["Supplier3UnitBoughtIn"] = value; } }

        public string Supplier3UnitConversionFactor { get { return HelperObject.ObjectToString(this.Row["Supplier3UnitConversionFactor"]); } set { this.Row["Supplier3UnitConversionFactor"] = value; } }

        public string Supplier3UnitOfMeasure { get { return HelperObject.ObjectToString(this.Row["Supplier3UnitOfMeasure"]); } set { this.Row["Supplier3UnitOfMeasure"] = value; } }

        public decimal Supplier3LastBuyPrice { get { return HelperObject.ObjectToDecimal(this.Row["Supplier3LastBuyPrice"]); } set { this.Row["Supplier3LastBuyPrice"] = value; } }

        public string Supplier3Notes { get { return HelperObject.ObjectToString(this.Row["Supplier3Notes"]); } set { this.Row["Supplier3Notes"] = value; } }

        /// <summary>
        /// StockShortCode and Condition are plain string columns, read and written like the others
        /// above.
        /// </summary>
        public string StockShortCode { get { return HelperObject.ObjectToString(this.Row["StockShortCode"]); } set { this.Row["StockShortCode"] = value; } }

        public string Condition { get { return HelperObject.ObjectToString(this.Row["Condition"]); } set { this.Row["Condition"] = value; } }

        public decimal ReplacementCost { get { return HelperObject.ObjectToDecimal(this.Row["ReplacementCost"]); } set { this.Row["ReplacementCost"] = value; } }

        /// <summary>
        /// NationalStock is the only setter here that does not store its value directly. It passes
        /// the int through HelperObject.ObjectToIntOrDBNULL, so the column receives whatever that
        /// helper returns for the given number.
        /// </summary>
        public int NationalStock { get { return HelperObject.ObjectToInt(this.Row["NationalStock"]); } set { this.Row["NationalStock"] = HelperObject.ObjectToIntOrDBNULL(value); } }

    }
}
