/*
 * Gives typed access to one DataRow describing a recurring payment between an account and another
 * account. The row holds the amount, a tax flag, both transaction types, frequency, start and next
 * dates, and a remaining count. Getters convert column values through HelperObject and setters
 * store the value as given. DBColumnDefinitions lists the matching SQL columns and is returned by
 * GetColumnDefinitions.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountAutopaymentDR: VeldazoDR {
		public AccountAutopaymentDR(DataRow row) {
			Row = row;
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int Account {
			get { return HelperObject.ObjectToInt(Row["Account"]); }
			set { Row["Account"] = value; }
		}
		public int AccountTransactionType {
			get { return HelperObject.ObjectToInt(Row["AccountTransactionType"]); }
			set { Row["AccountTransactionType"] = value; }
		}
		public bool AddTaxToAmount {
			get { return HelperObject.ObjectToBool(Row["AddTaxToAmount"]); }
			set { Row["AddTaxToAmount"] = value; }
		}
		public decimal Amount {
			get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
			set { Row["Amount"] = value; }
		}
		public int Audit {
			get { return HelperObject.ObjectToInt(Row["Audit"]); }
			set { Row["Audit"] = value; }
		}
		public enumFrequency Frequency {
			// Reads the column as an int and casts it to enumFrequency; the cast does not check
			// that the number is a defined member.
			get { return (enumFrequency)HelperObject.ObjectToInt(Row["Frequency"]); }
			set { Row["Frequency"] = value; }
		}
		public DateTime NextDate {
			get { return HelperObject.ObjectToDateTime(Row["NextDate"]); }
			set { Row["NextDate"] = value; }
		}
		/// <summary>
		/// OID and OptimisticLockField have no setters, so this wrapper never changes the key or
		/// the lock counter.
		/// </summary>
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			get { return (int)(Row["OptimisticLockField"]); }
		}
		public int OtherAccount {
			get { return HelperObject.ObjectToInt(Row["OtherAccount"]); }
			set { Row["OtherAccount"] = value; }
		}
		public int OtherAccountTransactionType {
			get { return HelperObject.ObjectToInt(Row["OtherAccountTransactionType"]); }
			set { Row["OtherAccountTransactionType"] = value; }
		}
		public string OverrideDescription {
			get { return HelperObject.ObjectToString(Row["OverrideDescription"]); }
			set { Row["OverrideDescription"] = value; }
		}
		public int Remaining {
			get { return HelperObject.ObjectToInt(Row["Remaining"]); }
			set { Row["Remaining"] = value; }
		}
		public DateTime StartDate {
			get { return HelperObject.ObjectToDateTime(Row["StartDate"]); }
			set { Row["StartDate"] = value; }
		}
	
	
		/// <summary>
		/// There are fourteen entries, one for each column a property reads, matched by name rather
		/// than by position.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("Account",SqlDbType.Int),
			new VeldazoDBColumn("AccountTransactionType",SqlDbType.Int),
			new VeldazoDBColumn("AddTaxToAmount",SqlDbType.Bit),
			new VeldazoDBColumn("Amount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Audit",SqlDbType.Int),
			new VeldazoDBColumn("Frequency",SqlDbType.Int,0,false),
			new VeldazoDBColumn("NextDate",SqlDbType.DateTime),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("OtherAccount",SqlDbType.Int),
			new VeldazoDBColumn("OtherAccountTransactionType",SqlDbType.Int),
			new VeldazoDBColumn("OverrideDescription",SqlDbType.VarChar,255),
			new VeldazoDBColumn("Remaining",SqlDbType.Int,0,false),
			new VeldazoDBColumn("StartDate",SqlDbType.DateTime)
		};
	}
}
