namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object GeneralLedgerMonth
	/// </summary>
	public class GeneralLedgerMonthDR : VeldazoDR
	{
		/// <summary>
		/// Column list for the GeneralLedgerMonth table. Each name must match the string its
		/// property passes to Row, and the size of 10 must equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[10] {
			new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("Company", SqlDbType.Int),
			new VeldazoDBColumn("Currency", SqlDbType.Int),
			new VeldazoDBColumn("CurrencyAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Department", SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
			};

	
		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public GeneralLedgerMonthDR(System.Data.DataRow row)
		{
			// This is the only constructor, so a GeneralLedgerMonthDR always wraps a row of a
			// table that already exists.
			Row = row;
		}

		/// <summary> Returns the Column Definition (DataType and Length) for a given Column Name.  Used when constructing a DataSet, when created this class instance</summary> 
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get	
			{
				return DBColumnDefinitions; 
			}
		}

		/// <summary> Gets the value of the Amount column </summary> 
		public decimal Amount
		{
			get 
			{ 
				return HelperObject.ObjectToDecimal(Row["Amount"]); 
			}
			set 
			{ 
				Row["Amount"] = value; 
			}
		}

		/// <summary> Gets the value of the Branch column </summary> 
		public int Branch
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Branch"]); 
			}
			set 
			{ 
				Row["Branch"] = value; 
			}
		}

		/// <summary> Gets the value of the Company column </summary> 
		public int Company
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Company"]); 
			}
			set 
			{ 
				Row["Company"] = value; 
			}
		}

		/// <summary> Gets the value of the Currency column </summary> 
		public int Currency
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Currency"]); 
			}
			set 
			{ 
				Row["Currency"] = value; 
			}
		}

		/// <summary> Gets the value of the CurrencyAmount column </summary> 
		public decimal CurrencyAmount
		{
			get 
			{ 
				return HelperObject.ObjectToDecimal(Row["CurrencyAmount"]); 
			}
			set 
			{ 
				Row["CurrencyAmount"] = value; 
			}
		}

		/// <summary> Gets the value of the Department column </summary> 
		public int Department
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["Department"]); 
			}
			set 
			{ 
				Row["Department"] = value; 
			}
		}

		/// <summary> Gets the value of the GeneralLedgerAccount column </summary> 
		public int GeneralLedgerAccount
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); 
			}
			set 
			{ 
				Row["GeneralLedgerAccount"] = value; 
			}
		}

		/// <summary> Gets the value of the MonthEndDate column </summary> 
		public System.DateTime MonthEndDate
		{
			get 
			{ 
				return HelperObject.ObjectToDateTime(Row["MonthEndDate"]); 
			}
			set 
			{ 
				Row["MonthEndDate"] = value; 
			}
		}

		/// <summary> Gets the value of the OID column </summary> 
		public int Oid
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OID"]); 
			}
		}

		/// <summary> Gets the value of the OptimisticLockField column </summary> 
		public int OptimisticLockField
		{
			get 
			{ 
				// Unboxing cast, so DBNull in this column throws InvalidCastException.
				return (int) Row["OptimisticLockField"]; 
			}
		}


	}
}
