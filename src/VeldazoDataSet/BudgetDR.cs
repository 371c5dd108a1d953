/*
 * Wraps one DataRow of a budget table, giving typed access to its date, budget type, branch,
 * department, general ledger account, staff and amount columns as declared in DBColumnDefinitions.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class BudgetDR : VeldazoDR
	{
		public BudgetDR(DataRow row)
		{
			Row = row;
		}

		#region public static void AddNonDBColumnsToTable(DataTable table) {...}
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}
		#endregion	

		#region public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{...}
		/// <summary>
		/// BudgetType and Amount use the four-argument constructor with allowNulls false. Apart
		/// from OID and OptimisticLockField, which are also non-null, the other columns are
		/// nullable.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Date", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("BudgetType", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("Branch", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Department", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Staff", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Amount", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)};
		#endregion

		public override VeldazoDBColumn[] GetColumnDefinitions {get{return DBColumnDefinitions;} }

		#region Column Properties

		public decimal Amount
		{
			get{return HelperObject.ObjectToDecimal(Row["Amount"]);} 
			set{Row["Amount"]=value;}
		}
  
		public int Branch
		{
			get{return HelperObject.ObjectToInt(Row["Branch"]);} 
			set{Row["Branch"]=value;}
		}
  
		public int Department
		{
			get{return HelperObject.ObjectToInt(Row["Department"]);} 
			set{Row["Department"]=value;}
		}
  
		public int GeneralLedgerAccount
		{
			get{return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]);} 
			set{Row["GeneralLedgerAccount"]=value;}
		}
  
		public int Staff
		{
			get{return HelperObject.ObjectToInt(Row["Staff"]);} 
			set{Row["Staff"]=value;}
		}
  
		/// <summary>
		/// The getter converts the stored value with HelperObject.ObjectToInt and casts it to
		/// enumBudgetType. C# allows any int in that cast, so a stored number with no matching
		/// member comes back as an unnamed enum value.
		/// </summary>
		public enumBudgetType BudgetType
		{
			get{return (enumBudgetType)HelperObject.ObjectToInt(Row["BudgetType"]);} 
			set{Row["BudgetType"]=value;}
		}
  
		public DateTime Date
		{
			get{return HelperObject.ObjectToDateTime(Row["Date"]);} 
			set{Row["Date"]=value;}
		}

		//Read Only
		public int Oid
		{get{return HelperObject.ObjectToInt(Row["OID"]);}}

		//Read Only
		public int OptimisticLockField
		{get{return (int)Row["OptimisticLockField"];}}
		#endregion

	}
}
