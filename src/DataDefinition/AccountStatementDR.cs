/*
 * Gives a typed view of one account statement row: opening and closing dates and balances, future
 * balance figures, six Overdue amounts, a statement number and transport details. Each getter
 * converts the cell through HelperObject, and each setter writes straight back to the row. Oid and
 * OptimisticLockField have no setters. An instance can wrap a DataRow directly or take a DataSet
 * through the VeldazoDR base constructor.
 */
namespace Veldazo
{
	using System;
	using System.Data;

	public class AccountStatementDR : VeldazoDR
	{
		/// <summary>
		/// Wraps the given row. The properties index it by column name, so it must carry each
		/// column they use.
		/// </summary>
		public AccountStatementDR(DataRow row)
		{
			Row = row;
		}
		public AccountStatementDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Lists columns alphabetically by name, with the Overdue columns in numeric order. All
		/// decimal entries share the same 0, false arguments, and OID is the only column given a
		/// fifth argument of true.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			 new VeldazoDBColumn("Account",SqlDbType.Int)
			,new VeldazoDBColumn("ClosingBalance",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("ClosingDate",SqlDbType.DateTime)
			,new VeldazoDBColumn("ClosingFutureAdditionalObligations",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("ClosingFutureBalance",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("EnteredDateTime",SqlDbType.DateTime)
			,new VeldazoDBColumn("OID",SqlDbType.Int, 0, false, true)
			,new VeldazoDBColumn("OpeningBalance",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("OpeningDate",SqlDbType.DateTime)
			,new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int, 0, false, false)
			,new VeldazoDBColumn("Overdue1",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Overdue2",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Overdue3",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Overdue4",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Overdue5",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("Overdue6",SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("StatementNo",SqlDbType.Int)
			,new VeldazoDBColumn("TransportContactPoint",SqlDbType.Int)
			,new VeldazoDBColumn("TransportDateTime",SqlDbType.DateTime)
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
		public decimal ClosingBalance
		{
			get{return HelperObject.ObjectToDecimal(Row["ClosingBalance"]);}
			set{Row["ClosingBalance"]=value;}
		}
		public DateTime ClosingDate
		{
			get{return HelperObject.ObjectToDateTime(Row["ClosingDate"]);}
			set{Row["ClosingDate"]=value;}
		}
		public decimal ClosingFutureAdditionalObligations
		{
			get{return HelperObject.ObjectToDecimal(Row["ClosingFutureAdditionalObligations"]);}
			set{Row["ClosingFutureAdditionalObligations"]=value;}
		}
		public decimal ClosingFutureBalance
		{
			get{return HelperObject.ObjectToDecimal(Row["ClosingFutureBalance"]);}
			set{Row["ClosingFutureBalance"]=value;}
		}
		public DateTime EnteredDateTime
		{
			get{return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set{Row["EnteredDateTime"]=value;}
		}
		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		public decimal OpeningBalance
		{
			get{return HelperObject.ObjectToDecimal(Row["OpeningBalance"]);}
			set{Row["OpeningBalance"]=value;}
		}
		public DateTime OpeningDate
		{
			get{return HelperObject.ObjectToDateTime(Row["OpeningDate"]);}
			set{Row["OpeningDate"]=value;}
		}
		public int OptimisticLockField
		{
			// Uses a direct cast, unlike the HelperObject calls elsewhere, so a DBNull or non-int
			// cell throws InvalidCastException.
			get{return (int)Row["OptimisticLockField"];}
		}
		/// <summary>
		/// Overdue1 through Overdue6 are six independent decimal columns. Nothing in this class
		/// sums them or checks them against ClosingBalance, so any relation between them depends on
		/// whatever fills the row.
		/// </summary>
		public decimal Overdue1
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue1"]);}
			set{Row["Overdue1"]=value;}
		}
		public decimal Overdue2
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue2"]);}
			set{Row["Overdue2"]=value;}
		}
		public decimal Overdue3
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue3"]);}
			set{Row["Overdue3"]=value;}
		}
		public decimal Overdue4
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue4"]);}
			set{Row["Overdue4"]=value;}
		}
		public decimal Overdue5
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue5"]);}
			set{Row["Overdue5"]=value;}
		}
		public decimal Overdue6
		{
			get{return HelperObject.ObjectToDecimal(Row["Overdue6"]);}
			set{Row["Overdue6"]=value;}
		}
		public int StatementNo
		{
			get{return HelperObject.ObjectToInt(Row["StatementNo"]);}
			set{Row["StatementNo"]=value;}
		}
		public int TransportContactPoint
		{
			get{return HelperObject.ObjectToInt(Row["TransportContactPoint"]);}
			set{Row["TransportContactPoint"]=value;}
		}
		public DateTime TransportDateTime
		{
			get{return HelperObject.ObjectToDateTime(Row["TransportDateTime"]);}
			set{Row["TransportDateTime"]=value;}
		}

	}
}
