/*
 * Wraps one DataRow of a stock transfer header that moves stock from one branch to another, with
 * typed properties over the stored columns listed in DBColumnDefinitions. Status is stored as an
 * int and read back as enumStockTransferStatus. IsValid checks the branches and the order of the
 * out and in steps, collecting every failure into LastError before throwing. ConstructDataSet
 * builds a DataSet with a header table holding one new row and an empty StockTransferLine table
 * whose columns come from StockTransferLineDR, so the header and its lines can be edited together.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class StockTransferDR : VeldazoDR
	{
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
		new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
		new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
		new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
		new VeldazoDBColumn("FromBranch", SqlDbType.Int),
		new VeldazoDBColumn("GeneralLedgerJournal", SqlDbType.Int),
		new VeldazoDBColumn("Notes", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn("RequestedByStaff", SqlDbType.Int),
		new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
		new VeldazoDBColumn("ToBranch", SqlDbType.Int),
		new VeldazoDBColumn("TransferInByStaff", SqlDbType.Int),
		new VeldazoDBColumn("TransferInDate", SqlDbType.DateTime),
		new VeldazoDBColumn("TransferOutByStaff", SqlDbType.Int),
		new VeldazoDBColumn("TransferOutDate", SqlDbType.DateTime)
		};
		public StockTransferDR(DataRow row)
		{
			Row = row;
		}

		public StockTransferDR(DataSet ds)
			: base(ds)
		{
		}

		//***********************************
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		//*********************
		/* Properties for fields/columns on stocktransfer              */
		//*********************
		public string Code
		{
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		public int EnteredByStaff
		{
			get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); }
			set { Row["EnteredByStaff"] = value; }
		}

		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}

		public int FromBranch
		{
			get { return HelperObject.ObjectToInt(Row["FromBranch"]); }
			set { Row["FromBranch"] = value; }
		}

		public int GeneralLedgerJournal
		{
			get { return HelperObject.ObjectToInt(Row["GeneralLedgerJournal"]); }
			set { Row["GeneralLedgerJournal"] = value; }
		}

		public string Notes
		{
			get { return HelperObject.ObjectToString(Row["Notes"]); }
			set { Row["Notes"] = value; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			// Cast directly, so a DBNull value throws InvalidCastException.
			get { return (int) Row["OptimisticLockField"]; }
		}

		public int RequestedByStaff
		{
			get { return HelperObject.ObjectToInt(Row["RequestedByStaff"]); }
			set { Row["RequestedByStaff"] = value; }
		}

		public enumStockTransferStatus Status
		{
			// Converts the stored int to the enum with a plain cast, so any int comes back,
			// including values that match no named member.
			get { return (enumStockTransferStatus) HelperObject.ObjectToInt(Row["Status"]); }
			set { Row["Status"] = value; }
		}

		public int ToBranch
		{
			get { return HelperObject.ObjectToInt(Row["ToBranch"]); }
			set { Row["ToBranch"] = value; }
		}

		public int TransferInByStaff
		{
			get { return HelperObject.ObjectToInt(Row["TransferInByStaff"]); }
			set { Row["TransferInByStaff"] = value; }
		}

		public DateTime TransferInDate
		{
			get { return HelperObject.ObjectToDateTime(Row["TransferInDate"]); }
			set { Row["TransferInDate"] = value; }
		}

		public int TransferOutByStaff
		{
			get { return HelperObject.ObjectToInt(Row["TransferOutByStaff"]); }
			set { Row["TransferOutByStaff"] = value; }
		}

		public DateTime TransferOutDate
		{
			get { return HelperObject.ObjectToDateTime(Row["TransferOutDate"]); }
			set { Row["TransferOutDate"] = value; }
		}
		public void IsValid(){
            // Resets LastError so messages from earlier calls are not repeated.
            LastError = string.Empty;
            bool valid = true;
            // A date counts as entered when it differs from DateTime.MinValue, and each entered
            // date needs a staff id above zero.
            if ((TransferOutDate != DateTime.MinValue)&&(TransferOutByStaff <= 0)){
                valid = false; LastError = HelperString.AddLine(LastError, "Transfer out date entered but no staff entered");
            }
            if ((TransferInDate != DateTime.MinValue) && (TransferInByStaff <= 0)){
                valid = false; LastError = HelperString.AddLine(LastError, "Transfer in date entered but no staff entered");
            }
            // A transfer in requires a transfer out date: with TransferInDate set, TransferOutDate
            // empty and TransferInByStaff 0, both the missing-staff message and the ordering
            // message are added.
            if ((TransferInDate != DateTime.MinValue) && (TransferOutDate == DateTime.MinValue)){
                valid = false; LastError = HelperString.AddLine(LastError, "Cannot accept transfer in until it has been transferred out");
            }
            // The branch checks run even when the date checks have already failed, so all problems
            // are reported together.
            if (FromBranch <= 0){
                valid = false; LastError = HelperString.AddLine(LastError, "From branch must be entered");
            }
            if (ToBranch <= 0){
                valid = false; LastError = HelperString.AddLine(LastError, "To branch must be entered");
            }
            if (!valid){
                // Throws only after every check has run, so one message lists every problem.
                throw new Exception(LastError);
            }
        }
		//**********************
        public static void AddNonDBColumnsToTable(DataTable table)
		{
			// StatusString has no property in this class; it is reached by column name on the row.
			table.Columns.Add(new DataColumn("StatusString", typeof(string)));
		}

		//****************************

        public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable table = new DataTable("StockTransfer");
			AddColumnsToTable(table, DBColumnDefinitions);
			AddNonDBColumnsToTable(table);
			// The header table gets one empty row, ready for editing, while the line table starts
			// with no rows.
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
            DataTable table2 = new DataTable("StockTransferLine");
            // The line columns come from StockTransferLineDR, including its non-DB columns such as
            // Amount, which its Quantity and TransferPrice setters write; no relation between the
            // two tables is created here.
            AddColumnsToTable(table2, StockTransferLineDR.DBColumnDefinitions);
            StockTransferLineDR.AddNonDBColumnsToTable(table2);
            ds.Tables.Add(table2);
			return ds;
		}
		//***********************************
	}
}
