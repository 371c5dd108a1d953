/*
 * Wraps a DataRow holding one points band: an account, a year-to-date sales range and the rate
 * that applies within it. GetPointsRate scans a whole table of such rows to pick the rate for a
 * given sales figure.
 */
namespace Veldazo
{
	using System;
	using System.Data;

	public class AccountPointLevelDR : VeldazoDR
	{
		public AccountPointLevelDR(DataRow row)
		{
			Row = row;
		}

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                 new VeldazoDBColumn("Account",SqlDbType.Int)
                ,new VeldazoDBColumn("OID",SqlDbType.Int, 0, false, true)
                ,new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int, 0, false, false)
                ,new VeldazoDBColumn("Rate",SqlDbType.Decimal, 0, false)
                ,new VeldazoDBColumn("YTDLowerLevel",SqlDbType.Decimal, 0, false)
                ,new VeldazoDBColumn("YTDUpperLevel",SqlDbType.Decimal, 0, false)
        };

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}
		public int Account
		{
			get{return HelperObject.ObjectToInt(Row["Account"]);}
			set{Row["Account"]=value;}
		}
		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		public int OptimisticLockField
		{
			get{return (int)Row["OptimisticLockField"];}
		}
		public decimal Rate
		{
			get{return HelperObject.ObjectToDecimal(Row["Rate"]);}
			set{Row["Rate"]=value;}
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


		/// <summary>
		/// Returns the Rate of the first row, in table order, whose YTDLowerLevel to YTDUpperLevel
		/// range contains ytdSales, with both ends inclusive. It returns 0 when the table is empty
		/// or no band matches. With bands 0–999.99 at 1 and 1000–4999.99 at 1.5, a ytdSales of 1000
		/// gives 1.5 and 6000 gives 0. A value of 999.995 falls between the bands and also gives 0.
		/// Where bands overlap, the earlier row wins.
		/// </summary>
		public static decimal GetPointsRate(DataTable accountPointLevelDT, decimal ytdSales)
		{
			if(accountPointLevelDT.Rows.Count <= 0) 
			{
				return 0;
			}
			foreach(DataRow row in accountPointLevelDT.Rows) 
			{
				AccountPointLevelDR accountPointLevelDR = new AccountPointLevelDR(row);
				if (ytdSales >= accountPointLevelDR.YTDLowerLevel && ytdSales <= accountPointLevelDR.YTDUpperLevel) 
				{
					return accountPointLevelDR.Rate;
				}
			}
			return 0;
		}

    }
}
