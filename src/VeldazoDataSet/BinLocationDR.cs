/*
 * Wraps one DataRow of the BinLocation table, whose Active, Code, Description, OID and
 * OptimisticLockField columns are declared in DBColumnDefinitions and exposed as properties.
 * ConstructDataSet builds a one-table DataSet holding a new row preset as active.
 */
using System.Data;

namespace Veldazo
{
	public class BinLocationDR : VeldazoDR
	{
		public BinLocationDR(DataRow row)
		{
			Row = row;
		}

		public BinLocationDR(DataSet ds) : base(ds)
		{}

		#region public static void AddNonDBColumnsToTable(DataTable table) {...}
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}
		#endregion	

		#region public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{...}
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)};
		#endregion

		public override VeldazoDBColumn[] GetColumnDefinitions 
		{get{return DBColumnDefinitions;} }

		public bool Active
		{
			get{return HelperObject.ObjectToBool(Row["Active"]);} 
			set{Row["Active"]=value;}
		}
  
		public string Code
		{
			get{return HelperObject.ObjectToString(Row["Code"]);} 
			set{Row["Code"]=value;}
		}
  
		public string Description
		{
			get{return HelperObject.ObjectToString(Row["Description"]);} 
			set{Row["Description"]=value;}
		}

		//Read Only
		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		
		//Read Only
		public int OptimisticLockField
		{
			// Uses a direct cast, so a DBNull value throws InvalidCastException instead of being
			// converted.
			get{return (int)Row["OptimisticLockField"];}
		}
		
		/// <summary>
		/// Unlike BankAccountDR, writes the defaults while the row is still detached and only then
		/// adds it to the table. The row therefore enters as Added with Active true, Code NEW and
		/// Description New.
		/// </summary>
		public static new DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();

			DataTable table = new DataTable("BinLocation");
			
			AddColumnsToTable(table,DBColumnDefinitions);

			DataRow row = table.NewRow();
			BinLocationDR thisDR = new BinLocationDR(row);
			thisDR.Active = true;
			thisDR.Code = "NEW";
			thisDR.Description = "New";
			

			table.Rows.Add(row);
			ds.Tables.Add(table);

			return ds;
		}
	}
}
