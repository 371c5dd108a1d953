/*
 * Typed view over a row holding three integer references (Association, Collateral and Entity) plus
 * OID and OptimisticLockField; it offers only a DataRow constructor, so it always wraps a row that
 * already exists.
 */
using System.Data;

namespace Veldazo
{
	public class CollateralXEntityDR : VeldazoDR
	{
		public CollateralXEntityDR(DataRow row)
		{
			this.Row = row;
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CollateralXEntityDR.DBColumnDefinitions;
			}
		}

		//Accessors
		public int Association
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Association"]);
			}
			set
			{
				Row["Association"] = value;
			}
		}

		public int Collateral
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Collateral"]);
			}
			set
			{
				Row["Collateral"] = value;
			}
		}

		public int Entity
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Entity"]);
			}
			set
			{
				Row["Entity"] = value;
			}
		}

		/// <summary>
		/// OID has a getter only, so this class never writes it.
		/// </summary>
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}

		public int OptimisticLockField
		{
			get
			{
				// Direct unboxing cast: a DBNull or non-int cell throws InvalidCastException
				// rather than being converted.
				return (int)Row["OptimisticLockField"];
			}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("Association", SqlDbType.Int),
			new VeldazoDBColumn("Collateral", SqlDbType.Int),
			new VeldazoDBColumn("Entity", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
		};
	}
}
