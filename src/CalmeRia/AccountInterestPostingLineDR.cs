/*
 * Typed accessor for one interest posting line row. It links a posting and an interest profile and
 * holds the closing balances, rate, day count, default flag, computed interest and interest
 * already posted for a transaction date. AccountInterestPostingDR.ConstructDataSet also uses its
 * DBColumnDefinitions to lay out the line table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountInterestPostingLineDR: VeldazoDR {
		public AccountInterestPostingLineDR(DataRow row) {
			Row = row;
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		/// <summary>
		/// Holds the integer key of the parent posting header; it is read through ObjectToInt like
		/// the other int columns.
		/// </summary>
		public int AccountInterestPosting {
			get { return HelperObject.ObjectToInt(Row["AccountInterestPosting"]); }
			set { Row["AccountInterestPosting"] = value; }
		}
		public int AccountInterestProfile {
			get { return HelperObject.ObjectToInt(Row["AccountInterestProfile"]); }
			set { Row["AccountInterestProfile"] = value; }
		}
		public decimal ClosingCurrent {
			get { return HelperObject.ObjectToDecimal(Row["ClosingCurrent"]); }
			set { Row["ClosingCurrent"] = value; }
		}
		public decimal ClosingFuture {
			get { return HelperObject.ObjectToDecimal(Row["ClosingFuture"]); }
			set { Row["ClosingFuture"] = value; }
		}
		public bool InDefault {
			get { return HelperObject.ObjectToBool(Row["InDefault"]); }
			set { Row["InDefault"] = value; }
		}
		public decimal Interest {
			get { return HelperObject.ObjectToDecimal(Row["Interest"]); }
			set { Row["Interest"] = value; }
		}
		public decimal InterestAlreadyPosted {
			get { return HelperObject.ObjectToDecimal(Row["InterestAlreadyPosted"]); }
			set { Row["InterestAlreadyPosted"] = value; }
		}
		public int InterestDays {
			get { return HelperObject.ObjectToInt(Row["InterestDays"]); }
			set { Row["InterestDays"] = value; }
		}
		public decimal InterestRate {
			get { return HelperObject.ObjectToDecimal(Row["InterestRate"]); }
			set { Row["InterestRate"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			// Unlike the other getters this one casts directly, so the column must hold a boxed
			// int or the read throws.
			get { return (int)(Row["OptimisticLockField"]); }
		}
		public DateTime TransactionDate {
			get { return HelperObject.ObjectToDateTime(Row["TransactionDate"]); }
			set { Row["TransactionDate"] = value; }
		}
	
	
		/// <summary>
		/// Each entry's name matches a string the properties index Row with. Renaming only one side
		/// makes the DataRow indexer throw for the unknown column.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("AccountInterestPosting",SqlDbType.Int),
			new VeldazoDBColumn("AccountInterestProfile",SqlDbType.Int),
			new VeldazoDBColumn("ClosingCurrent",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ClosingFuture",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("InDefault",SqlDbType.Bit),
			new VeldazoDBColumn("Interest",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("InterestAlreadyPosted",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("InterestDays",SqlDbType.Int),
			new VeldazoDBColumn("InterestRate",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("TransactionDate",SqlDbType.DateTime)
		};
	}
}
