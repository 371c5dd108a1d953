using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the DeliveryNote table
	/// </summary>
	public class DeliveryNoteDR: VeldazoDR
	{

		/// <summary>
		/// Adds the columns that are not stored in the database onto the table
		///	</summary>
		///	<param name="table">The table to add blank columns onto</param>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// These columns are not in DBColumnDefinitions, so they exist only on the in-memory
			// table. They must be added before any of the getter-only properties below are read.
			// Otherwise the DataRow indexer throws ArgumentException for a column the table lacks.
			AddColumnToTable(table, "PurchaseOrderCode", typeof(String));
			AddColumnToTable(table, "PurchaseOrderBranch", typeof(int));
			AddColumnToTable(table, "PurchaseOrderStaff", typeof(int));
			AddColumnToTable(table, "PurchaseOrderPayableAccount", typeof(int));
			// Nothing in this class writes or recomputes these three amounts. They hold whatever
			// the code that filled the table placed in them.
			AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
			AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
			AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
		}

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DeliveryNoteDR(DataRow row)
		{
			// The row is wrapped, not copied. Every setter writes straight into this DataRow, so
			// changes show in its table at once.
			Row = row;
		}

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="ds">dataset that the contained table resides in</param>
		public DeliveryNoteDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("InternalNotes",System.Data.SqlDbType.VarChar,255),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",System.Data.SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("Branch",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("PayableInvoice",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("PurchaseOrder",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("ReceivedDateTime",System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("ReceivedInByStaff",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("SupplierDeliveryNote",System.Data.SqlDbType.VarChar,70),
			new VeldazoDBColumn("SupplierGoodsReturnAuthority",System.Data.SqlDbType.VarChar,70),
			new VeldazoDBColumn("SupplierGoodsReturnedNotes",System.Data.SqlDbType.VarChar,2048),
			new VeldazoDBColumn("SupplierGoodsReturnedMethodNotes",System.Data.SqlDbType.VarChar,255),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array itself, not a copy. Altering an element changes
			// the definitions seen by every DeliveryNoteDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// Internal Printed: Notes relating to this source document, but not to be printed on the purchaser's copy of the purchase order such as
		///		required delivery date. The notes here will appear towards the bottom right side of the document.
		///		This still gets printed for internal use
		/// </summary>
		public String InternalNotes
		{
			get { return HelperObject.ObjectToString(this.Row["InternalNotes"]); }
			// Setters store the value as given. None checks length against the VarChar sizes in
			// DBColumnDefinitions (255 here).
			set { this.Row["InternalNotes"] = value; }
		}

		/// <summary>
		/// Unique identifier for this database record
		/// Identifier field
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		/// <summary>
		/// Database performance optimizing field used to compare if this record has changed since queried from the database
		/// Optimistic Lock Field
		/// </summary>
		public int OptimisticLockField
		{
			// Unlike the other getters, this casts directly instead of going through HelperObject.
			// The column must therefore hold a boxed int; DBNull or any other numeric type throws
			// InvalidCastException.
			get { return ((int)(this.Row["OptimisticLockField"])); }
		}

		/// <summary>
		/// Branch:
		/// 	/// branch in which this exist</summary>
		public int Branch
		{
			get { return HelperObject.ObjectToInt(this.Row["Branch"]); }
			set { this.Row["Branch"] = value; }
		}

		/// <summary>
		/// PayableInvoice:
		/// 	/// The payable invoice created from this delivery note</summary>
		public int PayableInvoice
		{
			get { return HelperObject.ObjectToInt(this.Row["PayableInvoice"]); }
			set { this.Row["PayableInvoice"] = value; }
		}

		/// <summary>
		/// PurchaseOrder:
		/// 	/// purchase order this delivery note was received against</summary>
		public int PurchaseOrder
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrder"]); }
			// Changing PurchaseOrder does not refresh PurchaseOrderCode, PurchaseOrderBranch,
			// PurchaseOrderStaff or PurchaseOrderPayableAccount. Those keep whatever was loaded
			// for the previous order.
			set { this.Row["PurchaseOrder"] = value; }
		}

		/// <summary>
		/// Received Date Time: Internal Printed:
		/// 	///		Transaction date and time the received stock was recorded into the system (not the delivery date)
		/// </summary>
		public DateTime ReceivedDateTime
		{
			get { return HelperObject.ObjectToDateTime(this.Row["ReceivedDateTime"]); }
			set { this.Row["ReceivedDateTime"] = value; }
		}

		/// <summary>
		/// ReceivedInByStaff:
		/// 	///		staff member that received the delivered items</summary>
		public int ReceivedInByStaff
		{
			get { return HelperObject.ObjectToInt(this.Row["ReceivedInByStaff"]); }
			set { this.Row["ReceivedInByStaff"] = value; }
		}

		/// <summary>
		/// Supplier Delivery Note: Internal Printed:
		/// 	/// delivery note number provided by the supplier</summary>
		public String SupplierDeliveryNote
		{
			get { return HelperObject.ObjectToString(this.Row["SupplierDeliveryNote"]); }
			set { this.Row["SupplierDeliveryNote"] = value; }
		}

		/// <summary>
		/// Supplier Goods Return Authority: Internal Printed:
		/// 	/// return authority number provided by the supplier</summary>
		public String SupplierGoodsReturnAuthority
		{
			get { return HelperObject.ObjectToString(this.Row["SupplierGoodsReturnAuthority"]); }
			set { this.Row["SupplierGoodsReturnAuthority"] = value; }
		}

		/// <summary>
		/// SupplierGoodsReturnedNotes: Internal Printed:
		/// 	///		notes related to the return of goods, including reasons for return, expectations, credit required, freight requirements, etc.</summary>
		public String SupplierGoodsReturnedNotes
		{
			get { return HelperObject.ObjectToString(this.Row["SupplierGoodsReturnedNotes"]); }
			set { this.Row["SupplierGoodsReturnedNotes"] = value; }
		}

		/// <summary>
		/// SupplierGoodsReturnedMethodNotes: Internal Printed:
		/// 	///		notes about how the goods which were able to be returned left, inc. how they were returned (by franchisee/post/courier company), and any reference and date
		/// 	///		information provided ...</summary>
		public String SupplierGoodsReturnedMethodNotes
		{
			get { return HelperObject.ObjectToString(this.Row["SupplierGoodsReturnedMethodNotes"]); }
			set { this.Row["SupplierGoodsReturnedMethodNotes"] = value; }
		}

		/// <summary>
		/// PurchaseOrderCode: Not printed: 
		/// 	/// code of the related purchase order</summary>
		public String PurchaseOrderCode
		{
			// Getter only. This class never writes this column, so it reads back exactly what the
			// table was filled with.
			get { return HelperObject.ObjectToString(this.Row["PurchaseOrderCode"]); }
		}

		/// <summary>
		/// PurchaseOrderBranch: Not printed: 
		/// 	/// branch of the related purchase order</summary>
		public int PurchaseOrderBranch
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderBranch"]); }
		}

		/// <summary>
		/// PurchaseOrderStaff: Not printed: 
		/// 	/// staff member of the related purchase order</summary>
		public int PurchaseOrderStaff
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderStaff"]); }
		}

		/// <summary>
		/// PurchaseOrderPayableAccount: Not printed: 
		/// 	/// payable account of the related purchase order</summary>
		public int PurchaseOrderPayableAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderPayableAccount"]); }
		}

		/// <summary>
		/// ExcludingTaxAmount: Not printed: 
		/// 	/// total amount excluding tax</summary>
		public decimal ExcludingTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["ExcludingTaxAmount"]); }
		}

		/// <summary>
		/// TotalTaxAmount: Not printed: 
		/// 	/// total tax amount</summary>
		public decimal TotalTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["TotalTaxAmount"]); }
		}

		/// <summary>
		/// IncludingTaxAmount: Not printed: 
		/// 	/// total amount including tax</summary>
		public decimal IncludingTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["IncludingTaxAmount"]); }
		}

	}
}
