/*
 * Wraps one DataRow of a receivable account's delivery address with typed properties over the
 * columns in DBColumnDefinitions. It also reads one extra string column,
 * ReceivableAccountDescription, which AddNonDBColumnsToTable adds to a table but which is not part
 * of the declared layout. Getters go through HelperObject, and setters write into Row.
 */
using System;
using System.Data;


namespace Veldazo
{
	#region Class ReceivableAccountDeliveryAddressDR Definition

	public class ReceivableAccountDeliveryAddressDR : VeldazoDR
	{
		#region DBColumnDefinitions

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
					{
						new VeldazoDBColumn("Active",SqlDbType.Bit),
						new VeldazoDBColumn("Address",SqlDbType.VarChar,256),
						new VeldazoDBColumn("Code",SqlDbType.VarChar,70),
						new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
						new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
						new VeldazoDBColumn("ReceivableAccount",SqlDbType.Int)
					};
		#endregion DBColumnDefinitions
		#region Constructors/Destructors

		public ReceivableAccountDeliveryAddressDR(DataRow row) : base()
		{
			Row = row;
		}


		#region DataSet Constructors

		public ReceivableAccountDeliveryAddressDR(DataSet ds) : base(ds)
		{
		}

		#endregion DataSet Constructors


		#endregion Constructors/Destructors

		/// <summary>
		/// Must run on the table before ReceivableAccountDescription is read, or that getter's
		/// column lookup throws. Running it twice on the same table throws DuplicateNameException,
		/// because the column name already exists.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("ReceivableAccountDescription",typeof(System.String)));
		}

		public  override VeldazoDBColumn[] GetColumnDefinitions
		{
		get {return DBColumnDefinitions;}
		}
		#region Public Properties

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
	

		public string Address
		{
			get
			{
				return HelperObject.ObjectToString(Row["Address"]);
			}
			set
			{
				Row["Address"] = value;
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
	
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}
	


		/// <summary>
		/// Read-only and converted through HelperObject, so it does not need a boxed int the way a
		/// direct cast would.
		/// </summary>
		public int OptimisticLockField
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OptimisticLockField"]);
			}
		}
	

		public int ReceivableAccount
		{
			get
			{
				return HelperObject.ObjectToInt(Row["ReceivableAccount"]);
			}
			set
			{
				Row["ReceivableAccount"] = value;
			}
		} 
	
		/// <summary>
		/// Read-only; this class never writes the value, which comes from whatever fills the extra
		/// column.
		/// </summary>
		public string ReceivableAccountDescription
		{
			get
			{
				return HelperObject.ObjectToString(Row["ReceivableAccountDescription"]);
			}
		}
	
	

	#endregion Public Properties

	}
	#endregion Class ReceivableAccountDeliveryAddressDR Definition
}
