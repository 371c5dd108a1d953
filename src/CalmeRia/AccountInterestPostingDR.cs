/*
 * Wraps an interest posting header row holding account, amount, entered and posting dates, and a
 * clean-posting flag. It can also build an empty DataSet that pairs a header table with a line
 * table whose columns come from AccountInterestPostingLineDR. Property access goes straight to the
 * named columns of Row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountInterestPostingDR: VeldazoDR {
		public AccountInterestPostingDR(DataRow row): base() {
			Row = row;
		}
		/// <summary>
		/// Leaves Row to the base constructor given the DataSet, whereas the DataRow overload sets
		/// Row itself after the parameterless base call.
		/// </summary>
		public AccountInterestPostingDR(DataSet ds): base(ds) {
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int Account {
			get { return HelperObject.ObjectToInt(Row["Account"]); }
			set { Row["Account"] = value; }
		}
		public decimal Amount {
			get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
			set { Row["Amount"] = value; }
		}
		public bool CleanPosting {
			get { return HelperObject.ObjectToBool(Row["CleanPosting"]); }
			set { Row["CleanPosting"] = value; }
		}
		public DateTime EnteredDateTime {
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			get { return (int)(Row["OptimisticLockField"]); }
		}
		public DateTime PostingDate {
			get { return HelperObject.ObjectToDateTime(Row["PostingDate"]); }
			set { Row["PostingDate"] = value; }
		}

		/// <summary>
		/// Static, so no instance is needed. The header table gets exactly one blank row, while the
		/// line table starts empty for the caller to add lines.
		/// </summary>
		public static DataSet ConstructDataSet() {
			DataSet ds = new DataSet();
			
			DataTable dt = new DataTable("AccountInterestPosting");
			AddColumnsToTable(dt,DBColumnDefinitions);
			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);
			ds.Tables.Add(dt);

			// The line table's columns are taken from the line wrapper's definitions, so both
			// classes describe the same table layout.
			dt = new DataTable("AccountInterestPostingLine");
			AddColumnsToTable(dt,AccountInterestPostingLineDR.DBColumnDefinitions);
			ds.Tables.Add(dt);

			
			return ds;
		}

		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("Account",SqlDbType.Int),
			new VeldazoDBColumn("Amount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("CleanPosting",SqlDbType.Bit),
			new VeldazoDBColumn("EnteredDateTime",SqlDbType.DateTime),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("PostingDate",SqlDbType.DateTime)
		};
	}
}
