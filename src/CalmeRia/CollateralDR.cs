/*
 * Gives typed access to one row of a collateral table holding vehicle, land, valuation,
 * registration and verification data. DBColumnDefinitions lists the 38 stored columns, with one
 * read-write property for each except OID and OptimisticLockField, which are read-only.
 * ConstructDataSet builds a one-table DataSet with a blank row from those definitions. The only
 * constructor takes a DataRow, so a caller wraps ConstructDataSet().Tables[0].Rows[0] to get an
 * instance.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class CollateralDR : VeldazoDR
	{
		/// <summary>
		/// Every property reads and writes this row directly, so changes land in its table
		/// immediately.
		/// </summary>
		public CollateralDR( DataRow row ) { this.Row = row; }
		// ------------------
		public static void AddNonDBColumnsToTable( DataTable table )
		  {
		  }
		/// <summary>
		/// Stored column names, SQL types and sizes, read by VeldazoDR.AddColumnsToTable in
		/// ConstructDataSet and returned by GetColumnDefinitions. Notes is the only 4000-character
		/// string column, and the others use 70 or 255. Property getters index the row by these
		/// exact names.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "Audit", SqlDbType.Int ),
			new VeldazoDBColumn( "ChassisNumber", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "CollateralCategory", SqlDbType.Int ),
			new VeldazoDBColumn( "CollateralMake", SqlDbType.Int ),
			new VeldazoDBColumn( "CollateralType", SqlDbType.Int ),
			new VeldazoDBColumn( "Color", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "CurrentLocation", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "ExternalID", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "InsuranceExpiryDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "IsPayout", SqlDbType.Bit ),
			new VeldazoDBColumn( "LandArea", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "LandDistrict", SqlDbType.Int ),
			new VeldazoDBColumn( "LegalDescription", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "ManufacturerDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "ManufacturersSerialNumber", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "MaximumPrioritySum", SqlDbType.Decimal, 0, false ),
			new VeldazoDBColumn( "Model", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "MoneyOutstanding", SqlDbType.Decimal, 0, false ),
			new VeldazoDBColumn( "Notes", SqlDbType.VarChar, 4000 ),
			new VeldazoDBColumn( "Odometer", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false ),
			new VeldazoDBColumn( "OriginalCost", SqlDbType.Decimal, 0, false ),
			new VeldazoDBColumn( "OtherIdentifingNumbers", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "PhysicalAddress", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "RegistrationExpiryDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "RegistrationNumber", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "TitleReference", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "ValuationAmount", SqlDbType.Decimal, 0, false ),
			new VeldazoDBColumn( "ValuationDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "ValuationNotes", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "VerificationDateTime", SqlDbType.DateTime ),
			new VeldazoDBColumn( "VerificationNotes", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "VerificationStaff", SqlDbType.Int ),
			new VeldazoDBColumn( "Verified", SqlDbType.Bit ),
			new VeldazoDBColumn( "Vin", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "WOFExpiryDate", SqlDbType.DateTime ),
			new VeldazoDBColumn( "Year", SqlDbType.Int )
		  };
		/// <summary>
		/// Hands the shared static array to the VeldazoDR base class.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		public int       Audit                       { set { Row["Audit"]                       = value; } get { return HelperObject.ObjectToInt( Row["Audit"] ); } }
		public string    ChassisNumber               { set { Row["ChassisNumber"]               = value; } get { return HelperObject.ObjectToString( Row["ChassisNumber"] ); } }
		public int       CollateralCategory          { set { Row["CollateralCategory"]          = value; } get { return HelperObject.ObjectToInt( Row["CollateralCategory"] ); } }
		public int       CollateralMake              { set { Row["CollateralMake"]              = value; } get { return HelperObject.ObjectToInt( Row["CollateralMake"] ); } }
		public int       CollateralType              { set { Row["CollateralType"]              = value; } get { return HelperObject.ObjectToInt( Row["CollateralType"] ); } }
		public string    Color                       { set { Row["Color"]                       = value; } get { return HelperObject.ObjectToString( Row["Color"] ); } }
		public string    CurrentLocation             { set { Row["CurrentLocation"]             = value; } get { return HelperObject.ObjectToString( Row["CurrentLocation"] ); } }
		public string    ExternalID                  { set { Row["ExternalID"]                  = value; } get { return HelperObject.ObjectToString( Row["ExternalID"] ); } }
		/// <summary>
		/// Because DateTime is a value type, this and the other date setters can never write DBNull
		/// back into a cell, so clearing a date means assigning DBNull.Value to Row directly.
		/// </summary>
		public DateTime  InsuranceExpiryDate         { set { Row["InsuranceExpiryDate"]         = value; } get { return HelperObject.ObjectToDateTime( Row["InsuranceExpiryDate"] ); } }
		/// <summary>
		/// Bool cells go through ObjectToBool, and Verified below works the same way.
		/// </summary>
		public bool      IsPayout                    { set { Row["IsPayout"]                    = value; } get { return HelperObject.ObjectToBool( Row["IsPayout"] ); } }
		public string    LandArea                    { set { Row["LandArea"]                    = value; } get { return HelperObject.ObjectToString( Row["LandArea"] ); } }
		public int       LandDistrict                { set { Row["LandDistrict"]                = value; } get { return HelperObject.ObjectToInt( Row["LandDistrict"] ); } }
		public string    LegalDescription            { set { Row["LegalDescription"]            = value; } get { return HelperObject.ObjectToString( Row["LegalDescription"] ); } }
		public DateTime  ManufacturerDate            { set { Row["ManufacturerDate"]            = value; } get { return HelperObject.ObjectToDateTime( Row["ManufacturerDate"] ); } }
		public string    ManufacturersSerialNumber   { set { Row["ManufacturersSerialNumber"]   = value; } get { return HelperObject.ObjectToString( Row["ManufacturersSerialNumber"] ); } }
		/// <summary>
		/// Decimal properties share the same limit: their setters cannot store DBNull, so an amount
		/// of zero and an empty cell are different states in the row.
		/// </summary>
		public decimal   MaximumPrioritySum          { set { Row["MaximumPrioritySum"]          = value; } get { return HelperObject.ObjectToDecimal( Row["MaximumPrioritySum"] ); } }
		public string    Model                       { set { Row["Model"]                       = value; } get { return HelperObject.ObjectToString( Row["Model"] ); } }
		public decimal   MoneyOutstanding            { set { Row["MoneyOutstanding"]            = value; } get { return HelperObject.ObjectToDecimal( Row["MoneyOutstanding"] ); } }
		public string    Notes                       { set { Row["Notes"]                       = value; } get { return HelperObject.ObjectToString( Row["Notes"] ); } }
		public string    Odometer                    { set { Row["Odometer"]                    = value; } get { return HelperObject.ObjectToString( Row["Odometer"] ); } }
		/// <summary>
		/// No setter, so OID is only read here.
		/// </summary>
		public int       Oid                         {                                                        get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		/// <summary>
		/// Unboxes straight to int, so DBNull here throws InvalidCastException.
		/// </summary>
		public int       OptimisticLockField         {                                                        get { return (int)Row["OptimisticLockField"]; } }
		public decimal   OriginalCost                { set { Row["OriginalCost"]                = value; } get { return HelperObject.ObjectToDecimal( Row["OriginalCost"] ); } }
		public string    OtherIdentifingNumbers      { set { Row["OtherIdentifingNumbers"]      = value; } get { return HelperObject.ObjectToString( Row["OtherIdentifingNumbers"] ); } }
		public string    PhysicalAddress             { set { Row["PhysicalAddress"]             = value; } get { return HelperObject.ObjectToString( Row["PhysicalAddress"] ); } }
		public DateTime  RegistrationExpiryDate      { set { Row["RegistrationExpiryDate"]      = value; } get { return HelperObject.ObjectToDateTime( Row["RegistrationExpiryDate"] ); } }
		public string    RegistrationNumber          { set { Row["RegistrationNumber"]          = value; } get { return HelperObject.ObjectToString( Row["RegistrationNumber"] ); } }
		public string    TitleReference              { set { Row["TitleReference"]              = value; } get { return HelperObject.ObjectToString( Row["TitleReference"] ); } }
		public decimal   ValuationAmount             { set { Row["ValuationAmount"]             = value; } get { return HelperObject.ObjectToDecimal( Row["ValuationAmount"] ); } }
		public DateTime  ValuationDate               { set { Row["ValuationDate"]               = value; } get { return HelperObject.ObjectToDateTime( Row["ValuationDate"] ); } }
		public string    ValuationNotes              { set { Row["ValuationNotes"]              = value; } get { return HelperObject.ObjectToString( Row["ValuationNotes"] ); } }
		public DateTime  VerificationDateTime        { set { Row["VerificationDateTime"]        = value; } get { return HelperObject.ObjectToDateTime( Row["VerificationDateTime"] ); } }
		public string    VerificationNotes           { set { Row["VerificationNotes"]           = value; } get { return HelperObject.ObjectToString( Row["VerificationNotes"] ); } }
		public int       VerificationStaff           { set { Row["VerificationStaff"]           = value; } get { return HelperObject.ObjectToInt( Row["VerificationStaff"] ); } }
		public bool      Verified                    { set { Row["Verified"]                    = value; } get { return HelperObject.ObjectToBool( Row["Verified"] ); } }
		public string    Vin                         { set { Row["Vin"]                         = value; } get { return HelperObject.ObjectToString( Row["Vin"] ); } }
		public DateTime  WOFExpiryDate               { set { Row["WOFExpiryDate"]               = value; } get { return HelperObject.ObjectToDateTime( Row["WOFExpiryDate"] ); } }
		/// <summary>
		/// Year is an integer column, separate from the ManufacturerDate DateTime column above.
		/// </summary>
		public int       Year                        { set { Row["Year"]                        = value; } get { return HelperObject.ObjectToInt( Row["Year"] ); } }
		/// <summary>
		/// Builds a DataSet whose only table, named Collateral, has no columns beyond those
		/// AddColumnsToTable creates, because AddNonDBColumnsToTable adds none.
		/// </summary>
		public static DataSet ConstructDataSet()
		  {
			DataSet      ds = new DataSet();
			DataTable    dt = new DataTable( "Collateral" );
			VeldazoDR.AddColumnsToTable( dt, CollateralDR.DBColumnDefinitions );
			AddNonDBColumnsToTable( dt );
			// The table joins the set before its row is added; DataTable.NewRow only needs the
			// table's columns, so the order of these two steps does not change the result.
			ds.Tables.Add( dt );
			// Adds one blank row so callers can wrap Rows[0] at once.
			dt.Rows.Add( dt.NewRow() );
			return ds;
		  }
	}
}
