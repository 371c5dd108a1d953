/*
 * Typed accessor for one row that ties an interest profile to a rate matrix from an initiation
 * date. It has neither an OptimisticLockField property nor such a column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountInterestProfileRateDR: VeldazoDR {
		public AccountInterestProfileRateDR(DataRow row) {
			Row = row;
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public int AccountInterestProfile {
			get { return HelperObject.ObjectToInt(Row["AccountInterestProfile"]); }
			set { Row["AccountInterestProfile"] = value; }
		}
		public DateTime InitiationDate {
			get { return HelperObject.ObjectToDateTime(Row["InitiationDate"]); }
			set { Row["InitiationDate"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int RateMatrix {
			get { return HelperObject.ObjectToInt(Row["RateMatrix"]); }
			set { Row["RateMatrix"] = value; }
		}
	
	
		/// <summary>
		/// AccountInterestProfileDR.ConstructDataSet builds its rate table from these definitions,
		/// so changing them reshapes that table too.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("AccountInterestProfile",SqlDbType.Int),
			new VeldazoDBColumn("InitiationDate",SqlDbType.DateTime),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("RateMatrix",SqlDbType.Int)
		};
	}
}
