/*
 * Typed wrapper around one DataRow that pairs an Accounts integer with a Collateral integer, plus
 * read-only OID and OptimisticLockField. Only a DataRow constructor exists, so the row must come
 * from a table that already has these columns.
 */
using System.Data;

namespace Veldazo
{
	public class CollateralCollateral_AccountAccountsDR : VeldazoDR
	{
		public CollateralCollateral_AccountAccountsDR( DataRow row ) { this.Row = row; }
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "Accounts", SqlDbType.Int ),
			new VeldazoDBColumn( "Collateral", SqlDbType.Int ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false )
		  };
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		public int       Accounts                    { set { Row["Accounts"]                    = value; } get { return HelperObject.ObjectToInt( Row["Accounts"] ); } }
		public int       Collateral                  { set { Row["Collateral"]                  = value; } get { return HelperObject.ObjectToInt( Row["Collateral"] ); } }
		/// <summary>
		/// No setter, so OID is only read through this wrapper.
		/// </summary>
		public int       Oid                         {                                                get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		public int       OptimisticLockField         {                                                get { return (int)Row["OptimisticLockField"]; } }
	}
}
