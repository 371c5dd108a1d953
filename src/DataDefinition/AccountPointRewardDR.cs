/*
 * Gives a typed view of one AccountPointReward row: description, amount, entry time and user. An
 * instance can wrap an existing DataRow or be handed a DataSet through the VeldazoDR base
 * constructor. ConstructDataSet builds such a DataSet from the same DBColumnDefinitions list that
 * GetColumnDefinitions returns.
 */
namespace Veldazo
{
	using System;
	using System.Data;

	public class AccountPointRewardDR : VeldazoDR
	{

		public AccountPointRewardDR(DataRow row)
		{
		  Row = row;
		}
		public AccountPointRewardDR(DataSet ds) : base(ds)
		{
		}


		#region DBColumnDefinitions

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			 new VeldazoDBColumn("OID"				,SqlDbType.Int, 0, false, true)
			,new VeldazoDBColumn("Description"		,SqlDbType.VarChar,255)
			,new VeldazoDBColumn("Amount"			,SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("EnteredDateTime"	,SqlDbType.DateTime)
			,new VeldazoDBColumn("EnteredUser"		,SqlDbType.Int)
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
		public string Description
		{
			get{return HelperObject.ObjectToString(Row["Description"]);}
			set{Row["Description"]=value;}
		}
		public decimal Amount
		{
			get{return HelperObject.ObjectToDecimal(Row["Amount"]);}
			set{Row["Amount"]=value;}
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

		#endregion Properties


		#region Construction

		/// <summary>
		/// Builds a DataSet holding one table named AccountPointReward, with columns taken from
		/// DBColumnDefinitions and exactly one new blank row. Here the row is added after the table
		/// joins the DataSet; the other construction methods add it first, and either order gives
		/// the same result.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("AccountPointReward");
			AddColumnsToTable(dt, DBColumnDefinitions);
			ds.Tables.Add(dt);
			dt.Rows.Add(dt.NewRow());
			return ds;
		}

		#endregion Construction

    }
}
