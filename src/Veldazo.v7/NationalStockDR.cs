/*
 * Wraps one national stock DataRow as typed properties and adds five extra string columns that are
 * not in the database column list. It also composes a client-facing description from several
 * fields and normalises stock codes into a compact upper-case form.
 * RemoveDoubleUpBrandInDescription edits Description through its own setter, so it changes the
 * wrapped row. GetStandardisedCode is static and depends only on its argument.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Veldazo
{
    public class NationalStockDR : VeldazoDR
    {
        /// <summary>
        /// Database column list returned by GetColumnDefinitions; the columns added by
        /// AddNonDBColumnsToTable are not in it.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
               new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true)
              ,new VeldazoDBColumn("NationalSupplier",System.Data.SqlDbType.Int,0,false)
              ,new VeldazoDBColumn("Code",System.Data.SqlDbType.VarChar,70,false)
              ,new VeldazoDBColumn("Description",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("Brand",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("ManufactureMarking",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("UnitDescription",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("Price",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("DiscountPercent",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("BuyPrice",System.Data.SqlDbType.Decimal)
              ,new VeldazoDBColumn("InitialAvailabilityDate",System.Data.SqlDbType.DateTime)
              ,new VeldazoDBColumn("ObsoleteDate",System.Data.SqlDbType.DateTime)
              ,new VeldazoDBColumn("EnteredDateTime",System.Data.SqlDbType.DateTime)
              ,new VeldazoDBColumn("LastSignificantChangeDateTime",System.Data.SqlDbType.DateTime)
              ,new VeldazoDBColumn("Barcode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("NationalStockGroup",System.Data.SqlDbType.Int)
              ,new VeldazoDBColumn("NationalStockDiscountGroup",System.Data.SqlDbType.Int)
              ,new VeldazoDBColumn("ReplacementDescription",System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("PowerbaseCode",System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("StandardisedCode" ,System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("ReplacementAlternateCode" ,System.Data.SqlDbType.VarChar,70)
              ,new VeldazoDBColumn("IsBuyPriceOnly" ,System.Data.SqlDbType.Bit)
              ,new VeldazoDBColumn("LastFileDate" ,System.Data.SqlDbType.DateTime)
              ,new VeldazoDBColumn("SupplierDeclarationOfConformityURL" ,System.Data.SqlDbType.VarChar,255)
              ,new VeldazoDBColumn("PointOfSaleNotes" ,System.Data.SqlDbType.VarChar,255)
        };
        public NationalStockDR(DataRow row)
        {
            this.Row = row;
        }

        public NationalStockDR(DataSet ds)
            : base(ds)
        { }
        /// <summary>
        /// Third way to build the wrapper, from a DataTable, leaving it to the base to decide how
        /// the row is chosen.
        /// </summary>
        public NationalStockDR(DataTable dt)
            : base(dt)
        { }

        /// <summary>
        /// Adds five string columns outside DBColumnDefinitions. NationalSupplierName and the three
        /// *Code properties read their columns by these names, so they only work on a table that
        /// has been through this method, or one loaded with the same names.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            AddColumnToTable(table, "NationalSupplierName", typeof(string));
            AddColumnToTable(table, "NationalStockGroupCode", typeof(string));
            AddColumnToTable(table, "NationalStockCategoryCode", typeof(string));
            AddColumnToTable(table, "NationalStockDiscountGroupCode", typeof(string));
            AddColumnToTable(table, "DescriptionForCLientDocuments", typeof(string));
        }

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public int Oid { get { return HelperObject.ObjectToInt(this.Row["OID"]); } }
        /// <summary>
        /// NationalSupplier, like the other Int columns with setters, goes through
        /// ObjectToIntOrDBNULL on write, while the string, decimal and DateTime setters store their
        /// value directly.
        /// </summary>
        public int NationalSupplier { get { return HelperObject.ObjectToInt(this.Row["NationalSupplier"]); } set { this.Row["NationalSupplier"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        public string Code { get { return HelperObject.ObjectToString(this.Row["Code"]); } set { this.Row["Code"] = value; } }
        public string Description { get { return HelperObject.ObjectToString(this.Row["Description"]); } set { this.Row["Description"] = value; } }
        public string ReplacementDescription { get { return HelperObject.ObjectToString(this.Row["ReplacementDescription"]); } set { this.Row["ReplacementDescription"] = value; } }
        public string Brand
        {
            get { return HelperObject.ObjectToString(this.Row["Brand"]); }
            set { this.Row["Brand"] = value; }
        }
        public string ManufactureMarking { get { return HelperObject.ObjectToString(this.Row["ManufactureMarking"]); } set { this.Row["ManufactureMarking"] = value; } }
        public string UnitDescription { get { return HelperObject.ObjectToString(this.Row["UnitDescription"]); } set { this.Row["UnitDescription"] = value; } }
        public decimal Price { get { return HelperObject.ObjectToDecimal(this.Row["Price"]); } set { this.Row["Price"] = value; } }
        public decimal DiscountPercent { get { return HelperObject.ObjectToDecimal(this.Row["DiscountPercent"]); } set { this.Row["DiscountPercent"] = value; } }
        public decimal BuyPrice { get { return HelperObject.ObjectToDecimal(this.Row["BuyPrice"]); } set { this.Row["BuyPrice"] = value; } }
        public DateTime InitialAvailabilityDate { get { return HelperObject.ObjectToDateTime(this.Row["InitialAvailabilityDate"]); } set { this.Row["InitialAvailabilityDate"] = value; } }
        public DateTime ObsoleteDate { get { return HelperObject.ObjectToDateTime(this.Row["ObsoleteDate"]); } set { this.Row["ObsoleteDate"] = value; } }
        public DateTime EnteredDateTime { get { return HelperObject.ObjectToDateTime(this.Row["EnteredDateTime"]); } set { this.Row["EnteredDateTime"] = value; } }
        public DateTime LastSignificantChangeDateTime { get { return HelperObject.ObjectToDateTime(this.Row["LastSignificantChangeDateTime"]); } set { this.Row["LastSignificantChangeDateTime"] = value; } }
        public string Barcode
        {
            get { return HelperObject.ObjectToString(this.Row["Barcode"]); }
            set { this.Row["Barcode"] = value; }
        }
        public int NationalStockGroup { get { return HelperObject.ObjectToInt(this.Row["NationalStockGroup"]); } set { this.Row["NationalStockGroup"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        public int NationalStockDiscountGroup { get { return HelperObject.ObjectToInt(this.Row["NationalStockDiscountGroup"]); } set { this.Row["NationalStockDiscountGroup"] = HelperObject.ObjectToIntOrDBNULL(value); } }
        public string StandardisedCode { get { return HelperObject.ObjectToString(this.Row["StandardisedCode"]); } set { this.Row["StandardisedCode"] = value; } }
        public string ReplacementAlternateCode { get { return HelperObject.ObjectToString(this.Row["ReplacementAlternateCode"]); } set { this.Row["ReplacementAlternateCode"] = value; } }

        /// <summary>
        /// No setters: these values come only from whatever fills the extra columns, and are read
        /// through ObjectToString.
        /// </summary>
        public string NationalSupplierName { get { return HelperObject.ObjectToString(this.Row["NationalSupplierName"]); } }
        public string NationalStockGroupCode { get { return HelperObject.ObjectToString(this.Row["NationalStockGroupCode"]); } }
        public string NationalStockCategoryCode { get { return HelperObject.ObjectToString(this.Row["NationalStockCategoryCode"]); } }
        public string NationalStockDiscountGroupCode { get { return HelperObject.ObjectToString(this.Row["NationalStockDiscountGroupCode"]); } }
        /// <summary>
        /// Computed on every read from Code, ManufactureMarking, Brand and Description, leaving out
        /// empty parts and trimming both ends. Example: Code "AB1", Brand "Acme" and Description
        /// "Cable 2m", with no marking, give "AB1 - Acme Cable 2m". With only Code set, the
        /// trailing " - " trims to "AB1 -".
        /// </summary>
        public string DescriptionForCLientDocuments
        {
            get
            {
                string s;
                s = s = Code + " - ";

                if (!string.IsNullOrEmpty(ManufactureMarking))
                {
                    s = ManufactureMarking + " - ";
                }

                // Brand is followed by a space so that Description can follow it; when Description
                // is empty, the final Trim removes that space.
                if (!string.IsNullOrEmpty(Brand))
                {
                    s = s + Brand + " ";
                }

                if (!string.IsNullOrEmpty(Description))
                {
                    s = s + Description;
                }

                return s.Trim();

            }
        }

        public string PowerbaseCode { get { return HelperObject.ObjectToString(this.Row["PowerbaseCode"]); } set { this.Row["PowerbaseCode"] = value; } }
        /// <summary>
        /// IsBuyPriceOnly reads through ObjectToBool and stores the bool directly.
        /// </summary>
        public bool IsBuyPriceOnly { get { return HelperObject.ObjectToBool(this.Row["IsBuyPriceOnly"]); } set { this.Row["IsBuyPriceOnly"] = value; } }
        public DateTime LastFileDate { get { return HelperObject.ObjectToDateTime(this.Row["LastFileDate"]); } set { this.Row["LastFileDate"] = value; } }
        public string SupplierDeclarationOfConformityURL { get { return HelperObject.ObjectToString(this.Row["SupplierDeclarationOfConformityURL"]); } set { this.Row["SupplierDeclarationOfConformityURL"] = value; } }
        public string PointOfSaleNotes { get { return HelperObject.ObjectToString(this.Row["PointOfSaleNotes"]); } set { this.Row["PointOfSaleNotes"] = value; } }

        /// <summary>
        /// For each field that HelperString finds in Brand, removes every occurrence of that text
        /// from Description, then trims. string.Replace is case-sensitive, so "ACME" is not removed
        /// from "Acme drill". Each non-empty field writes Description back to the row once.
        /// </summary>
        public void RemoveDoubleUpBrandInDescription()
        {
            int noOfBrands = HelperString.FieldCount(Brand);
            for (int i = 0; i < noOfBrands; i++)
            {
                string b = HelperString.Field(Brand, i);
                if (!string.IsNullOrEmpty(b))
                {
                    Description = Description.Replace(b, "");
                    Description = Description.Trim();
                }
            }
        }

        /// <summary>
        /// Normalises a code: upper-cases it, turns '_' into '-', blanks out punctuation other than
        /// ' ', '-', '.', '/', '+' and '*', and joins the words. Example: "  ab_12#x " becomes
        /// "AB-12#X", then "AB-12 X", then "AB-12X".
        /// </summary>
        public static string GetStandardisedCode(string code)
        {
            // Null and empty return an empty string. A code made only of spaces passes this check
            // but still comes out empty after the Trim below.
            if (string.IsNullOrEmpty(code))
            {
                return string.Empty;
            }
            // ToUpper uses the current culture's casing rules.
            string c = code.Trim().ToUpper();

            // The underscore is swapped before the filter below, so it survives as '-' instead of
            // becoming a space.
            c = c.Replace("_", "-");

            // Each disallowed character is replaced everywhere at once. Replace(char, char) keeps
            // the string's length, so the index stays valid while c changes inside the loop.
            // Letters and digits outside ASCII count as letters or digits and are kept.
            for (int i = 0; i < c.Length; i++)
            {
                char ch = c[i];
                if (!char.IsLetterOrDigit(ch))
                    if (ch != ' ' && ch != '-' && ch != '.' && ch != '/' && ch != '+' && ch != '*')
                        c = c.Replace(ch, ' ');
            }

            // Trimming and then collapsing runs of spaces to one ensures that Split below yields
            // no empty words.
            c = c.Trim();

            while (c.Contains("  "))
                c = c.Replace("  ", " ");

            if (c.Contains(" "))
            {
                // Strip out the spaces, putting a "/" between words where digit meets digit or letter meets letter
                string s = string.Empty;
                string[] words = c.Split(' ');
                for (int w = 0; w < words.Length; w++)
                {
                    string t = words[w];

                    if (!string.IsNullOrEmpty(t))
                    {
                        string nextWord = string.Empty;
                        if (w + 1 < words.Length)
                        {
                            nextWord = words[w + 1];
                        }
                        string seperator = string.Empty;

                        // The last word has no next word, so it never gets a separator. Examples:
                        // "ABC DEF" gives "ABC/DEF" and "12 34" gives "12/34", but "AB 12 CD"
                        // gives "AB12CD", because a letter meets a digit at each join.
                        if (t.Length > 0 && nextWord.Length > 0)
                        {
                            if ((char.IsDigit(t[t.Length - 1]) && char.IsDigit(nextWord[0]))
                                || (char.IsLetter(t[t.Length - 1]) && char.IsLetter(nextWord[0])))
                            {
                                seperator = "/";
                            }
                        }

                        s = s + t + seperator;
                    }
                }

                c = s;
            }

            // Collapses each non-overlapping "//" once. For example, "a// b" joins to "A//B" and
            // ends as "A/B".
            c = c.Replace("//", "/");


            return c;
        }
    }
}
