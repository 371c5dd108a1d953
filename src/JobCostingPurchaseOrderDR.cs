/*
 * Wraps one row linking a job costing to a purchase order and adds in-memory columns that show the
 * order's code, number, status, supplier and an invoiced flag. SetPurchaseOrder copies those
 * details from a purchase-order data set into the row, and ConstructDataSet builds a standalone
 * one-row table for editing a single link.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Veldazo
{
	public class JobCostingPurchaseOrderDR : VeldazoDR
	{
		public JobCostingPurchaseOrderDR(DataRow row)
		{
			Row = row;
		}
		public JobCostingPurchaseOrderDR(DataSet ds)
			: base(ds)
		{
		}
        public static void AddNonDBColumnsToTable(DataTable table)
        {
			VeldazoDR.AddColumnToTable(table, "PurchaseOrderCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "PurchaseOrderNo", typeof(string));
            VeldazoDR.AddColumnToTable(table, "PurchaseOrderStatus", typeof(int));
			VeldazoDR.AddColumnToTable(table, "Supplier", typeof(string));
			VeldazoDR.AddColumnToTable(table, "Invoiced", typeof(bool));
        }
        public override VeldazoDBColumn[] GetColumnDefinitions	{get	{ return DBColumnDefinitions;	}}

		
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public int JobCosting
		{ 
			get { return HelperObject.ObjectToInt (Row["JobCosting"]);}
			set { Row["JobCosting"] = value; }
		}
		public int PurchaseOrder
		{ 
			get { return HelperObject.ObjectToInt (Row["PurchaseOrder"]);}
		}
        public bool Imported
        {
            get { return HelperObject.ObjectToBool(Row["Imported"]); }
            set { Row["Imported"] = value; }
        }
		/// <summary>
		/// A null ds leaves the row unchanged. Otherwise PurchaseOrderDR binds to the first row of
		/// the first table, and Supplier is read from that same row, so it must carry a Supplier
		/// column or the indexer throws.
		/// </summary>
		public void SetPurchaseOrder(DataSet ds)
		{
			if (ds != null)
			{
				PurchaseOrderDR purchaseOrderDR = new PurchaseOrderDR (ds);
				Row["PurchaseOrder"] = purchaseOrderDR.Oid;
				Row["PurchaseOrderCode"] = purchaseOrderDR.Code;
				Row["PurchaseOrderNo"] = purchaseOrderDR.PurchaseOrderNo;
				Row["PurchaseOrderStatus"] = purchaseOrderDR.PurchaseOrderStatus;
				Row["Supplier"] = ds.Tables[0].Rows[0]["Supplier"];
			}
		}
		public void CheckValidAndSetLastError()
		{
		}

		#region DataBase Columns

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("JobCosting", SqlDbType.Int),
			new VeldazoDBColumn("PurchaseOrder", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("Imported", SqlDbType.Bit)
		};


		#endregion
		#region Static Methods

		/// <summary>
		/// The blank row lets a DataSet-based constructor bind to it at once.
		/// </summary>
		public static DataSet ConstructDataSet ()
		{
			DataSet ds = new DataSet();

			DataTable dt = new DataTable("JobCostingPurchaseOrder");
			VeldazoDR.AddColumnsToTable(dt, JobCostingPurchaseOrderDR.DBColumnDefinitions);
			JobCostingPurchaseOrderDR.AddNonDBColumnsToTable(dt);
			// Always add a row
			dt.Rows.Add(dt.NewRow());
			ds.Tables.Add(dt);
	
			return ds;
		}
		#endregion

	}
}
