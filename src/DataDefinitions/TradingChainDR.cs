/*
 * Wraps a row holding an active flag, code and description in typed properties, with only a row
 * constructor and no validation or table-building code.
 */
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TradingChainDR : VeldazoDR
	{
		#region DBColumnDefinitions
				public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("Active", System.Data.SqlDbType.Bit),
		new VeldazoDBColumn ("Code", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Description", System.Data.SqlDbType.VarChar, 255),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion
		/// <summary>
		/// Callers must supply an existing row that has the columns listed above.
		/// </summary>
		public TradingChainDR(System.Data.DataRow row) { this.Row = row; }

		#region Column Accessors
		public bool Active { get { return HelperObject.ObjectToBool(Row["Active"]);}
			set { Row["Active"] = value;} }
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]);}
			set { Row["Code"] = value;} }
		public string Description { get { return HelperObject.ObjectToString(Row["Description"]);}
			set { Row["Description"] = value;} }
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast, so the column must hold a boxed int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		#endregion
	}
}
