/*
 * Typed wrapper around one DataRow of collateral manager settings. It exposes a security role
 * number, land and vehicle collateral type numbers and a PPSR result compare switch, all
 * read-write, plus read-only OID and OptimisticLockField. Only a DataRow constructor exists, so
 * the row must come from a table that already has these columns.
 */
using System.Data;

namespace Veldazo
{
	public class CollateralManagerDR : VeldazoDR
	{
		public CollateralManagerDR( DataRow row ) { this.Row = row; }
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "CollateralMaintenanceSecurityRole", SqlDbType.Int ),
			new VeldazoDBColumn( "EnablePPSRResultCompare", SqlDbType.Bit ),
			new VeldazoDBColumn( "LandCollateralType", SqlDbType.Int ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false ),
			new VeldazoDBColumn( "VehicleCollateralType", SqlDbType.Int )
		  };
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		/// <summary>
		/// Kept as a plain integer and passed through ObjectToInt, with no cast to any role type.
		/// </summary>
		public int       CollateralMaintenanceSecurityRole { set { Row["CollateralMaintenanceSecurityRole"] = value; } get { return HelperObject.ObjectToInt( Row["CollateralMaintenanceSecurityRole"] ); } }
		public bool      EnablePPSRResultCompare     { set { Row["EnablePPSRResultCompare"]     = value; } get { return HelperObject.ObjectToBool( Row["EnablePPSRResultCompare"] ); } }
		public int       LandCollateralType          { set { Row["LandCollateralType"]          = value; } get { return HelperObject.ObjectToInt( Row["LandCollateralType"] ); } }
		public int       Oid                         {                                                get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		/// <summary>
		/// Unboxes directly, so a DBNull cell throws InvalidCastException.
		/// </summary>
		public int       OptimisticLockField         {                                                get { return (int)Row["OptimisticLockField"]; } }
		public int       VehicleCollateralType       { set { Row["VehicleCollateralType"]       = value; } get { return HelperObject.ObjectToInt( Row["VehicleCollateralType"] ); } }
	}
}
