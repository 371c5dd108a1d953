/*
 * Wraps a row that pairs a Collateral value with a SecurityDocuments value, both int columns,
 * alongside the OID and OptimisticLockField listed in the static column definitions. Both paired
 * values are read through HelperObject.ObjectToInt and written to the row unchanged.
 */
using System.Data;
using Veldazo.SpeedTransport;

namespace Veldazo
{
	public class SecurityDocumentSecurityDocuments_CollateralCollateralDR : VeldazoDR
	{
		#region VeldazoDataDBColumnDefinitions
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("Collateral", SqlDbType.Int),
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("SecurityDocuments", SqlDbType.Int),
			};
				
		#endregion
		
		public SecurityDocumentSecurityDocuments_CollateralCollateralDR(DataRow row) : base()
		{
			Row = row;
		}
		
		#region VeldazoDataProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public int Collateral
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["Collateral"]); }
			set { Row["Collateral"] = value; }
		}

		public int Oid
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			// A plain cast, so a DBNull or non-int value here throws InvalidCastException instead
			// of being converted.
			get { return (int)Row["OptimisticLockField"]; }
		}

		public int SecurityDocuments
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["SecurityDocuments"]); }
			set { Row["SecurityDocuments"] = value; }
		}
			
		#endregion		
	}
}
