/*
 * Typed accessor for an other-party transaction row: account, date, our and your references,
 * description, gross, ex-tax and tax amounts, and a linked account transaction. It can check its
 * required fields and build a DataSet pairing it with an AccountTransaction table.
 * CheckValidAndSetLastError collects every missing field before throwing, and ConstructDataSet
 * seeds each of its two tables with one blank row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountOtherPartyTransactionDR: VeldazoDR {
		public AccountOtherPartyTransactionDR(DataRow row): base() {
			Row = row;
		}
		public AccountOtherPartyTransactionDR(DataSet ds): base(ds) {
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int Account {
			get { return HelperObject.ObjectToInt(Row["Account"]); }
			set { Row["Account"] = value; }
		}
		public DateTime TransactionDate {
			get { return HelperObject.ObjectToDateTime(Row["TransactionDate"]); }
			set { Row["TransactionDate"] = value; }
		}
		public string OurReference {
			get { return HelperObject.ObjectToString(Row["OurReference"]); }
			set { Row["OurReference"] = value; }
		}
		public string YourReference {
			get { return HelperObject.ObjectToString(Row["YourReference"]); }
			set { Row["YourReference"] = value; }
		}
		public string Description {
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
		public decimal Amount {
			get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
			set { Row["Amount"] = value; }
		}
		public decimal ExcludingTaxAmount {
			get { return HelperObject.ObjectToDecimal(Row["ExcludingTaxAmount"]); }
			set { Row["ExcludingTaxAmount"] = value; }
		}
		public decimal TaxAmount {
			get { return HelperObject.ObjectToDecimal(Row["TaxAmount"]); }
			set { Row["TaxAmount"] = value; }
		}
		public int AccountTransaction {
			get { return HelperObject.ObjectToInt(Row["AccountTransaction"]); }
			set { Row["AccountTransaction"] = value; }
		}
		public DateTime EnteredDateTime {
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}

		/// <summary>
		/// Clears LastError, appends the name of each failing field on its own line through
		/// HelperString.AddLine, and throws an Exception carrying the whole list if any check
		/// failed. LastError keeps that list after the throw. For example, empty references and
		/// account 0 with a set date throw with OurReference, YourReference and Account.
		/// </summary>
		public void CheckValidAndSetLastError() {
			LastError = "";
			if(string.IsNullOrEmpty(OurReference)) {
				LastError = HelperString.AddLine(LastError,"OurReference");
			}
			if(string.IsNullOrEmpty(YourReference)) {
				LastError = HelperString.AddLine(LastError,"YourReference");
			}
			// Account 0 and a TransactionDate of DateTime.MinValue both count as missing; the
			// amounts and the description are not checked.
			if(Account == 0) {
				LastError = HelperString.AddLine(LastError,"Account");
			}
			if(TransactionDate == DateTime.MinValue) {
				LastError = HelperString.AddLine(LastError,"TransactionDate");
			}
			if(LastError.Length > 0) {
				throw new Exception(LastError);
			}
		}

		/// <summary>
		/// Unlike the posting and profile builders, this one adds each table to the DataSet before
		/// adding its blank row; both tables end with exactly one row.
		/// </summary>
		public static DataSet ConstructDataSet() {
			DataSet ds = new DataSet();

			//create account other party transaction table
			DataTable dt = new DataTable("AccountOtherPartyTransaction");
			AddColumnsToTable(dt,DBColumnDefinitions);
			ds.Tables.Add(dt);
			dt.Rows.Add(dt.NewRow());

			//create account transaction table
			dt = new DataTable("AccountTransaction");
			AddColumnsToTable(dt,AccountTransactionDR.DBColumnDefinitions);
			// On top of the database columns, the transaction table gets the columns
			// AccountTransactionDR adds as non-database ones.
			AccountTransactionDR.AddNonDBColumnsToTable(dt);
			ds.Tables.Add(dt);

			dt.Rows.Add(dt.NewRow());
			return ds;
		}

		/// <summary>
		/// Only AccountTransaction passes true as the fourth argument; the others pass false or
		/// omit it, and there is no OptimisticLockField entry here.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("Account",SqlDbType.Int,0,false),
			new VeldazoDBColumn("TransactionDate",SqlDbType.DateTime,0,false),
			new VeldazoDBColumn("OurReference",SqlDbType.VarChar,70,false),
			new VeldazoDBColumn("YourReference",SqlDbType.VarChar,70,false),
			new VeldazoDBColumn("Description",SqlDbType.VarChar,255),
			new VeldazoDBColumn("Amount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ExcludingTaxAmount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("TaxAmount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("AccountTransaction",SqlDbType.Int,0,true),
			new VeldazoDBColumn("EnteredDateTime",SqlDbType.DateTime,0,false)
		};
	}
}
