/*
 * Typed wrapper around one DataRow of a checklist item table, where each property reads or writes
 * the column of the same name through the HelperObject converters. Only a DataRow constructor
 * exists, so the row must come from a table that already has the columns in DBColumnDefinitions.
 */
using System.Data;

namespace Veldazo
{
	public class CheckListItemDR : VeldazoDR
	{
		public CheckListItemDR( DataRow row ) { this.Row = row; }
		/// <summary>
		/// Stored columns handed to VeldazoDR through GetColumnDefinitions. Each property below
		/// indexes the row with one of these names as a literal string, so renaming an entry
		/// without changing the matching property breaks that property only at run time.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		  {
			new VeldazoDBColumn( "Active", SqlDbType.Bit ),
			new VeldazoDBColumn( "BeforePayout", SqlDbType.Bit ),
			new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70 ),
			new VeldazoDBColumn( "CollateralType", SqlDbType.Int ),
			new VeldazoDBColumn( "Description", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "DisplaySequence", SqlDbType.Int ),
			new VeldazoDBColumn( "FullDescription", SqlDbType.VarChar, 255 ),
			new VeldazoDBColumn( "LoanApplicationType", SqlDbType.Int ),
			new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
			new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false )
		  };
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		public bool      Active                      { set { Row["Active"]                      = value; } get { return HelperObject.ObjectToBool( Row["Active"] ); } }
		public bool      BeforePayout                { set { Row["BeforePayout"]                = value; } get { return HelperObject.ObjectToBool( Row["BeforePayout"] ); } }
		public string    Code                        { set { Row["Code"]                        = value; } get { return HelperObject.ObjectToString( Row["Code"] ); } }
		/// <summary>
		/// CollateralType and LoanApplicationType are kept as plain integers, with no cast to an
		/// enum.
		/// </summary>
		public int       CollateralType              { set { Row["CollateralType"]              = value; } get { return HelperObject.ObjectToInt( Row["CollateralType"] ); } }
		public string    Description                 { set { Row["Description"]                 = value; } get { return HelperObject.ObjectToString( Row["Description"] ); } }
		public int       DisplaySequence             { set { Row["DisplaySequence"]             = value; } get { return HelperObject.ObjectToInt( Row["DisplaySequence"] ); } }
		public string    FullDescription             { set { Row["FullDescription"]             = value; } get { return HelperObject.ObjectToString( Row["FullDescription"] ); } }
		public int       LoanApplicationType         { set { Row["LoanApplicationType"]         = value; } get { return HelperObject.ObjectToInt( Row["LoanApplicationType"] ); } }
		public int       Oid                         {                                                        get { return HelperObject.ObjectToInt( Row["OID"] ); } }
		/// <summary>
		/// Unboxes the cell directly, so DBNull here throws InvalidCastException rather than
		/// converting.
		/// </summary>
		public int       OptimisticLockField         {                                                        get { return (int)Row["OptimisticLockField"]; } }
	}
}
