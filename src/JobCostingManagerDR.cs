/*
 * Wraps a row whose only defined database column is OID, exposing it as an int and returning that
 * one-column schema from GetColumnDefinitions.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Veldazo
{
	public class JobCostingManagerDR : VeldazoDR
	{
		public JobCostingManagerDR(DataRow row)
		{
			Row = row;
		}
		public JobCostingManagerDR(DataSet ds)
			: base(ds)
		{
		}
		
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }

		#region DataBase Columns

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
		};

		#endregion

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
	}
}
