/*
 * Gives a typed view of one AccountPointSecondaryTransaction row: an account, a posting type, a
 * value date, reference text, description, internal notes, an amount and entry details. Its column
 * list and properties match AccountPointTransactionDR field for field; only the table name built
 * by ConstructDataSet differs. The two classes stay alike only as long as their columns are edited
 * together.
 */
namespace Veldazo
{
	using System;
	using System.Data;

	public class AccountPointSecondaryTransactionDR : VeldazoDR
	{

		public AccountPointSecondaryTransactionDR(DataRow row)
		{
		  Row = row;
		}
		public AccountPointSecondaryTransactionDR(DataSet ds) : base(ds)
		{
		}


		#region DBColumnDefinitions

		/// <summary>
		/// OID is the only column given a fifth argument of true. Oid has no setter here, so that
		/// cell can be changed only through the row itself.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			 new VeldazoDBColumn("OID"					,SqlDbType.Int,		0, false, true)
			,new VeldazoDBColumn("Account"				,SqlDbType.Int)
			,new VeldazoDBColumn("PostingType"			,SqlDbType.Int)
			,new VeldazoDBColumn("ValueDate"			,SqlDbType.DateTime)
			,new VeldazoDBColumn("Reference"			,SqlDbType.VarChar,	70)
			,new VeldazoDBColumn("Description"			,SqlDbType.VarChar,	255)
			,new VeldazoDBColumn("InternalNotes"		,SqlDbType.VarChar,	255)
			,new VeldazoDBColumn("Amount"				,SqlDbType.Decimal, 0, false)
			,new VeldazoDBColumn("EnteredDateTime"		,SqlDbType.DateTime)
			,new VeldazoDBColumn("EnteredUser"			,SqlDbType.Int)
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
		public decimal Amount
		{
			get{return HelperObject.ObjectToDecimal(Row["Amount"]);}
			set{Row["Amount"]=value;}
		}
		public string Description
		{
			get{return HelperObject.ObjectToString(Row["Description"]);}
			set{Row["Description"]=value;}
		}
		public string InternalNotes
		{
			get{return HelperObject.ObjectToString(Row["InternalNotes"]);}
			set{Row["InternalNotes"]=value;}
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
		public enumAccountPointTransactionType PostingType
		{
			// Casts the stored integer to enumAccountPointTransactionType. An integer with no
			// named member still comes back as that enum type.
			get{return (enumAccountPointTransactionType)HelperObject.ObjectToInt(Row["PostingType"]);}
			set{Row["PostingType"]=value;}
		}
		public string Reference
		{
			get{return HelperObject.ObjectToString(Row["Reference"]);}
			set{Row["Reference"]=value;}
		}
		public DateTime ValueDate
		{
			get{return HelperObject.ObjectToDateTime(Row["ValueDate"]);}
			set{Row["ValueDate"]=value;}
		}

		#endregion Properties


		#region Construction

		/// <summary>
		/// Returns a DataSet whose single AccountPointSecondaryTransaction table takes its columns
		/// from DBColumnDefinitions and already holds one blank row.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("AccountPointSecondaryTransaction");
			AddColumnsToTable(dt, DBColumnDefinitions);
			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);
			ds.Tables.Add(dt);
			return ds;
		}

		#endregion Construction

    }
}
