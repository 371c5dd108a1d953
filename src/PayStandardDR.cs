/*
 * Wraps one pay standard DataRow, linking a staff value to a pay item with quantity, rates, dates,
 * a reference, accounts and a branch. Besides the database columns, AddNonDBColumnsToTable adds
 * display columns holding a copy of the pay item's code, description, sort order, unit and
 * calculation method, plus the branch code and description. SetPayItem and SetBranch are the only
 * writers of the PayItem and Branch keys and fill those copies in one step.
 * CheckValidAndSetLastError then reads the copied calculation method to decide which other fields
 * are required, and throws if any check fails.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class PayStandardDR : VeldazoDR
	{
		public static VeldazoDBColumn[] DBColumnDefinitions =
				new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Staff", SqlDbType.Int),
				new VeldazoDBColumn("PayItem", SqlDbType.Int),
				new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn("SecondaryRate", SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn("StartDate", SqlDbType.DateTime),
				new VeldazoDBColumn("EndDate", SqlDbType.DateTime),
				new VeldazoDBColumn("Reference", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("BankAccount", SqlDbType.Int),
				new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("SecondaryGeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("Branch", SqlDbType.Int),

			};

		#region Constructing DataSets, DataRows and DataTables

		public PayStandardDR(DataRow row)
			: base()
		{
			this.Row = row;
		}

		public PayStandardDR(DataSet ds)
			: base(ds)
		{
			// row set in base
		}

		/// <summary>
		/// SetPayItem, SetBranch and CheckValidAndSetLastError index these columns by name, so any
		/// row they touch must belong to a table that has them. ConstructDataSet adds them, but a
		/// row passed to the DataRow constructor must already carry them, or the indexer throws.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			AddColumnToTable(table, "PayItemCode", typeof(string));
			AddColumnToTable(table, "PayItemDescription", typeof(string));
			AddColumnToTable(table, "PayItemSortOrder", typeof(int));
			AddColumnToTable(table, "PayItemUnit", typeof(enumPayUnit));
			AddColumnToTable(table, "PayItemUnitString", typeof(string)); // because the unit is used in subtotals, we need to have the enum text version so that it sorts properly
			AddColumnToTable(table, "PayItemCalcMethod", typeof(enumPayItemCalcMethod));
			AddColumnToTable(table, "BranchCode", typeof(string));
			AddColumnToTable(table, "BranchDescription", typeof(string));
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
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		#endregion

		#region Methods

		#endregion

		#region Properties

		public int Staff
		{
			get { return HelperObject.ObjectToInt(this.Row["Staff"]); }
			set { this.Row["Staff"] = value; }
		}

		/// <summary>
		/// No setter, so SetPayItem is the only place the key is written, and it fills the display
		/// columns along with it.
		/// </summary>
		public int PayItem
		{
			get { return HelperObject.ObjectToInt(this.Row["PayItem"]); }
		}

		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(this.Row["Quantity"]); }
			set { this.Row["Quantity"] = value; }
		}

		public decimal Rate
		{
			get { return HelperObject.ObjectToDecimal(this.Row["Rate"]); }
			set { this.Row["Rate"] = value; }
		}
		public decimal SecondaryRate
		{
			get { return HelperObject.ObjectToDecimal(this.Row["SecondaryRate"]); }
			set { this.Row["SecondaryRate"] = value; }
		}

		public DateTime StartDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["StartDate"]); }
			set { this.Row["StartDate"] = value; }
		}

		public DateTime EndDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["EndDate"]); }
			set { this.Row["EndDate"] = value; }
		}
		public string Reference
		{
			get { return HelperObject.ObjectToString(this.Row["Reference"]); }
			set { this.Row["Reference"] = value; }
		}

		public int BankAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["BankAccount"]); }
			set { this.Row["BankAccount"] = value; }
		}

		public int GeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["GeneralLedgerAccount"]); }
			set { this.Row["GeneralLedgerAccount"] = value; }
		}

		public int SecondaryGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["SecondaryGeneralLedgerAccount"]); }
			set { this.Row["SecondaryGeneralLedgerAccount"] = value; }
		}

		public int Branch
		{
			// Read-only like PayItem; SetBranch writes it along with the branch code and
			// description.
			get { return HelperObject.ObjectToInt(this.Row["Branch"]); }
		}

		#endregion

		#region

		/// <summary>
		/// Copies the key plus display fields from the pay item into this row. A null argument
		/// leaves every column untouched, including any earlier pay item.
		/// </summary>
		public void SetPayItem(PayItemDR payItemDR)
		{
			if (payItemDR != null)
			{
				Row["PayItem"] = payItemDR.Oid;
				Row["PayItemCode"] = payItemDR.Code;
				Row["PayItemDescription"] = payItemDR.Description;
				Row["PayItemSortOrder"] = payItemDR.SortOrder;
				Row["PayItemUnit"] = payItemDR.Unit;
				Row["PayItemUnitString"] = payItemDR.Unit.ToString();
				Row["PayItemCalcMethod"] = payItemDR.CalcMethod;
			}
		}

		/// <summary>
		/// Same pattern for the branch. A null branchDR is ignored rather than clearing Branch.
		/// </summary>
		public void SetBranch(BranchDR branchDR)
		{
			if (branchDR != null)
			{
				Row["Branch"] = branchDR.Oid;
				Row["BranchCode"] = branchDR.Code;
				Row["BranchDescription"] = branchDR.Description;
			}
		}

		/// <summary>
		/// Collects every failed rule into LastError and then throws once. For example, PayItem 0
		/// plus a MixedWage method with SecondaryRate 0 gives two messages joined by
		/// HelperString.AddWithComma in one Exception.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			// Cleared first so messages from an earlier call do not carry over into this one.
			LastError = "";

			// Check that a pay item is included
			if (this.PayItem == 0)
			{
				LastError = HelperString.AddWithComma(LastError, "Pay Item must be entered");
			}

			// If the calc method is tax code then the reference must be the IRD tax code
			enumPayItemCalcMethod calcMethod = (enumPayItemCalcMethod)HelperObject.ObjectToInt(Row["PayItemCalcMethod"]);
			// The method is read from the copied PayItemCalcMethod column, not looked up from the
			// pay item. It is only as current as the last SetPayItem call.
			if (calcMethod == enumPayItemCalcMethod.TaxCode)
			{
				if (string.IsNullOrEmpty(this.Reference))
				{
					LastError = HelperString.AddWithComma(LastError, "Reference must contain IRD Tax Code");
				}
			}

			// If the calc method is mixed wage then the secondary rate must be the IRD NonEL rate
			if (calcMethod == enumPayItemCalcMethod.MixedWage)
			{
				// A SecondaryRate of exactly 0 counts as not entered.
				if (this.SecondaryRate == 0)
				{
					LastError = HelperString.AddWithComma(LastError, "The Secondary Rate must be entered as the IRD NonEL rate");
				}
			}

			// if the pay item method uses the bank a/c them make sure it has one
			if (calcMethod == enumPayItemCalcMethod.Allocation || calcMethod == enumPayItemCalcMethod.Savings)
			{
				// Allocation and Savings both need a non-zero BankAccount.
				if (this.BankAccount == 0)
				{
					// The pay item code is read from the copied column and put in the message, so
					// the user can tell which item lacks the account.
					string code = HelperObject.ObjectToString(Row["PayItemCode"]);
					LastError = HelperString.AddWithComma(LastError, "The Bank Account must be entered on the pay item [" + code + "]");
				}
			}

			// Throwing only after all checks lets a single exception report every problem
			// together; LastError still holds the same text afterwards.
			if (!string.IsNullOrEmpty(LastError))
			{
				throw new Exception(LastError);
			}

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
			DataTable table = new DataTable("PayStandard");
			AddColumnsToTable(table, PayStandardDR.DBColumnDefinitions);
			// Runs after the database columns so that SetPayItem and SetBranch can write their
			// display fields on the new row.
			AddNonDBColumnsToTable(table);
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
			return ds;
		}
		#endregion


	}
}
