/*
 * Wraps one region DataRow and maps its Active, Audit, Code and Description cells to typed
 * properties. Reads go through HelperObject conversions and writes go straight back into the row.
 * The static column list is shared by every instance and reached through GetColumnDefinitions.
 */
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	///
	/// Summary description for RegionDR.
	///
	public class RegionDR : VeldazoDR
	{
		public RegionDR(DataRow row)
		{
			this.Row = row;
		}

		/// <summary>
		/// GetColumnDefinitions returns this same array in this order. OID and OptimisticLockField
		/// take the extra arguments, and they differ only in the last flag.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
				new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
				new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
			};

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}


		#region Properties

		public bool Active
		{
			get
			{
				// The Bit column is read through ObjectToBool, but the setter stores the bool as
				// given.
				return HelperObject.ObjectToBool(this.Row["Active"]);
			}
			set
			{
				this.Row["Active"] = value;
			}
		}


		public int Audit
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Audit"]);
			}
			set
			{
				this.Row["Audit"] = value;
			}
		}


		public string Code
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Code"]);
			}
			set
			{
				this.Row["Code"] = value;
			}
		}


		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Description"]);
			}
			set
			{
				this.Row["Description"] = value;
			}
		}


		/// <summary>
		/// OID and OptimisticLockField have no setter in this class, so they can only be read
		/// through these properties.
		/// </summary>
		public int Oid
		{
			get{return HelperObject.ObjectToInt(this.Row["OID"]);}
		}


		public int OptimisticLockField
		{
			// The unboxing cast requires an int in the cell; DBNull throws InvalidCastException.
			get{return (int) this.Row["OptimisticLockField"];}
		}


		#endregion


	}
}
