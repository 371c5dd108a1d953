/*
 * Wraps one packing slip DataRow and exposes each of its database columns as a typed property.
 * DBColumnDefinitions gives each column's name and SQL type. GetColumnDefinitions hands that same
 * static array to the VeldazoDR base. The properties read and write Row by the same column names,
 * so renaming a column in one place means renaming it in the other. Most getters convert the
 * stored object through HelperObject helpers, while Oid and the read-only OptimisticLockField
 * unbox it directly. AddNonDBColumnsToTable adds nothing, so a packing slip table carries only its
 * database columns.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// //*PackingSlip Data Row
	/// </summary>
	public class PackingSlipDR : VeldazoDR
	{
		//====================================================
		/// <summary>
		/// Construct DR from a DataRow
		///</summary>
		public PackingSlipDR(DataRow row)
		{
			// The wrapper holds no values of its own. Every property below indexes Row by column
			// name, so this row's table must contain each of those columns, or the DataRow indexer
			// throws ArgumentException.
			Row = row;
		}

		//====================================================
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// no non db columns
		}

		/// <summary>
		/// return column definitions
		/// </summary>
		public override VeldazoDBColumn [] GetColumnDefinitions{get{return DBColumnDefinitions;}}


		//====================================================
		// set database columns here
		//====================================================
		public static VeldazoDBColumn [] DBColumnDefinitions = 
			{
			
			new VeldazoDBColumn("DispatchedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("IsCredit", SqlDbType.Bit),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PackingSlipNo", SqlDbType.Int),
			new VeldazoDBColumn("PackingSlipNotes", SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("Printed", SqlDbType.Bit),
			new VeldazoDBColumn("ReceivableInvoice", SqlDbType.Int),
			new VeldazoDBColumn("SalesOrder", SqlDbType.Int),
			new VeldazoDBColumn("Staff", SqlDbType.Int),
			new VeldazoDBColumn("TakenBy", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 2000),
			new VeldazoDBColumn("Picked", SqlDbType.Int),
			new VeldazoDBColumn("Packed", SqlDbType.Int),
			new VeldazoDBColumn("CourierReference", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("DeliveryNote", SqlDbType.Int),
			new VeldazoDBColumn("CheckedForNonStockReturnBy", SqlDbType.Int),
			new VeldazoDBColumn("NonStockReturnNotes", SqlDbType.VarChar, 2000),
			};
				

		//===========================================================
		/// <summary>
		/// database column DispatchedDateTime
		/// </summary>
		public DateTime DispatchedDateTime
		{ 
			get { return HelperObject.ObjectToDateTime(Row["DispatchedDateTime"]); }
			// Assigning DateTime.MinValue stores that value in the row; this setter never writes
			// DBNull.
			set { Row["DispatchedDateTime"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column IsCredit
		/// </summary>
		public bool IsCredit
		{ 
			// Printed and IsCredit are Bit columns read through ObjectToBool. Picked and Packed
			// further down are Int columns and are exposed as int, not bool.
			get { return HelperObject.ObjectToBool(Row["IsCredit"]); }
			set { Row["IsCredit"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column OID
		/// </summary>
		public int Oid
		{ 
			// This getter unboxes directly instead of going through HelperObject. Reading it while
			// the OID cell holds DBNull therefore throws InvalidCastException.
			get { return (int)Row["OID"]; }
			// Of the three row wrappers, only this one lets OID be set; the pay detail and pay
			// detail line Oid properties are read-only.
			set { Row["OID"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column OptimisticLockField
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; }}


		//===========================================================
		/// <summary>
		/// database column PackingSlipNo
		/// </summary>
		public int PackingSlipNo
		{ 
			get { return HelperObject.ObjectToInt(Row["PackingSlipNo"]); }
			set { Row["PackingSlipNo"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column PackingSlipNotes
		/// </summary>
		public string PackingSlipNotes
		{ 
			// PackingSlipNotes, InternalNotes and NonStockReturnNotes are each listed as VarChar
			// 2000 in DBColumnDefinitions.
			get { return HelperObject.ObjectToString(Row["PackingSlipNotes"]); }
			set { Row["PackingSlipNotes"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Printed
		/// </summary>
		public bool Printed
		{ 
			get { return HelperObject.ObjectToBool(Row["Printed"]); }
			set { Row["Printed"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column ReceivableInvoice
		/// </summary>
		public int ReceivableInvoice
		{ 
			// ReceivableInvoice, SalesOrder, Staff and DeliveryNote are plain int columns
			// converted through ObjectToInt, and this class places no rule on their values.
			get { return HelperObject.ObjectToInt(Row["ReceivableInvoice"]); }
			set { Row["ReceivableInvoice"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column SalesOrder
		/// </summary>
		public int SalesOrder
		{ 
			get { return HelperObject.ObjectToInt(Row["SalesOrder"]); }
			set { Row["SalesOrder"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Staff
		/// </summary>
		public int Staff
		{ 
			get { return HelperObject.ObjectToInt(Row["Staff"]); }
			set { Row["Staff"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column TakenBy
		/// </summary>
		public string TakenBy
		{ 
			// This setter does no length check itself; the 70 in DBColumnDefinitions is the only
			// size stated for TakenBy and CourierReference.
			get { return HelperObject.ObjectToString(Row["TakenBy"]); }
			set { Row["TakenBy"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column InternalNotes
		/// </summary>
		public string InternalNotes
		{ 
			get { return HelperObject.ObjectToString(Row["InternalNotes"]); }
			set { Row["InternalNotes"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CourierReference
		/// </summary>
		public string CourierReference
		{ 
			// Columns are accessed by name, so the order of these properties does not have to
			// match DBColumnDefinitions, where CourierReference comes after Picked and Packed.
			get { return HelperObject.ObjectToString(Row["CourierReference"]); }
			set { Row["CourierReference"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Picked
		/// </summary>
		public int Picked
		{ 
			// Held as an int column rather than a Bit, so the property returns whatever number is
			// stored, not just 0 or 1.
			get { return HelperObject.ObjectToInt(Row["Picked"]); }
			set { Row["Picked"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column Packed
		/// </summary>
		public int Packed
		{ 
			get { return HelperObject.ObjectToInt(Row["Packed"]); }
			set { Row["Packed"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column DeliveryNote
		/// </summary>
		public int DeliveryNote
		{ 
			get { return HelperObject.ObjectToInt(Row["DeliveryNote"]); }
			set { Row["DeliveryNote"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column CheckedForNonStockReturnBy
		/// </summary>
		public int CheckedForNonStockReturnBy
		{ 
			get { return HelperObject.ObjectToInt(Row["CheckedForNonStockReturnBy"]); }
			set { Row["CheckedForNonStockReturnBy"]=value; }
		}


		//===========================================================
		/// <summary>
		/// database column NonStockReturnNotes
		/// </summary>
		public string NonStockReturnNotes
		{ 
			// Any string assigned to NonStockReturnNotes goes straight into the row; no trimming
			// happens here.
			get { return HelperObject.ObjectToString(Row["NonStockReturnNotes"]); }
			set { Row["NonStockReturnNotes"]=value; }
		}

	}
}
