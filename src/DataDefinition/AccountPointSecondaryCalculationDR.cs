/*
 * Gives a typed view of one AccountPointSecondaryCalculation row: an account, a code, start and
 * end dates, a rate with a year-to-date range, notes and entry details. ConstructDataSet produces
 * a one-row DataSet in that shape. CheckValidAndSetLastError checks the date range, records any
 * problem in LastError and then throws it.
 */
namespace Veldazo
{
	using System;
	using System.Data;


	public class AccountPointSecondaryCalculationDR : VeldazoDR
	{

		public AccountPointSecondaryCalculationDR(DataRow row)
		{
		  Row = row;
		}
		public AccountPointSecondaryCalculationDR(DataSet ds) : base(ds)
		{
		}


		#region DBColumnDefinitions

		/// <summary>
		/// Column order here differs from the property order below. The properties look up cells by
		/// name, so reordering this array does not change what they read.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			 new VeldazoDBColumn("OID"				,SqlDbType.Int,0,false,true)
			,new VeldazoDBColumn("Account"			,SqlDbType.Int)
			,new VeldazoDBColumn("Code"				,SqlDbType.VarChar, 70)
			,new VeldazoDBColumn("StartDate"		,SqlDbType.DateTime)
			,new VeldazoDBColumn("EndDate"			,SqlDbType.DateTime)
			,new VeldazoDBColumn("Rate"				,SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("EnteredDateTime"	,SqlDbType.DateTime)
			,new VeldazoDBColumn("EnteredUser"		,SqlDbType.Int)
			,new VeldazoDBColumn("YTDLowerLevel"	,SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("YTDUpperLevel"	,SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Notes"			,SqlDbType.VarChar,	4000)
		};

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}

		#endregion DBColumnDefinitions


		#region Properties

		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		public int Account
		{
			get{return HelperObject.ObjectToInt(Row["Account"]);}
			set{Row["Account"]=value;}
		}

		public string Code
		{
			get{return HelperObject.ObjectToString(Row["Code"]);}
			set{Row["Code"]=value;}
		}
		public DateTime StartDate
		{
			get{return HelperObject.ObjectToDateTime(Row["StartDate"]);}
			set{Row["StartDate"]=value;}
		}
		public DateTime EndDate
		{
			get{return HelperObject.ObjectToDateTime(Row["EndDate"]);}
			set{Row["EndDate"]=value;}
		}
		public decimal Rate
		{
			get{return HelperObject.ObjectToDecimal(Row["Rate"]);}
			set{Row["Rate"]=value;}
		}
		public DateTime EnteredDateTime
		{
			get{return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set{Row["EnteredDateTime"]=value;}
		}
		public int EnteredUser
		{
			get{return HelperObject.ObjectToInt(Row["EnteredUser"]);}
			set{Row["EnteredUser"]=value;}
		}
		public decimal YTDLowerLevel
		{
			get{return HelperObject.ObjectToDecimal(Row["YTDLowerLevel"]);}
			set{Row["YTDLowerLevel"]=value;}
		}
		public decimal YTDUpperLevel
		{
			get{return HelperObject.ObjectToDecimal(Row["YTDUpperLevel"]);}
			set{Row["YTDUpperLevel"]=value;}
		}
		public string Notes
		{
			get{return HelperObject.ObjectToString(Row["Notes"]);}
			set{Row["Notes"]=value;}
		}

		#endregion Properties


		#region Construction

		/// <summary>
		/// Returns a DataSet whose single AccountPointSecondaryCalculation table takes its columns
		/// from DBColumnDefinitions and already holds one blank row.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("AccountPointSecondaryCalculation");
			AddColumnsToTable(dt, DBColumnDefinitions);
			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);
			ds.Tables.Add(dt);
			return ds;
		}

		#endregion Construction

		#region CheckAndForceFixes

		/// <summary>
		/// Clears LastError first so a message from an earlier failed call cannot carry over. The
		/// date check runs only when neither date equals DateTime.MinValue, so a row with either
		/// date unset passes. A start on the 10th and an end on the 5th of the same month fails.
		/// Equal dates pass because the test is strictly less than.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
            LastError = "";
			if(StartDate!=DateTime.MinValue 
				&& EndDate!=DateTime.MinValue
				&& EndDate < StartDate) 
			{
				LastError = HelperString.AddLine(LastError, "The end date is before the start date");
			}
			// Any text added to LastError above becomes an Exception here. LastError keeps the
			// message afterwards, so a caller that catches the exception can still read it.
			if(LastError.Length > 0) 
			{
				throw new Exception(LastError);
			}
		}

		#endregion CheckAndForceFixes

    }
}
