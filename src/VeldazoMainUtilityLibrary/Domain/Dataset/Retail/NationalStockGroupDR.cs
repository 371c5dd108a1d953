/*
 * Wraps one DataRow of the NationalStockGroup table and turns free text into a stock group code.
 * GetStockGroupCodeFromString uppercases the text and strips control, line-break and punctuation
 * characters. It shortens long multi-word text to three-letter word prefixes and removes the
 * spaces. It then cuts the result to 15 characters, and further to the supplier's
 * MaxStockGroupLength when that is non-zero.
 */
using System;

namespace Veldazo {
	#region Data Row Class
	public class NationalStockGroupDR: VeldazoDR {
		#region Constructors
		public NationalStockGroupDR(System.Data.DataRow row) {
			// Stores the row as it is; the row must hold every column in DBColumnDefinitions.
			Row = row;
		}
		public NationalStockGroupDR(System.Data.DataSet ds) : base(ds) {
		}
		#endregion
		#region Override Methods
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return NationalStockGroupDR.DBColumnDefinitions; } }
		#endregion
		#region Properties

		// *** Row ID
		public int Oid {
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}
		// *** NationalStockCategory
		/// <summary>
		/// A (nullable) link to a lookup table that shows the National Stock Category
		/// </summary>
		public int NationalStockCategory {
			get {return HelperObject.ObjectToInt(Row["NationalStockCategory"]);}
			set {Row["NationalStockCategory"] = HelperObject.ObjectToIntOrDBNULL(value);}
		}
		// *** Code
		public string Code {
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = (object) value;}
		}
		// *** Description
		public string Description {
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = (object) value;}
		}
		// *** EnteredDateTime
		public DateTime EnteredDateTime {
			get {return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set {Row["EnteredDateTime"] = (object) value;}
		}
		#endregion

		public static System.Data.DataSet ConstructDataSet() {
            //Create a dataset containing a table
			System.Data.DataSet ds = new System.Data.DataSet();
			System.Data.DataTable dt = new System.Data.DataTable("NationalStockGroup");
			// Add columns to this table
			NationalStockGroupDR.AddColumnsToTable(dt, NationalStockGroupDR.DBColumnDefinitions);
			// Create a row for this table
			System.Data.DataRow newrow = dt.NewRow();
			// The returned DataSet holds a single NationalStockGroup table with one blank row.
			dt.Rows.Add(newrow);
			ds.Tables.Add(dt);
			return ds;
		}

		public static string GetStockGroupCodeFromString(string code, NationalSupplierDR nationalSupplierDR) {
            const int MAX_LENGTH = 15;
			string result = "";
			// Null or empty input becomes "" and comes out as "". nationalSupplierDR is read later
			// on every path, so it must not be null, even for empty input.
			if(!string.IsNullOrEmpty(code)) result = code;

			result = result.ToUpper();

			result = HelperString.RemoveControlChars(result);
			result = HelperString.RemoveCarriageReturnLineFeed(result);
			result = HelperString.RemovePunctuationChars(result);
			result = result.Replace("'","");
			result = result.Replace("%","");
			result = result.Replace(",","");
			result = result.Replace(".","");
			result = result.Replace("-","");
			result = result.Replace("/","");
			result = result.Replace("&","");


			// Shortens space runs left by the removals; for example, "BOLTS  NUTS" from "Bolts &
			// Nuts" becomes "BOLTS NUTS". Longer runs can still leave two spaces, and the space
			// removal below drops those.
			result = result.Replace("   "," ");
			result = result.Replace("  "," ");

			// Only text with more than one word and more than 15 characters is abbreviated, by
			// taking the first three letters of each space-separated field. "COPPER PIPE FITTINGS"
			// (20 characters) becomes "COPPIPFIT", while "BOLTS NUTS" (10) skips this step and
			// ends as "BOLTSNUTS".
			if(HelperString.FieldCount(result,' ') > 1 && result.Length > MAX_LENGTH) {
				//remove spaces and take first three letters from each word
				string newresult = "";
				for(int loop=0; loop<HelperString.FieldCount(result,' '); loop++) {
					string word = HelperString.Field(result,loop,' ');
					word = getFirstThreeLetters(word);
					newresult += word;
				}
				result = newresult;
			}
			result = result.Replace(" ","");

			// With six or more words, the abbreviation can still exceed 15 characters, so this cut
			// still matters after the branch above.
			if(result.Length > MAX_LENGTH) result = result.Substring(0,MAX_LENGTH);

			//now check the national supplier's stock group length
			if(nationalSupplierDR.MaxStockGroupLength != 0) {
				if(result.Length > nationalSupplierDR.MaxStockGroupLength) {
					result = result.Substring(0,nationalSupplierDR.MaxStockGroupLength);
				}
			}

			return result;
		}

		private static string getFirstThreeLetters(string details) {
			if(string.IsNullOrEmpty(details)) return "";
			// Words of three letters or fewer are kept whole, so "PVC" stays "PVC".
			if(details.Length > 3) return details.Substring(0,3);
			return details;
		}
		

		// *** Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("NationalStockCategory", System.Data.SqlDbType.Int, 0, true),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70, false),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime),
		};
	}
	#endregion
}
