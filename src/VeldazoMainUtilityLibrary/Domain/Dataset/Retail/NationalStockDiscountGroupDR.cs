/*
 * Wraps one DataRow of discount-group statistics (item count, mean, mode, spread and distribution
 * of discount percentages) and also builds group codes. GetCodeFromStockGroup joins a supplier
 * stock group to a discount rate that is snapped to a five-point band, with its two digits written
 * as letters by GetCoatbridgeDigitFromCharacter; GetCoatbridgeCharacterFromDigit maps letters back
 * to digits. RangeOfDiscountPercent is the only property without an entry in DBColumnDefinitions,
 * so a table needs AddNonDBColumnsToTable before that property is read.
 */
using System;
using System.Data;

namespace Veldazo {
	#region Data Row Class

	public class NationalStockDiscountGroupDR: VeldazoDR {
		#region Constructors

		/// <summary>
		/// Stores the row as it is; the row must carry every column in DBColumnDefinitions, plus
		/// RangeOfDiscountPercent if that property is used.
		/// </summary>
		public NationalStockDiscountGroupDR(System.Data.DataRow row) {
			Row = row;
		}

		public NationalStockDiscountGroupDR(DataSet ds) : base(ds) {}
		public NationalStockDiscountGroupDR(DataTable dt): base(dt){}

		#endregion

		public static void AddNonDBColumnsToTable(DataTable table) {
			// Call this on any table whose rows will read RangeOfDiscountPercent; without the
			// column, the DataRow indexer throws.
			AddColumnToTable(table, "RangeOfDiscountPercent",typeof(decimal));
		}

		#region Override Methods

		public override VeldazoDBColumn[] GetColumnDefinitions {
			get { return DBColumnDefinitions; }
		}

		#endregion

		#region Properties

