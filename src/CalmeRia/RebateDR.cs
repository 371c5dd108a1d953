/*
 * Wraps one DataRow of a rebate table and exposes its columns as typed properties, with the column
 * layout declared in DBColumnDefinitions. Getters convert the raw cell through HelperObject, and
 * setters write the value straight into Row, so the wrapper keeps no copy of the data.
 * ConstructDataSet uses the same definitions to build a one-table, one-row DataSet that serves as
 * a new record. GetColumnDefinitions hands the shared layout to the base class.
 */
using System;
using System.Data;

namespace Veldazo
{
	#region Class RebateDR Definition

	public class RebateDR : VeldazoDR
	{
		#region DBColumnDefinitions

		/// <summary>
		/// Static and shared by every instance, so changing an element alters the layout for all
		/// RebateDR objects and for every table ConstructDataSet builds afterwards.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
					{
						new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
						new VeldazoDBColumn("Active",SqlDbType.Bit),
						new VeldazoDBColumn("Code",SqlDbType.VarChar,70),
						new VeldazoDBColumn("Description",SqlDbType.VarChar,255),
						new VeldazoDBColumn("RebatePercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("UnqualifiedRebatePercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("QualifiedRebatePercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("MarketingRebatePercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("PointsRebatePercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("Audit",SqlDbType.Int),
						new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
						new VeldazoDBColumn("PublicBrowseAndLookup",SqlDbType.Bit)
					};
		#endregion DBColumnDefinitions
		#region Constructors/Destructors

		/// <summary>
		/// Binds the wrapper to an existing row, and every property then reads and writes that row,
		/// so its table must carry the column names used below.
		/// </summary>
		public RebateDR(DataRow row) : base()
		{
			Row = row;
		}


		#region DataSet Constructors

		public RebateDR(DataSet ds) : base(ds)
		{
		}

		public RebateDR(DataTable dt) : base(dt)
		{
		}

		#endregion DataSet Constructors


		#endregion Constructors/Destructors
		#region Public Methods

		public  override VeldazoDBColumn[] GetColumnDefinitions
		{
			get 
			{
				return DBColumnDefinitions;
			}
		}

		/// <summary>
		/// Builds the table from DBColumnDefinitions and fills a detached row through a RebateDR
		/// wrapper before adding it, so the row enters the table already populated. The result
		/// holds one row with Active true and all five percentage columns at zero. Code,
		/// Description, Audit and the remaining columns keep whatever default the table gives them.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("Rebate");
			AddColumnsToTable(dt,DBColumnDefinitions);
			ds.Tables.Add(dt);

			DataRow dr = dt.NewRow();
			RebateDR ldr = new RebateDR(dr);
			ldr.Active = true;
			ldr.RebatePercent = 0;
			ldr.UnqualifiedRebatePercent = 0;
			ldr.QualifiedRebatePercent = 0;
			ldr.MarketingRebatePercent = 0;
			ldr.PointsRebatePercent = 0;
			dt.Rows.Add(dr);

			return ds;
		}

		#endregion Public Methods
		#region Public Properties
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}
	
	
		public bool Active
		{
			get
			{
				return HelperObject.ObjectToBool(Row["Active"]);
			}
			set
			{
				Row["Active"] = value;
			}
		} 
	
		public string Code
		{
			get
			{
				return HelperObject.ObjectToString(Row["Code"]);
			}
			set
			{
				Row["Code"] = value;
			}
		}
	
	

		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(Row["Description"]);
			}
			set
			{
				Row["Description"] = value;
			}
		}
	
		public int Audit
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Audit"]);
			}
			set
			{
				Row["Audit"] = value;
			}
		}
		public Decimal RebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["RebatePercent"]);
			}
			set
			{
				Row["RebatePercent"] = value;
			}
		} 
		public Decimal UnqualifiedRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["UnqualifiedRebatePercent"]);
			}
			set
			{
				Row["UnqualifiedRebatePercent"] = value;
			}
		}
		public Decimal QualifiedRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["QualifiedRebatePercent"]);
			}
			set
			{
				Row["QualifiedRebatePercent"] = value;
			}
		} 
		public Decimal MarketingRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["MarketingRebatePercent"]);
			}
			set
			{
				Row["MarketingRebatePercent"] = value;
			}
		}
		public Decimal PointsRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["PointsRebatePercent"]);
			}
			set
			{
				Row["PointsRebatePercent"] = value;
			}
		}
		/// <summary>
		/// Read-only and with no entry in DBColumnDefinitions, so it works only when the row's
		/// table has an AllRebatesPercent column from some other source. Without that column the
		/// DataRow indexer throws ArgumentException.
		/// </summary>
		public Decimal AllRebatesPercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["AllRebatesPercent"]);
			}
		}
		
		/// <summary>
		/// Like AllRebatesPercent, this is read-only and backed by a column outside
		/// DBColumnDefinitions.
		/// </summary>
		public Decimal SecondaryRebatesPercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["SecondaryRebatesPercent"]);
			}
		}
		public int OptimisticLockField
		{
			get
			{
				// Casts the raw cell directly instead of going through HelperObject, so the cell
				// must hold a boxed int. DBNull or any other type raises InvalidCastException.
				return (int)Row["OptimisticLockField"];
			}
		}	
	
		public bool PublicBrowseAndLookup
		{
			get
			{
				return HelperObject.ObjectToBool(Row["PublicBrowseAndLookup"]);
			}
			set
			{
				Row["PublicBrowseAndLookup"] = value;
			}
		} 
	

		#endregion Public Properties
	}
	#endregion Class RebateDR Definition
}
