/*
 * Wraps one DataRow of pay manager settings and exposes its cells as typed properties. The columns
 * are a key, a cash book bank account, an IRDStaff value, a payslip email flag and eleven integers
 * named as security roles, all read through HelperObject and written straight back to the row.
 * ConstructDataSet builds a PayManager table from DBColumnDefinitions holding one blank row.
 */
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class PayManagerDR : VeldazoDR
	{
		/// <summary>
		/// Every entry after OID is given only a name and type, so all of them use the
		/// constructor's remaining defaults.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
				new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("CashBookBankAccount", SqlDbType.Int),
				new VeldazoDBColumn("IRDStaff", SqlDbType.Int),
				new VeldazoDBColumn("EmailPayslipsWhenProcessingPays", SqlDbType.Bit),
				new VeldazoDBColumn("StaffMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayGroupMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayItemMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayStandardMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayDetailCreateSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayDetailLevelOneItemMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayDetailLevelTwoItemMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayDetailFullMaintenanceSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayDetailProcessAndPostSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
				new VeldazoDBColumn("PayMaintainCommunicationSecurityRole", SqlDbType.Int),

			};

		#region Constructing DataSets, DataRows and DataTables

		/// <summary>
		/// Holds the supplied row by reference; setters write into that same row.
		/// </summary>
		public PayManagerDR(DataRow row)
			: base()
		{
			this.Row = row;
		}

		public PayManagerDR(DataSet ds)
			: base(ds)
		{
			// row set in base
		}

		#endregion

		#region Get DB Column Definitions
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
		#endregion

		#region Oid

		public int Oid
		{
			// Read-only key taken from the OID cell; no property writes it.
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		#endregion

		#region Methods

		#endregion

		#region Properties

		public int CashBookBankAccount
		{
			// Bank account and IRDStaff are kept as plain ints; this class does not look them up
			// or check them.
			get { return HelperObject.ObjectToInt(this.Row["CashBookBankAccount"]); }
			set { this.Row["CashBookBankAccount"] = value; }
		}
		public int IRDStaff
		{
			get { return HelperObject.ObjectToInt(this.Row["IRDStaff"]); }
			set { this.Row["IRDStaff"] = value; }
		}

		public bool EmailPayslipsWhenProcessingPays
		{
			// The one boolean setting, converted from the Bit cell by ObjectToBool.
			get { return HelperObject.ObjectToBool(this.Row["EmailPayslipsWhenProcessingPays"]); }
			set { this.Row["EmailPayslipsWhenProcessingPays"] = value; }
		}


		public int StaffMaintenanceSecurityRole
		{
			// Each SecurityRole property reads and writes its own int column in the same way.
			// Nothing in this class compares the roles or checks them against a user.
			get { return HelperObject.ObjectToInt(this.Row["StaffMaintenanceSecurityRole"]); }
			set { this.Row["StaffMaintenanceSecurityRole"] = value; }
		}

		public int PayGroupMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayGroupMaintenanceSecurityRole"]); }
			set { this.Row["PayGroupMaintenanceSecurityRole"] = value; }
		}

		public int PayItemMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayItemMaintenanceSecurityRole"]); }
			set { this.Row["PayItemMaintenanceSecurityRole"] = value; }
		}

		public int PayStandardMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayStandardMaintenanceSecurityRole"]); }
			set { this.Row["PayStandardMaintenanceSecurityRole"] = value; }
		}

		public int PayDetailCreateSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayDetailCreateSecurityRole"]); }
			set { this.Row["PayDetailCreateSecurityRole"] = value; }
		}

		public int PayDetailLevelOneItemMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayDetailLevelOneItemMaintenanceSecurityRole"]); }
			set { this.Row["PayDetailLevelOneItemMaintenanceSecurityRole"] = value; }
		}

		public int PayDetailLevelTwoItemMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayDetailLevelTwoItemMaintenanceSecurityRole"]); }
			set { this.Row["PayDetailLevelTwoItemMaintenanceSecurityRole"] = value; }
		}

		public int PayDetailFullMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayDetailFullMaintenanceSecurityRole"]); }
			set { this.Row["PayDetailFullMaintenanceSecurityRole"] = value; }
		}

		public int PayDetailProcessAndPostSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayDetailProcessAndPostSecurityRole"]); }
			set { this.Row["PayDetailProcessAndPostSecurityRole"] = value; }
		}

		public int ReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["ReportSecurityRole"]); }
			set { this.Row["ReportSecurityRole"] = value; }
		}

		public int PayMaintainCommunicationSecurityRole
		{
			get { return HelperObject.ObjectToInt(this.Row["PayMaintainCommunicationSecurityRole"]); }
			// The last SecurityRole column in DBColumnDefinitions. Adding another role means
			// adding both a column entry and a property that uses the same name.
			set { this.Row["PayMaintainCommunicationSecurityRole"] = value; }
		}


		#endregion

		#region Construct DataSet

		/// <summary>
		/// Construct a data set that can be use like original Veldazo row
		/// </summary>
		/// <returns></returns>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable table = new DataTable("PayManager");
			// Columns come only from DBColumnDefinitions, so the table has exactly the fifteen
			// listed columns.
			AddColumnsToTable(table, PayManagerDR.DBColumnDefinitions);
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
			return ds;
		}
		#endregion


	}
}
