/*
 * Typed accessor for an interest profile row: code, description, active flag, interest type, grace
 * days, minimum debit interest to post and uplift rate. It can also build a DataSet holding the
 * profile table with one blank row and an empty rate table laid out by
 * AccountInterestProfileRateDR. Values pass through HelperObject converters on read and are stored
 * unchanged on write.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountInterestProfileDR: VeldazoDR {
		public AccountInterestProfileDR(DataRow row): base() {
			Row = row;
		}
		/// <summary>
		/// Hands the DataSet to the base constructor and does not set Row here, unlike the DataRow
		/// overload.
		/// </summary>
		public AccountInterestProfileDR(DataSet ds): base(ds) {
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int AccIpfNum {
			get { return HelperObject.ObjectToInt(Row["AccIpfNum"]); }
			set { Row["AccIpfNum"] = value; }
		}
		public bool Active {
			get { return HelperObject.ObjectToBool(Row["Active"]); }
			set { Row["Active"] = value; }
		}
		public string Code {
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}
		public int DaysGraceForPosting {
			get { return HelperObject.ObjectToInt(Row["DaysGraceForPosting"]); }
			set { Row["DaysGraceForPosting"] = value; }
		}
		public string Description {
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
		public enumAccountInterestProfileType InterestType {
			// The stored int is cast to enumAccountInterestProfileType with no range check; the
			// setter writes the enum value back into the column.
			get { return (enumAccountInterestProfileType)HelperObject.ObjectToInt(Row["InterestType"]); }
			set { Row["InterestType"] = value; }
		}
		public decimal MinimumDebitInterestToPostAmount {
			get { return HelperObject.ObjectToDecimal(Row["MinimumDebitInterestToPostAmount"]); }
			set { Row["MinimumDebitInterestToPostAmount"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			get { return (int)(Row["OptimisticLockField"]); }
		}
		public decimal UpliftRate {
			get { return HelperObject.ObjectToDecimal(Row["UpliftRate"]); }
			set { Row["UpliftRate"] = value; }
		}

		/// <returns>Returns a dataset for the constructors of AccountInterestProfile. Tables are [AccountInterestProfile],[AccountInterestProfileRate]</returns>
		public DataSet ConstructDataSet() {
			// This is an instance method, unlike the static builders in the other wrappers, so an
			// existing wrapper is needed to call it. It reads only the static column definitions
			// of both classes.
			DataSet ds = new DataSet();
			
			DataTable dt = new DataTable("AccountInterestProfile");
			AddColumnsToTable(dt,DBColumnDefinitions);
			// One empty row in the profile table gives a header to edit, while the rate table
			// added next stays empty.
			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);
			ds.Tables.Add(dt);

			dt = new DataTable("AccountInterestProfileRate");
			AddColumnsToTable(dt,AccountInterestProfileRateDR.DBColumnDefinitions);
			ds.Tables.Add(dt);

			return ds;
		}


	
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("AccIpfNum",SqlDbType.Int),
			new VeldazoDBColumn("Active",SqlDbType.Bit),
			new VeldazoDBColumn("Code",SqlDbType.VarChar,70),
			new VeldazoDBColumn("DaysGraceForPosting",SqlDbType.Int),
			new VeldazoDBColumn("Description",SqlDbType.VarChar,255),
			new VeldazoDBColumn("InterestType",SqlDbType.Int,0,false),
			new VeldazoDBColumn("MinimumDebitInterestToPostAmount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("UpliftRate",SqlDbType.Decimal,0,false)
		};
	}
}
