/*
 * Maps one security document row to typed properties, and the static column list names the six
 * database columns the row is expected to carry. Reads go through HelperObject conversions, except
 * for OptimisticLockField, and writes store the value straight into the row.
 */
using System.Data;
using Veldazo.SpeedTransport;

namespace Veldazo
{
	public class SecurityDocumentDR : VeldazoDR
	{
		#region VeldazoDataDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("LoanApplication", SqlDbType.Int),
				new VeldazoDBColumn("Locked", SqlDbType.Bit),
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("PPSRFinanceStatement", SqlDbType.Int),
				new VeldazoDBColumn("SecurityDocumentType", SqlDbType.Int),
			};
				
		#endregion
		
		public SecurityDocumentDR(DataRow row) : base()
		{
			Row = row;
		}
		
		#region VeldazoDataProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public int LoanApplication
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["LoanApplication"]); }
			set { Row["LoanApplication"] = value; }
		}

		public bool Locked
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToBool(Row["Locked"]); }
			set { Row["Locked"] = value; }
		}

		/// <summary>
		/// OID and OptimisticLockField have getters only, so they cannot be changed through this
		/// wrapper.
		/// </summary>
		public int Oid
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			// This is a direct cast rather than a conversion, so the column must already hold a
			// boxed int. DBNull or any other type throws InvalidCastException.
			get { return (int)Row["OptimisticLockField"]; }
		}

		public int PPSRFinanceStatement
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["PPSRFinanceStatement"]); }
			set { Row["PPSRFinanceStatement"] = value; }
		}

		public int SecurityDocumentType
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["SecurityDocumentType"]); }
			set { Row["SecurityDocumentType"] = value; }
		}
			
		#endregion		
	}
}
