/*
 * Wraps one pay detail line row, with typed properties over the database columns in
 * DBColumnDefinitions plus six non-database columns that copy details from a pay item. SetPayItem
 * fills PayItem and those copied columns from a PayItemDR. CheckValidAndSetLastError then reads
 * the copied calc method and code to decide which extra fields the line needs. The copied columns
 * exist only in tables prepared with AddNonDBColumnsToTable, as both ConstructDataSet methods do,
 * so SetPayItem and validation depend on that schema.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// //*PayDetailLine Data Row
	/// </summary>
	public class PayDetailLineDR : VeldazoDR
	{
		//====================================================
		/// <summary>
		/// Construct DR from a DataRow
		///</summary>
		public PayDetailLineDR(DataRow row)
		{
			// Properties index this row by name, so its table needs both the database columns and
			// the non-database columns used by SetPayItem and validation.
			Row = row;
		}

		//====================================================
		/// <summary>
		/// Construct DR from DataSet
		///</summary>
		public PayDetailLineDR(DataSet ds): base(ds)
		{
			
		}
  		
		//====================================================
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// These columns are not in DBColumnDefinitions. They hold pay item details that
			// SetPayItem copies in and that CheckValidAndSetLastError reads.
			AddColumnToTable(table, "PayItemCode", typeof(string));
			AddColumnToTable(table, "PayItemDescription", typeof(string));
			AddColumnToTable(table, "PayItemSortOrder", typeof(int));
			// PayItemUnit is typed as the enum, while PayItemUnitString holds that enum's ToString
			// text.
			AddColumnToTable(table, "PayItemUnit", typeof(enumPayUnit));
			AddColumnToTable(table, "PayItemUnitString", typeof(string));
			AddColumnToTable(table, "PayItemCalcMethod", typeof(enumPayItemCalcMethod));
		}

		//====================================================
		/// <summary>
		/// Construct a DataSet holding one new pay detail line row
		///</summary>
		public static DataSet ConstructDataSet()
		{
			// Unlike PayDetailDR.ConstructDataSet, this builds a standalone PayDetailLine table
			// holding one new row.
			DataSet ds = new DataSet();
			DataTable table = new DataTable("PayDetailLine");
			AddColumnsToTable(table, DBColumnDefinitions);
			AddNonDBColumnsToTable(table);
			DataRow row;
			// The row is created after both column sets exist, so it has cells for the copied pay
			// item fields too.
			row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
			return ds;
		}

		/// <summary>
		/// return column definitions
		/// </summary>
		public override VeldazoDBColumn [] GetColumnDefinitions{get{return DBColumnDefinitions;}}


		//====================================================
		// set database columns here
		//====================================================
		public static VeldazoDBColumn [] DBColumnDefinitions = 
			{
			
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("PayDetail", SqlDbType.Int),
			new VeldazoDBColumn("PayItem", SqlDbType.Int),
			new VeldazoDBColumn("EnteredQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("EnteredRate", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Reference", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SecondaryRate", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SecondaryAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ESCTAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("BankAccount", SqlDbType.Int),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("CalculationNotes", SqlDbType.VarChar, 1024),
			};
				

		//===========================================================
		/// <summary>
		/// database column OID
		/// </summary>
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); }}


		//===========================================================
		/// <summary>
		/// database column PayDetail
		/// </summary>
		public int PayDetail
		{ 
			get { return HelperObject.ObjectToInt(Row["PayDetail"]); }
			set { Row["PayDetail"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PayItem
		/// </summary>
		public int PayItem
		{ 
			// PayItem has no setter here. Within this class it is written only by SetPayItem,
			// which assigns Row directly along with the copied item details.
			get { return HelperObject.ObjectToInt(Row["PayItem"]); }
		}


		//===========================================================
		/// <summary>
		/// database column EnteredQuantity
		/// </summary>
		public decimal EnteredQuantity
		{ 
			// EnteredQuantity and EnteredRate are separate columns from Quantity and Rate; this
			// class copies nothing between them.
			get { return HelperObject.ObjectToDecimal(Row["EnteredQuantity"]); }
			set { Row["EnteredQuantity"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column EnteredRate
		/// </summary>
		public decimal EnteredRate
		{ 
			get { return HelperObject.ObjectToDecimal(Row["EnteredRate"]); }
			set { Row["EnteredRate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Reference
		/// </summary>
		public string Reference
		{ 
			// When the calc method is WT, validation requires this to be non-empty and not equal
			// to WT in any letter case.
			get { return HelperObject.ObjectToString(Row["Reference"]); }
			set { Row["Reference"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Branch
		/// </summary>
		public int Branch
		{ 
			get { return HelperObject.ObjectToInt(Row["Branch"]); }
			set { Row["Branch"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Quantity
		/// </summary>
		public decimal Quantity
		{ 
			get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			set { Row["Quantity"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Rate
		/// </summary>
		public decimal Rate
		{ 
			get { return HelperObject.ObjectToDecimal(Row["Rate"]); }
			set { Row["Rate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column SecondaryRate
		/// </summary>
		public decimal SecondaryRate
		{ 
			// This must be nonzero when the copied calc method is AtRateMultipliedByDuration.
			get { return HelperObject.ObjectToDecimal(Row["SecondaryRate"]); }
			set { Row["SecondaryRate"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Amount
		/// </summary>
		public decimal Amount
		{ 
			get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
			set { Row["Amount"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column SecondaryAmount
		/// </summary>
		public decimal SecondaryAmount
		{ 
			get { return HelperObject.ObjectToDecimal(Row["SecondaryAmount"]); }
			set { Row["SecondaryAmount"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ESCTAmount
		/// </summary>
		public decimal ESCTAmount
		{ 
			get { return HelperObject.ObjectToDecimal(Row["ESCTAmount"]); }
			set { Row["ESCTAmount"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column BankAccount
		/// </summary>
		public int BankAccount
		{ 
			// This must be nonzero when the copied calc method is BankPayment or InternalTransfer.
			get { return HelperObject.ObjectToInt(Row["BankAccount"]); }
			set { Row["BankAccount"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column InternalNotes
		/// </summary>
		public string InternalNotes
		{ 
			get { return HelperObject.ObjectToString(Row["InternalNotes"]); }
			set { Row["InternalNotes"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CalculationNotes
		/// </summary>
		public string CalculationNotes
		{ 
			get { return HelperObject.ObjectToString(Row["CalculationNotes"]); }
			set { Row["CalculationNotes"]=value; }
		}


		//====================================================
		/// <summary>
		/// check valid
		///</summary>
		public void CheckValidAndSetLastError()
		{
			// LastError is cleared first so earlier messages do not leak into this call.
			LastError="";
			if(PayItem == 0)
			{
				LastError = HelperString.AddWithComma(LastError, "Pay Item must be entered");
			}
			// The calc method is read from the copied PayItemCalcMethod column, not looked up from
			// PayItem, so it reflects whatever SetPayItem last stored. The cast accepts any int.
			enumPayItemCalcMethod calcMethod = (enumPayItemCalcMethod)HelperObject.ObjectToInt(Row["PayItemCalcMethod"]);
			if(calcMethod == enumPayItemCalcMethod.WT)
			{
				if(String.IsNullOrEmpty(Reference))
				{
					LastError = HelperString.AddWithComma(LastError, "Reference must contain IRD Tax Code");
				}
				else
				{
					// Upper-casing makes the check case-insensitive, so 'wt', 'Wt' and 'WT' are
					// all rejected. 'WT ' with a trailing space is not rejected.
					string referenceString = Reference.ToUpper();
					if(referenceString == "WT")
					{
						LastError = HelperString.AddWithComma(LastError, "IRD Tax Code of 'WT' not permitted.  These payments should be processed as Schedular Payment pay items");
					}
				}
			}
			if(calcMethod == enumPayItemCalcMethod.AtRateMultipliedByDuration)
			{
				if(this.SecondaryRate == 0.0M)
				{
					LastError = HelperString.AddWithComma(LastError, "The Secondary Rate must be entered as the IRD NonEL rate");
				}
			}
			// Both calc methods share the same requirement: a nonzero BankAccount on the line.
			if(calcMethod == enumPayItemCalcMethod.BankPayment || calcMethod == enumPayItemCalcMethod.InternalTransfer)
			{
				if(this.BankAccount == 0)
				{
					// The code is read only to name the pay item in the message. For example, code
					// ABC gives 'The Bank Account must be entered on the pay item [ABC]'.
					string payItemCode = HelperObject.ObjectToString(Row["PayItemCode"]);
					LastError = HelperString.AddWithComma(LastError, "The Bank Account must be entered on the pay item [" + payItemCode + "]");
				}
			}
			// The method throws once with every collected message, and only if at least one check
			// failed.
			if(!String.IsNullOrEmpty(LastError))
			{
				throw new Exception(LastError);
			}
		}		
		//====================================================
		/// <summary>
		/// Set PayItemInformation
		///</summary>
		public void SetPayItem(PayItemDR payItemDR)
		{
			// A null pay item leaves the row untouched and raises no error.
			if(payItemDR != null)
			{
				// PayItem gets the item's Oid, which is the value the validation compares against
				// 0.
				Row["PayItem"] = payItemDR.Oid;
				Row["PayItemCode"] = payItemDR.Code;
				Row["PayItemDescription"] = payItemDR.Description;
				Row["PayItemSortOrder"] = payItemDR.SortOrder;
				Row["PayItemUnit"] = payItemDR.Unit;
				// The unit is stored twice, once as the enum and once as its ToString name.
				Row["PayItemUnitString"] = payItemDR.Unit.ToString();
				// This stored CalcMethod is what CheckValidAndSetLastError later reads to choose
				// its extra checks.
				Row["PayItemCalcMethod"] = payItemDR.CalcMethod;
			}
		}
	}
}
