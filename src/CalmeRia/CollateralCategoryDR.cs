/*
 * Typed wrapper around one DataRow of a collateral category table, with Active, Code and
 * Description read-write and OID and OptimisticLockField read-only. Only a DataRow constructor
 * exists, so the row must come from a table that already holds these columns.
 */
using System.Data;

namespace Veldazo
{
	public class CollateralCategoryDR : VeldazoDR
	{
		public CollateralCategoryDR( DataRow row ) { this.Row = row; }
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "Active", SqlDbType.Bit ),
			new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "Description", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false )
		  };
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		public bool      Active                      { set { Row["Active"]                      = value; } get { return HelperObject.ObjectToBool( Row["Active"] ); } }
		public string    Code                        { set { Row["Code"]                        = value; } get { return HelperObject.ObjectToString( Row["Code"] ); } }
		public string    Description                 { set { Row["Description"]                 = value; } get { return HelperObject.ObjectToString( Row["Description"] ); } }
		public int       Oid                         {                                                get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		/// <summary>
		/// Direct unboxing, so a DBNull cell throws InvalidCastException.
		/// </summary>
		public int       OptimisticLockField         {                                                get { return (int)Row["OptimisticLockField"]; } }
	}
}
