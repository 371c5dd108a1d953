/*
 * Gives typed access to a row with five database columns: OID, an Active flag, an int Audit value,
 * a code and a description. Getters convert the raw row values through HelperObject, setters store
 * values as given, and OID has no setter.
 */
using System.Data;
using Veldazo.SpeedTransport;

namespace Veldazo
{
	public class SourceADR : VeldazoDR
	{
		#region VeldazoDataDBColumnDefinitions
		
		/// <summary>
		/// This order is the array order that callers see through GetColumnDefinitions. It differs
		/// from SourceBDR, which lists OID last.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Audit", SqlDbType.Int),
				new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			};
				
		#endregion
		
		/// <summary>
		/// The row is used as given, so its table needs every column the properties read, or the
		/// indexer throws ArgumentException.
		/// </summary>
		public SourceADR(DataRow row) : base()
		{
			Row = row;
		}
		
		#region VeldazoDataProperties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		public bool Active
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToBool(Row["Active"]); }
			set { Row["Active"] = value; }
		}

		public int Audit
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["Audit"]); }
			set { Row["Audit"] = value; }
		}

		public string Code
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		public string Description
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}

		public int Oid
		{
			get { return Veldazo.SpeedTransport.Library.Helpers.HelperObject.ObjectToInt(Row["OID"]); }
		}
			
		#endregion		
	}
}