		// *** Row ID
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		// *** Code
		public string Code {
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		// *** Description
		public string Description {
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}

		// *** EnteredDateTime
		public DateTime EnteredDateTime {
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}

		// *** Items
		public int Items {
			get { return HelperObject.ObjectToInt(Row["Items"]); }
			// Items and FrequencyofDiscountPercent write through HelperObject.ObjectToIntOrDBNULL,
			// while the decimal setters store the value directly.
			set { Row["Items"] = HelperObject.ObjectToIntOrDBNULL(value); }
		}

		// *** MeanDiscountPercent
		public decimal MeanDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["MeanDiscountPercent"]); }
			set { Row["MeanDiscountPercent"] = value; }
		}

		// *** ModeDiscountPercent
		public decimal ModeDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["ModeDiscountPercent"]); }
			set { Row["ModeDiscountPercent"] = value; }
		}

		// *** LowModeDiscountPercent
		public decimal LowModeDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["LowModeDiscountPercent"]); }
			set { Row["LowModeDiscountPercent"] = value; }
		}

		// *** HighModeDiscountPercent
		public decimal HighModeDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["HighModeDiscountPercent"]); }
			set { Row["HighModeDiscountPercent"] = value; }
		}

		// *** FrequencyofDiscountPercent
		public int FrequencyofDiscountPercent {
			get { return HelperObject.ObjectToInt(Row["FrequencyofDiscountPercent"]); }
			set { Row["FrequencyofDiscountPercent"] = HelperObject.ObjectToIntOrDBNULL(value); }
		}

		// *** LowDiscountPercent
		public decimal LowDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["LowDiscountPercent"]); }
			set { Row["LowDiscountPercent"] = value; }
		}

		// *** HighDiscountPercent
		public decimal HighDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["HighDiscountPercent"]); }
			set { Row["HighDiscountPercent"] = value; }
		}

		// *** StdDevOfDiscountPercent
		public decimal StdDevOfDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["StdDevOfDiscountPercent"]); }
			set { Row["StdDevOfDiscountPercent"] = value; }
		}

		// *** StdErrOfDiscountPercent
		public decimal StdErrOfDiscountPercent {
			get { return HelperObject.ObjectToDecimal(Row["StdErrOfDiscountPercent"]); }
			set { Row["StdErrOfDiscountPercent"] = value; }
		}

		// *** RangeOfDiscountPercent
		public decimal RangeOfDiscountPercent {
			// Read-only and outside DBColumnDefinitions, so nothing in this class sets the value;
			// it must already be in the row.
			get { return HelperObject.ObjectToDecimal(Row["RangeOfDiscountPercent"]); }
		}

		// *** DistributionOfDiscountPercent
		public string DistributionOfDiscountPercent {
			get { return HelperObject.ObjectToString(Row["DistributionOfDiscountPercent"]); }
			set { Row["DistributionOfDiscountPercent"] = value; }
		}

		// *** InternalNotes
		public string InternalNotes {
			get { return HelperObject.ObjectToString(Row["InternalNotes"]); }
			set { Row["InternalNotes"] = value; }
		}

		// *** ManuallyChecked
		public bool ManuallyChecked {
			get { return HelperObject.ObjectToBool(Row["ManuallyChecked"]); }
			set { Row["ManuallyChecked"] = HelperObject.ObjectToBool(value); }
		}
		// *** Active
		public bool Active {
			get { return HelperObject.ObjectToBool(Row["Active"]); }
			set { Row["Active"] = HelperObject.ObjectToBool(value); }
		}

		#endregion

		public static string GetCodeFromStockGroup(string supplierStockGroup, decimal discountRate) {
			// A null or empty stock group gives an empty code, with no hyphen and no digits.
			if(string.IsNullOrEmpty(supplierStockGroup)) {
				return "";
			}
			var result = supplierStockGroup + "-";
			// A rate strictly inside a band below 40 is pulled down to the band's lower bound. A
			// rate exactly on a bound (such as 10.0), at or above 40, or at or below 5 passes on
			// unchanged to Math.Floor.
			if (discountRate > 5.0m && discountRate < 10.0m) { discountRate = 5; }
			if (discountRate > 10.0m && discountRate < 15.0m) { discountRate = 10; }
			if (discountRate > 15.0m && discountRate < 20.0m) { discountRate = 15; }
			if (discountRate > 20.0m && discountRate < 25.0m) { discountRate = 20; }
			if (discountRate > 25.0m && discountRate < 30.0m) { discountRate = 25; }
			if (discountRate > 30.0m && discountRate < 35.0m) { discountRate = 30; }
			if (discountRate > 35.0m && discountRate < 40.0m) { discountRate = 35; }

            // Drops any fraction and pads to two digits. For example, 12.5 was snapped to 10 and
            // gives "10", and 3.7 floors to 3 and becomes "03".
            decimal untruncatedDiscountRate = Math.Floor(discountRate);
			var sDiscountRate = untruncatedDiscountRate.ToString("00");
			// Only the first two characters are encoded, so GetCodeFromStockGroup("ABC", 12.5m)
			// gives "ABC-" + "C" + "X" = "ABC-CX"; a value of 100 or more formats to three digits,
			// and the last digit is dropped.
			result += GetCoatbridgeDigitFromCharacter((sDiscountRate[0]));
			result += GetCoatbridgeDigitFromCharacter((sDiscountRate[1]));
			return result;
		}
		
		/// <summary>
		/// Maps each decimal digit to one letter (1 to C through 9 to G, and 0 to X); any other
		/// character, such as a minus sign, gives an empty string.
		/// </summary>
		public static string GetCoatbridgeDigitFromCharacter(char p) {
			if (p == '1') return "C";
			if (p == '2') return "O";
			if (p == '3') return "A";
			if (p == '4') return "T";
			if (p == '5') return "B";
			if (p == '6') return "R";
			if (p == '7') return "I";
			if (p == '8') return "D";
			if (p == '9') return "G";
			if (p == '0') return "X";
			return "";
		}

		/// <summary>
		/// Reverses GetCoatbridgeDigitFromCharacter, so 'C' gives "1". It also accepts 'E' for 0,
		/// which means decoding and re-encoding turns E into X. Any other character gives "".
		/// </summary>
		public static string GetCoatbridgeCharacterFromDigit(char p) {
			if (p == 'C') return "1";
			if (p == 'O') return "2";
			if (p == 'A') return "3";
			if (p == 'T') return "4";
			if (p == 'B') return "5";
			if (p == 'R') return "6";
			if (p == 'I') return "7";
			if (p == 'D') return "8";
			if (p == 'G') return "9";
			if (p == 'E' || p == 'X') return "0";
			return "";
		}


		// *** Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70, false),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("Items", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("MeanDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("ModeDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("LowModeDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("HighModeDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("FrequencyofDiscountPercent", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("LowDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("HighDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("StdDevOfDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("StdErrOfDiscountPercent", System.Data.SqlDbType.Decimal),
			new VeldazoDBColumn("DistributionOfDiscountPercent", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InternalNotes", System.Data.SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("ManuallyChecked", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
		};

	}

	#endregion
}
