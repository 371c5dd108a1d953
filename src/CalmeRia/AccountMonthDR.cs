/*
 * Typed accessor for one month-end account row. It holds overdue and impairment statuses,
 * accruals, change totals, tax change, and a balance split into MonthThis, Month1 to Month6 and
 * Unallocated. GetRippledMonthArray turns Month1 to Month6 plus Unallocated into a six-slot array
 * in which a negative amount at the end is pushed back toward Month1. Values pass through
 * HelperObject converters on read and are stored unchanged on write.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountMonthDR: VeldazoDR {
		public AccountMonthDR(DataRow row) {
			Row = row;
		}
		/// <summary>
		/// Hands the DataTable to the base constructor; Row is not set here, unlike the DataRow
		/// overload.
		/// </summary>
		public AccountMonthDR(DataTable dt):base(dt) {
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int Account {
			get { return HelperObject.ObjectToInt(Row["Account"]); }
			set { Row["Account"] = value; }
		}
		public enumAccountOverdueStatus AccountOverdueStatus {
			get { return (enumAccountOverdueStatus)HelperObject.ObjectToInt(Row["AccountOverdueStatus"]); }
			set { Row["AccountOverdueStatus"] = value; }
		}
		public enumAccountImpairmentStatus AccountImpairmentStatus {
			get { return (enumAccountImpairmentStatus)HelperObject.ObjectToInt(Row["AccountImpairmentStatus"]); }
			set { Row["AccountImpairmentStatus"] = value; }
		}
		public decimal AccruedFinanceChargeProvision {
			get { return HelperObject.ObjectToDecimal(Row["AccruedFinanceChargeProvision"]); }
			set { Row["AccruedFinanceChargeProvision"] = value; }
		}
		public decimal AccruedInterest {
			get { return HelperObject.ObjectToDecimal(Row["AccruedInterest"]); }
			set { Row["AccruedInterest"] = value; }
		}
		public decimal AccruedMaintenance {
			get { return HelperObject.ObjectToDecimal(Row["AccruedMaintenance"]); }
			set { Row["AccruedMaintenance"] = value; }
		}
		public decimal ChangeAnalysis1 {
			get { return HelperObject.ObjectToDecimal(Row["ChangeAnalysis1"]); }
			set { Row["ChangeAnalysis1"] = value; }
		}
		public decimal ChangeAnalysis2 {
			get { return HelperObject.ObjectToDecimal(Row["ChangeAnalysis2"]); }
			set { Row["ChangeAnalysis2"] = value; }
		}
		public decimal ChangeAnalysis3 {
			get { return HelperObject.ObjectToDecimal(Row["ChangeAnalysis3"]); }
			set { Row["ChangeAnalysis3"] = value; }
		}
		public decimal ChangeAnalysis4 {
			get { return HelperObject.ObjectToDecimal(Row["ChangeAnalysis4"]); }
			set { Row["ChangeAnalysis4"] = value; }
		}
		public decimal ChangeCurrent {
			get { return HelperObject.ObjectToDecimal(Row["ChangeCurrent"]); }
			set { Row["ChangeCurrent"] = value; }
		}
		public decimal ChangeFuture {
			get { return HelperObject.ObjectToDecimal(Row["ChangeFuture"]); }
			set { Row["ChangeFuture"] = value; }
		}
		public decimal ChangeTaxAmount {
			get { return HelperObject.ObjectToDecimal(Row["ChangeTaxAmount"]); }
			set { Row["ChangeTaxAmount"] = value; }
		}
		public DateTime GLMonthEndDate {
			get { return HelperObject.ObjectToDateTime(Row["GLMonthEndDate"]); }
			set { Row["GLMonthEndDate"] = value; }
		}
		public decimal SpecificImpairedAllowance {
			get { return HelperObject.ObjectToDecimal(Row["SpecificImpairedAllowance"]); }
			set { Row["SpecificImpairedAllowance"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			get { return (int)(Row["OptimisticLockField"]); }
		}
		public decimal MonthThis {
			get { return HelperObject.ObjectToDecimal(Row["MonthThis"]); }
			set { Row["MonthThis"] = value; }
		}
		public decimal Month1 {
			get { return HelperObject.ObjectToDecimal(Row["Month1"]); }
			set { Row["Month1"] = value; }
		}
		public decimal Month2 {
			get { return HelperObject.ObjectToDecimal(Row["Month2"]); }
			set { Row["Month2"] = value; }
		}
		public decimal Month3 {
			get { return HelperObject.ObjectToDecimal(Row["Month3"]); }
			set { Row["Month3"] = value; }
		}
		public decimal Month4 {
			get { return HelperObject.ObjectToDecimal(Row["Month4"]); }
			set { Row["Month4"] = value; }
		}
		public decimal Month5 {
			get { return HelperObject.ObjectToDecimal(Row["Month5"]); }
			set { Row["Month5"] = value; }
		}
		public decimal Month6 {
			get { return HelperObject.ObjectToDecimal(Row["Month6"]); }
			set { Row["Month6"] = value; }
		}
		public decimal Unallocated {
			get { return HelperObject.ObjectToDecimal(Row["Unallocated"]); }
			set { Row["Unallocated"] = value; }
		}

		/// <summary>
		/// Fills slots 0 to 5 from Month1 to Month5 and Month6 plus Unallocated, leaving MonthThis
		/// out. It then walks back from slot 5, adding each negative slot into the one before it,
		/// zeroing it, and stopping at the first slot that is zero or more. Example: Month1 100,
		/// Month2 50, Month6 -20, Unallocated -40, others 0 gives slot 5 = -60. That -60 moves down
		/// through slots 4, 3 and 2 into slot 1 (50 - 60 = -10), then into slot 0, giving 90, 0, 0,
		/// 0, 0, 0.
		/// </summary>
		public decimal[] GetRippledMonthArray() {
			decimal[] ripple = new decimal[6];
			ripple[0] = Month1;
			ripple[1] = Month2;
			ripple[2] = Month3;
			ripple[3] = Month4;
			ripple[4] = Month5;
			ripple[5] = Month6 + Unallocated;
			// The loop ends at i = 1, so slot 0 stays negative when the credit exceeds every other
			// slot. Negative slots before the point where the walk stops are left as they are.
			for(int i = 5;i > 0;i--) {
				if(ripple[i] >= 0) {
					break;												  //amount not in credit
				}
				ripple[i - 1] += ripple[i];
				ripple[i] = 0;
			}
			return ripple;
		}

		/// <summary>
		/// Static, so one value is shared by every AccountMonthDR instance; the property below
		/// returns that shared field, not anything read from Row.
		/// </summary>
		static AccountInterestProfileRateDR accountInterestProfileRateDR = null;
		public AccountInterestProfileRateDR AccountInterestProfileRateDR {
			get {
				return accountInterestProfileRateDR;
			}
		}

	
		/// <summary>
		/// The order here differs from the property order, with SpecificImpairedAllowance fourth;
		/// the properties look columns up by name, so they do not depend on it.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("Account",SqlDbType.Int),
			new VeldazoDBColumn("AccountOverdueStatus",SqlDbType.Int,0,false),
			new VeldazoDBColumn("AccountImpairmentStatus",SqlDbType.Int,0,false),
			new VeldazoDBColumn("SpecificImpairedAllowance",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("AccruedFinanceChargeProvision",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("AccruedInterest",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("AccruedMaintenance",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeAnalysis1",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeAnalysis2",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeAnalysis3",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeAnalysis4",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeCurrent",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeFuture",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("ChangeTaxAmount",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("GLMonthEndDate",SqlDbType.DateTime),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("MonthThis",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month1",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month2",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month3",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month4",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month5",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Month6",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Unallocated",SqlDbType.Decimal,0,false)
		};
	}

}
