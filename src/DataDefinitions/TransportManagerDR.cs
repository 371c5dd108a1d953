/*
 * Wraps a settings row holding the last note, quote and pickup-list numbers, several stock and
 * account ids, a decimal rate, and three security role ids. ConstructDataSet builds a set with one
 * table holding one blank row, and the DataSet constructor binds to a set like that. The counters
 * are plain properties; nothing here increments them, so callers that issue a new number must
 * read, change and write it back themselves.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TransportManagerDR : VeldazoDR
	{
		#region DBColumnDefinitions
				/// <summary>
				/// Stored columns; ConstructDataSet builds its table directly from this array.
				/// </summary>
				public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("LastConsignmentNoteNumber", System.Data.SqlDbType.Int, 0, false),
		new VeldazoDBColumn ("LastConsignmentQuoteNumber", System.Data.SqlDbType.Int, 0, false),
		new VeldazoDBColumn ("LastDeliveryPickupListNumber", System.Data.SqlDbType.Int, 0, false),
		new VeldazoDBColumn ("FAFStockCode", System.Data.SqlDbType.Int, 0, false),
		new VeldazoDBColumn ("FAFRate", System.Data.SqlDbType.Decimal),
		new VeldazoDBColumn ("LabourStockGroup", System.Data.SqlDbType.Int, 0),
		new VeldazoDBColumn ("NoLabourConsolidateReceivableAccount", System.Data.SqlDbType.Int, 0),
		new VeldazoDBColumn ("RentalStockCode", System.Data.SqlDbType.Int, 0),
		new VeldazoDBColumn ("CartageStockCode", System.Data.SqlDbType.Int, 0),
		new VeldazoDBColumn ("RevenueReceivableAccount", System.Data.SqlDbType.Int, 0),
		new VeldazoDBColumn ("MaintenanceSecurityRole", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("ReportSecurityRole", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("ViewSecurityRole", System.Data.SqlDbType.Int)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion
		public TransportManagerDR(System.Data.DataRow row) { this.Row = row; }
        /// <summary>
        /// Expects a set such as ConstructDataSet returns; choosing the row is left to the
        /// VeldazoDR constructor.
        /// </summary>
        public TransportManagerDR(System.Data.DataSet ds) : base(ds){}
		#region Column Accessors
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// Holds the last number issued, so the next one has to be derived and written back by the
		/// caller.
		/// </summary>
		public int LastConsignmentNoteNumber { get { return HelperObject.ObjectToInt(Row["LastConsignmentNoteNumber"]);}
			set { Row["LastConsignmentNoteNumber"] = value;} }
		public int LastConsignmentQuoteNumber { get { return HelperObject.ObjectToInt(Row["LastConsignmentQuoteNumber"]);}
			set { Row["LastConsignmentQuoteNumber"] = value;} }
		public int LastDeliveryPickupListNumber { get { return HelperObject.ObjectToInt(Row["LastDeliveryPickupListNumber"]);}
			set { Row["LastDeliveryPickupListNumber"] = value;} }
		public int FAFStockCode { get { return HelperObject.ObjectToInt(Row["FAFStockCode"]);}
			set { Row["FAFStockCode"] = value;} }
		/// <summary>
		/// The only decimal in this row; every other setting is an int id or counter.
		/// </summary>
		public decimal FAFRate { get { return HelperObject.ObjectToDecimal(Row["FAFRate"]);}
			set { Row["FAFRate"] = value;} }
		public int LabourStockGroup { get { return HelperObject.ObjectToInt(Row["LabourStockGroup"]);}
			set { Row["LabourStockGroup"] = value;} }
		public int NoLabourConsolidateReceivableAccount { get { return HelperObject.ObjectToInt(Row["NoLabourConsolidateReceivableAccount"]);}
			set { Row["NoLabourConsolidateReceivableAccount"] = value;} }
		public int RentalStockCode { get { return HelperObject.ObjectToInt(Row["RentalStockCode"]);}
			set { Row["RentalStockCode"] = value;} }
		public int CartageStockCode { get { return HelperObject.ObjectToInt(Row["CartageStockCode"]);}
			set { Row["CartageStockCode"] = value;} }
		public int RevenueReceivableAccount { get { return HelperObject.ObjectToInt(Row["RevenueReceivableAccount"]);}
			set { Row["RevenueReceivableAccount"] = value;} }
		/// <summary>
		/// The three role ids are stored values only; nothing in this class checks them.
		/// </summary>
		public int MaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["MaintenanceSecurityRole"]);}
			set { Row["MaintenanceSecurityRole"] = value;} }
		public int ReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReportSecurityRole"]);}
			set { Row["ReportSecurityRole"] = value;} }
		public int ViewSecurityRole { get { return HelperObject.ObjectToInt(Row["ViewSecurityRole"]);}
			set { Row["ViewSecurityRole"] = value;} }
		#endregion

		/// <summary>
		/// Builds the table inline rather than through a ConstructDataTable method, adds one blank
		/// row so the accessors have a row to use, and returns the set with that single table.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet dataSet = new System.Data.DataSet();
			DataTable dataTable = new  DataTable("TransportManager");
			VeldazoDR.AddColumnsToTable(dataTable, DBColumnDefinitions);
			// The new row is added to the table before the table is added to the set.
			DataRow row = dataTable.NewRow();
			dataTable.Rows.Add(row);
			dataSet.Tables.Add(dataTable);
			return dataSet;
		}
	}
}
