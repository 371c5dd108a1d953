/*
 * Wraps one Country row with typed access to Active, Audit, Code and Description and a read-only
 * OID. It can be built from a single DataRow or from a DataSet through the base constructor.
 */
using System.Data;

namespace Veldazo
{
	public class CountryDR : VeldazoDR
	{
		#region constructors

		public CountryDR(DataRow row)
		{
			Row = row;
		}

		public CountryDR(DataSet ds)
			: base(ds)
		{
		}

		#endregion

		#region overridden properties and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
		#endregion

		#region column value properties

		public bool Active 
		{ 
			get { return HelperObject.ObjectToBool(Row["Active"]); } 
			set { Row["Active"] = value; } 
		}
        
		public int Audit 
		{ 
			get { return HelperObject.ObjectToInt(Row["Audit"]); } 
			set { Row["Audit"] = value; } 
		}
        
		public string Code 
		{ 
			get { return HelperObject.ObjectToString(Row["Code"]); } 
			set { Row["Code"] = value; } 
		}
        
		public string Description 
		{ 
			get { return HelperObject.ObjectToString(Row["Description"]); } 
			set { Row["Description"] = value; } 
		}
        
		/// <summary>
		/// The key has no setter, while the other properties write their column directly without
		/// validation.
		/// </summary>
		public int Oid 
		{ 
			get { return HelperObject.ObjectToInt(Row["OID"]); } 
		}
        
        #endregion

		/// <summary>
		/// The persisted column list returned by GetColumnDefinitions. Each name must match the
		/// string its property uses.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
				new VeldazoDBColumn("Active"				,SqlDbType.Bit)
                ,new VeldazoDBColumn("Audit"				,SqlDbType.Int)
                ,new VeldazoDBColumn("Code"					,SqlDbType.VarChar, 70)
                ,new VeldazoDBColumn("Description"			,SqlDbType.VarChar, 255)
                ,new VeldazoDBColumn("OID"					,SqlDbType.Int, 0, false, true)
			};
	}
}
