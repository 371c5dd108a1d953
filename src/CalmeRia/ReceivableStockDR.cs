/*
 * Wraps one receivable stock DataRow and exposes ClientCode, ReceivableAccount and Stock as typed
 * properties. Reads go through HelperObject conversions and writes go straight into the row, while
 * GetColumnDefinitions returns the shared static column list.
 */
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	///
	/// Summary description for ReceivableStockDR.
	///
	public class ReceivableStockDR : VeldazoDR
	{
		public ReceivableStockDR(DataRow row)
		{
			this.Row = row;
		}

		/// <summary>
		/// Unlike the DataRow constructor, this one sets no row itself and passes the DataSet to
		/// the base constructor instead.
		/// </summary>
		public ReceivableStockDR(DataSet ds)
            : base(ds)
		{
		}

		/// <summary>
		/// OID and OptimisticLockField are the only definitions given extra arguments, and the two
		/// differ only in the last flag.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("ClientCode", System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("ReceivableAccount", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("Stock", System.Data.SqlDbType.Int)
			};

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}


		#region Properties

		public string ClientCode
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["ClientCode"]);
			}
			set
			{
				this.Row["ClientCode"] = value;
			}
		}

		public int Oid
		{
			get{return HelperObject.ObjectToInt(this.Row["OID"]);}
		}


		public int OptimisticLockField
		{
			// This is a direct unboxing cast rather than a HelperObject conversion, so the cell
			// must hold an int; DBNull or any other type throws InvalidCastException.
			get{return (int) this.Row["OptimisticLockField"];}
		}


		public int ReceivableAccount
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["ReceivableAccount"]);
			}
			set
			{
				this.Row["ReceivableAccount"] = value;
			}
		}


		public int Stock
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Stock"]);
			}
			set
			{
				this.Row["Stock"] = value;
			}
		}


		#endregion


	}
}
