/*
 * Wraps one DataRow of national supplier details: codes, contact details, file and contact
 * timestamps, flags about which price data is supplied, and a limit on stock group length. Each
 * column is exposed as a typed property that reads and writes the row directly.
 * DBColumnDefinitions lists the columns the row must carry, and GetColumnDefinitions returns that
 * same shared static array. NationalStockGroupDR.GetStockGroupCodeFromString reads
 * MaxStockGroupLength to cap the codes it generates.
 */
using System;
namespace Veldazo {
	#region Data Row Class
	public class NationalSupplierDR: VeldazoDR {
		#region Constructors
		public NationalSupplierDR(System.Data.DataRow row) {
			// Stores the row as it is; the row must carry every column named in
			// DBColumnDefinitions, or the property accessors throw from the DataRow indexer.
			Row = row;
		}
		public NationalSupplierDR(System.Data.DataSet ds) : base(ds) {
		}
		/// <summary>
		/// The DataSet and DataTable overloads rely on the base constructors to set Row; this class
		/// does nothing more with them.
		/// </summary>
		public NationalSupplierDR(System.Data.DataTable dt): base(dt){}
		#endregion
		#region Override Methods
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return NationalSupplierDR.DBColumnDefinitions; } }
		#endregion
		#region Properties

		// *** Oid
		public int Oid {
			// Read-only here, so the OID value only comes from the row.
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}
		// *** Code
		public string Code {
			get {return HelperObject.ObjectToString(Row["Code"]);}
			// String setters store the value as given; nothing here trims the value or enforces
			// the VarChar lengths (70, 255, 2000) listed in DBColumnDefinitions.
			set {Row["Code"] = (object) value;}
		}
		// *** Name
		public string Name {
			get {return HelperObject.ObjectToString(Row["Name"]);}
			set {Row["Name"] = (object) value;}
		}
		// *** StockCodeSuffix
		public string StockCodeSuffix {
			get {return HelperObject.ObjectToString(Row["StockCodeSuffix"]);}
			set {Row["StockCodeSuffix"] = (object) value;}
		}
		// *** PowerbaseSupplierCode
		public string PowerbaseSupplierCode {
			get {return HelperObject.ObjectToString(Row["PowerbaseSupplierCode"]);}
			set {Row["PowerbaseSupplierCode"] = (object) value;}
		}
		// *** LastFileDateTime
		public DateTime LastFileDateTime {
			// DateTime getters go through HelperObject.ObjectToDateTime, so the value read back
			// from a DBNull column depends on that helper, not on this class.
			get {return HelperObject.ObjectToDateTime(Row["LastFileDateTime"]);}
			set {Row["LastFileDateTime"] = (object) value;}
		}
		// *** ContactPerson
		public string ContactPerson {
			get {return HelperObject.ObjectToString(Row["ContactPerson"]);}
			set {Row["ContactPerson"] = (object) value;}
		}
		// *** ContactPosition
		public string ContactPosition {
			get {return HelperObject.ObjectToString(Row["ContactPosition"]);}
			set {Row["ContactPosition"] = (object) value;}
		}
		// *** ContactEmailAddress
		public string ContactEmailAddress {
			get {return HelperObject.ObjectToString(Row["ContactEmailAddress"]);}
			set {Row["ContactEmailAddress"] = (object) value;}
		}
		// *** ContactPhone
		public string ContactPhone {
			get {return HelperObject.ObjectToString(Row["ContactPhone"]);}
			set {Row["ContactPhone"] = (object) value;}
		}
		// *** ContactPostalAddress
		public string ContactPostalAddress {
			get {return HelperObject.ObjectToString(Row["ContactPostalAddress"]);}
			set {Row["ContactPostalAddress"] = (object) value;}
		}
		// *** ContactActualAddress
		public string ContactActualAddress {
			get {return HelperObject.ObjectToString(Row["ContactActualAddress"]);}
			set {Row["ContactActualAddress"] = (object) value;}
		}
		// *** InternalNotes
		public string InternalNotes {
			get {return HelperObject.ObjectToString(Row["InternalNotes"]);}
			set {Row["InternalNotes"] = (object) value;}
		}
		// *** LastRequestDateTime
		public DateTime LastRequestDateTime {
			get {return HelperObject.ObjectToDateTime(Row["LastRequestDateTime"]);}
			set {Row["LastRequestDateTime"] = (object) value;}
		}
		// *** MaxStockGroupLength
		public int MaxStockGroupLength {
			get {return HelperObject.ObjectToInt(Row["MaxStockGroupLength"]);}
			// Zero tells GetStockGroupCodeFromString to apply only its own 15-character cap. A
			// positive value such as 8 cuts longer codes to 8 characters.
			set {Row["MaxStockGroupLength"] = (object) value;}
		}
		// *** LastContactDateTime
		public DateTime LastContactDateTime {
			get {return HelperObject.ObjectToDateTime(Row["LastContactDateTime"]);}
			set {Row["LastContactDateTime"] = (object) value;}
		}
		// *** LastContactNotes
		public string LastContactNotes {
			get {return HelperObject.ObjectToString(Row["LastContactNotes"]);}
			set {Row["LastContactNotes"] = (object) value;}
		}
		// *** TopIndicator
		public enumTopIndicator TopIndicator {
			// The stored int is cast straight to enumTopIndicator; C# allows an int with no
			// matching member, so callers may get a value that is not a named member.
			get {return (enumTopIndicator) HelperObject.ObjectToInt(Row["TopIndicator"]);}
			// The setter stores the enum value itself in the row, not an explicitly converted int.
			set {Row["TopIndicator"] = (object) value;}
		}
		// *** AlwaysUseStandardStockGroup
		public bool AlwaysUseStandardStockGroup {
			get {return HelperObject.ObjectToBool(Row["AlwaysUseStandardStockGroup"]);}
			set {Row["AlwaysUseStandardStockGroup"] = (object) value;}
		}
		// *** ListPriceSupplied
		public bool ListPriceSupplied {
			get {return HelperObject.ObjectToBool(Row["ListPriceSupplied"]);}
			set {Row["ListPriceSupplied"] = (object) value;}
		}
		// *** BuyPriceOrDiscountSupplied
		public bool BuyPriceOrDiscountSupplied {
			get {return HelperObject.ObjectToBool(Row["BuyPriceOrDiscountSupplied"]);}
			set {Row["BuyPriceOrDiscountSupplied"] = (object) value;}
		}
		// *** BuyPriceOnlyCalculationType
		public enumNationalBuyPriceOnlyCalculationType BuyPriceOnlyCalculationType {
			// This uses the same cast as TopIndicator, so any stored int becomes an
			// enumNationalBuyPriceOnlyCalculationType, named member or not.
			get {return (enumNationalBuyPriceOnlyCalculationType) HelperObject.ObjectToInt(Row["BuyPriceOnlyCalculationType"]);}
			set {Row["BuyPriceOnlyCalculationType"] = (object) value;}
		}
		// *** Audit
		public int Audit {
			get {return HelperObject.ObjectToInt(Row["Audit"]);}
			set {Row["Audit"] = (object) value;}
		}
		// *** InternalLoadNotes
		public string InternalLoadNotes {
			get {return HelperObject.ObjectToString(Row["InternalLoadNotes"]);}
			set {Row["InternalLoadNotes"] = (object) value;}
		}
		// *** DiscountGroupsCheckedByWholesaler
		public bool DiscountGroupsCheckedByWholesaler {
			get {return HelperObject.ObjectToBool(Row["DiscountGroupsCheckedByWholesaler"]);}
			set {Row["DiscountGroupsCheckedByWholesaler"] = (object) value;}
		}
		// *** LastFileColumnList
		public string LastFileColumnList {
			// One string of up to 255 characters per the column definitions; the property does no
			// splitting or parsing of the list.
			get {return HelperObject.ObjectToString(Row["LastFileColumnList"]);}
			set {Row["LastFileColumnList"] = (object) value;}
		}
		// *** AllowStockGroupToChange
		public bool AllowStockGroupToChange {
			get {return HelperObject.ObjectToBool(Row["AllowStockGroupToChange"]);}
			set {Row["AllowStockGroupToChange"] = (object) value;}
		}
		// *** Entity
		public int Entity {
			get {return HelperObject.ObjectToInt(Row["Entity"]);}
			set {Row["Entity"] = (object) value;}
		}
		#endregion
		// *** Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70, false),
			new VeldazoDBColumn("Name", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("StockCodeSuffix", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("PowerbaseSupplierCode", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("LastFileDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("ContactPerson", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ContactPosition", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ContactEmailAddress", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ContactPhone", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ContactPostalAddress", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ContactActualAddress", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("MaxStockGroupLength", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("InternalNotes", System.Data.SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("LastRequestDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("LastContactDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("LastContactNotes", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("TopIndicator", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("AlwaysUseStandardStockGroup", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("ListPriceSupplied", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("BuyPriceOrDiscountSupplied", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("BuyPriceOnlyCalculationType", System.Data.SqlDbType.Int, 0, true),
			new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("InternalLoadNotes", System.Data.SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("DiscountGroupsCheckedByWholesaler", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("LastFileColumnList", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("AllowStockGroupToChange", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("Entity", System.Data.SqlDbType.Int),
		};
	}
	#endregion
}
