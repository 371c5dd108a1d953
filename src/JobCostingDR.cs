/*
 * Wraps the job-costing header row with typed properties and builds the data set a job costing is
 * edited in: a one-row JobCosting table first, then empty JobCostingLine and
 * JobCostingPurchaseOrder tables. The DataSet constructor binds to the first row of the first
 * table, so this table order is what attaches a header object to the right row.
 * PopulateCalculatedField runs over that same data set. It stamps an entry time if none is set and
 * replaces the header's two totals with sums over the live line rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Veldazo
{
	public class JobCostingDR : VeldazoDR
	{
		public JobCostingDR(DataRow row)
		{
			Row = row;
		}
		/// <summary>
		/// Binds to Tables[0].Rows[0]; with a data set from ConstructDataSet that is the single
		/// header row.
		/// </summary>
		public JobCostingDR(DataSet ds)
			: base(ds)
		{
		}
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			
		}
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get	{ return DBColumnDefinitions; }
		}
		
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public string Code
		{ 
			get { return HelperObject.ObjectToString (Row["Code"]);}
			set { Row["Code"] = value; }
		}
		public string Description
		{ 
			get { return HelperObject.ObjectToString (Row["Description"]);}
			set { Row["Description"] = value; }
		}
		public string InternalNotes
		{ 
			get { return HelperObject.ObjectToString (Row["InternalNotes"]);}
			set { Row["InternalNotes"] = value; }
		}
		public int Branch
		{ 
			get { return HelperObject.ObjectToInt (Row["Branch"]);}
			set { Row["Branch"] = value; }
		}
		public int EnteredByStaff
		{ 
			get { return HelperObject.ObjectToInt (Row["EnteredByStaff"]);}
			set { Row["EnteredByStaff"] = value; }
		}
		public DateTime EnteredDateTime
		{ 
			get { return HelperObject.ObjectToDateTime (Row["EnteredDateTime"]);}
			set { Row["EnteredDateTime"] = value; }
		}
		public int ReceivableAccount
		{ 
			get { return HelperObject.ObjectToInt (Row["ReceivableAccount"]);}
			set { Row["ReceivableAccount"] = value; }
		}
		public int ReceivableInvoice
		{
			get { return HelperObject.ObjectToInt(Row["ReceivableInvoice"]); }
			set { Row["ReceivableInvoice"] = value; }
		}
		public int Truck 
		{ 
			get { return HelperObject.ObjectToInt (Row["Truck"]);}
			set { Row["Truck"] = value; }
		}
		/// <summary>
		/// Kept as an int in the row; the cast does not check the value, so an int outside the
		/// enum's members comes back as an unnamed enum value.
		/// </summary>
		public enumJobCostingStatus Status
		{
			get { return (enumJobCostingStatus)HelperObject.ObjectToInt(Row["Status"]); }
			set { Row["Status"] = value; }
		}
		/// <summary>
		/// PopulateCalculatedField overwrites this and IncludingTaxAmount with sums over the line
		/// rows, so values set directly last only until that runs.
		/// </summary>
		public decimal ExcludingTaxAmount
		{ 
			get { return HelperObject.ObjectToDecimal (Row["ExcludingTaxAmount"]);}
			set { Row["ExcludingTaxAmount"] = value; }
		}
		public decimal IncludingTaxAmount
		{ 
			get { return HelperObject.ObjectToDecimal (Row["IncludingTaxAmount"]);}
			set { Row["IncludingTaxAmount"] = value; }
		}

		#region DataBase Columns

		/// <summary>
		/// Both total amounts are stored columns here, while on the line table they exist only as
		/// in-memory columns that the line's calculator fills.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
			new VeldazoDBColumn("Truck", SqlDbType.Int),
			new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("ReceivableInvoice", SqlDbType.Int),
			new VeldazoDBColumn("ExcludingTaxAmount", SqlDbType.Decimal),
			new VeldazoDBColumn("IncludingTaxAmount", SqlDbType.Decimal),
		};
		#endregion

		#region Static Methods

		public static DataSet ConstructDataSet ()
		{
			DataSet ds = new DataSet();

			// This table must be added first: the DataSet constructors used by JobCostingDR and
			// PopulateCalculatedField take the first row of Tables[0].
			DataTable dt = new DataTable("JobCosting");
			VeldazoDR.AddColumnsToTable(dt, JobCostingDR.DBColumnDefinitions);
			// Runs after the schema columns because AddColumnToTable skips any name that already
			// exists.
			JobCostingDR.AddNonDBColumnsToTable(dt);
			// Always add a row
			dt.Rows.Add(dt.NewRow());
			ds.Tables.Add(dt);
	
			dt = new DataTable("JobCostingLine");
			VeldazoDR.AddColumnsToTable(dt, JobCostingLineDR.DBColumnDefinitions);
			JobCostingLineDR.AddNonDBColumnsToTable(dt);
			ds.Tables.Add(dt);

			dt = new DataTable("JobCostingPurchaseOrder");
			VeldazoDR.AddColumnsToTable(dt, JobCostingPurchaseOrderDR.DBColumnDefinitions);
			JobCostingPurchaseOrderDR.AddNonDBColumnsToTable(dt);
			ds.Tables.Add(dt);

			return ds;
		}


        /// <summary>
        /// Expects the JobCosting table first with a row, and a table named JobCostingLine; without
        /// that table dt is null and the loop throws. For example, lines of 100/115 and 50/57.50
        /// plus a deleted line of 20/23 give header totals of 150 and 172.50.
        /// </summary>
        public static void PopulateCalculatedField(DataSet dataSet)
        {
            JobCostingDR lineDR = new JobCostingDR (dataSet);
   			// Populate Calculated Fields
			if (lineDR.EnteredDateTime == DateTime.MinValue)
				lineDR.EnteredDateTime = DateTime.Now;

            decimal excludingTaxAmount = 0;
            decimal includingTaxAmount = 0;

            DataTable dt = dataSet.Tables["JobCostingLine"];
			foreach (DataRow row in dt.Rows)
			{
				// Reading a deleted row's current values throws DeletedRowInaccessibleException,
				// so deleted lines are skipped and drop out of the totals.
				if (row.RowState == DataRowState.Deleted)
					continue;
                JobCostingLineDR linelineDR = new JobCostingLineDR (row);
				// Reads the cached row columns rather than the line's calculated properties, so
				// each line counts with whatever its calculator last wrote there.
				excludingTaxAmount = excludingTaxAmount + HelperObject.ObjectToDecimal(row["ExcludingTaxAmount"]);
                includingTaxAmount = includingTaxAmount + HelperObject.ObjectToDecimal(row["IncludingTaxAmount"]);
			}
            lineDR.ExcludingTaxAmount = excludingTaxAmount;
            lineDR.IncludingTaxAmount = includingTaxAmount;
        }

        #endregion
    }
}
