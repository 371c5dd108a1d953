/*
 * Wraps one sales order row of an ADO.NET DataSet in typed properties, and holds the static logic
 * that builds the order's DataSet and recomputes its derived status fields. ConstructDataSet
 * creates the SalesOrder, SalesOrderLine and PackingSlip tables from this class's column
 * definitions and those of the line and packing slip row classes. The static methods then look
 * those tables up by name. SetAllStatusDetails runs the recalculations in a fixed order: order
 * status from line quantities, margin from line prices and costs, margin status from that margin
 * and the approval thresholds, then invoice and packing slip status from the packing slips. Each
 * step reads and writes the same order row through a fresh SalesOrderDR built on the DataSet.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Getters read through HelperObject conversions and setters write raw values into Row. The row
	/// is either passed in directly or reached from a DataSet through the base class.
	/// </summary>
	public class SalesOrderDR : VeldazoDR
	{
		/// <summary>
		/// Binds to the given row without checking which table it belongs to.
		/// </summary>
		public SalesOrderDR(System.Data.DataRow row)
		{
			this.Row = row;
		}
		/// <summary>
		/// Leaves finding the row to the base constructor. The static methods below rely on this
		/// constructor to reach the order row of a DataSet.
		/// </summary>
		public SalesOrderDR(System.Data.DataSet ds) : base(ds)
		{
		}			
		/// <summary>
		/// Adds the three columns that exist only in memory and are absent from
		/// DBColumnDefinitions. The TakenBy, ThisPackingSlipStaff and OrderedBy properties throw
		/// ArgumentException on a row whose table never received these columns.
		/// </summary>
		public static void AddNonDBColumnsToTable(System.Data.DataTable table)
		{
			table.Columns.Add(new System.Data.DataColumn("TakenBy", typeof(string)));
			table.Columns.Add(new System.Data.DataColumn("ThisPackingSlipStaff", typeof(int)));
			table.Columns.Add(new System.Data.DataColumn("OrderedBy", typeof(string)));
		}
		/// <summary>
		/// Shared, mutable schema for the SalesOrder table. ConstructDataSet and
		/// GetColumnDefinitions both hand out this one array, so changing an entry changes every
		/// table built afterwards. PointsCalculationMethod is the only entry that also carries an
		/// enum type.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{ 

				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Branch", SqlDbType.Int),
				new VeldazoDBColumn("ClientNotes", SqlDbType.VarChar, 2000),
				new VeldazoDBColumn("ClientOrderNo", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("ClientOrderReference", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("DeliveryAddress", SqlDbType.Int),
				new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
				new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
				new VeldazoDBColumn("FirstDeliveredDate", SqlDbType.DateTime),
				new VeldazoDBColumn("FirstInvoicedDate", SqlDbType.DateTime),
				new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 2000),
				new VeldazoDBColumn("InvoiceCreateTime", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("InvoiceStatus", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("LastCashSalePaymentDetails", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("LastDeliveredDate", SqlDbType.DateTime),
				new VeldazoDBColumn("LastInvoicedDate", SqlDbType.DateTime),
				new VeldazoDBColumn("LockedByStaff", SqlDbType.Int),
				new VeldazoDBColumn("LockedDateTime", SqlDbType.DateTime),
				new VeldazoDBColumn("Margin", SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn("MarginApprovedBy", SqlDbType.Int),
				new VeldazoDBColumn("MarginStatus", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("OverrideBillToAddress", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("OverrideBillToName", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("OverrideBillToReceivableAccount", SqlDbType.Int),
				new VeldazoDBColumn("OverrideDeliveryAddress", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("PackingSlipFormat", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("PackingSlipNotes", SqlDbType.VarChar, 2000),
				new VeldazoDBColumn("PackingSlipStatus", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("PointsCalculationMethod", SqlDbType.Int, 0, false, false, false, typeof(enumReceivablePointsCalculationMethod)),
				new VeldazoDBColumn("OverridePointsValue", SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
				new VeldazoDBColumn("RequiredDate", SqlDbType.DateTime),
				new VeldazoDBColumn("SalesPromotion", SqlDbType.Int),
				new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("HoldDeliveryUntilComplete", SqlDbType.Bit),
				new VeldazoDBColumn("SalesQuote", SqlDbType.Int),
				new VeldazoDBColumn("Truck", SqlDbType.Int),
				new VeldazoDBColumn("MustInvoiceInCurrentReceivableMonth",SqlDbType.Bit),
				new VeldazoDBColumn("RequiredInvoiceDate",SqlDbType.DateTime),
				new VeldazoDBColumn("MachineHours",SqlDbType.Int),
				new VeldazoDBColumn("LastMarginApprovedBy",SqlDbType.Int),
				new VeldazoDBColumn("LastMarginApprovedDateTime",SqlDbType.DateTime),
				new VeldazoDBColumn("SalesOrderBackOrderPackingSlipWatermarkText", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("SalesOrderType", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("FleetServiceType",SqlDbType.Int),
				new VeldazoDBColumn("JobStaff",SqlDbType.Int),
				new VeldazoDBColumn("Greased",SqlDbType.Bit,0,false)
			};


		/// <summary>
		/// Returns the shared static array itself, so every instance exposes the same definitions
		/// object.
		/// </summary>
		override public VeldazoDBColumn[] GetColumnDefinitions{
			get{return SalesOrderDR.DBColumnDefinitions;}
		}
		//properties
		public int Branch
		{
			set
			{	
				Row["Branch"]= value;
			}
			get
			{				
				// Setter/getter pairs below follow the same split: the setter stores the value as
				// given, and the getter converts the stored object back through HelperObject.
				return HelperObject.ObjectToInt(Row["Branch"]);
			}
		}
		public string ClientNotes
		{
			set
			{	
				Row["ClientNotes"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["ClientNotes"]);
			}
		}
		public string ClientOrderNo
		{
			set
			{	
				Row["ClientOrderNo"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["ClientOrderNo"]);
			}
		}
		public string ClientOrderReference
		{
			set
			{	
				Row["ClientOrderReference"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["ClientOrderReference"]);
			}
		}
		public string Code
		{
			set
			{	
				Row["Code"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["Code"]);
			}
		}
		public int DeliveryAddress
		{
			set
			{	
				Row["DeliveryAddress"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["DeliveryAddress"]);
			}
		}
		public int EnteredByStaff
		{
			set
			{	
				Row["EnteredByStaff"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["EnteredByStaff"]);
			}
		}
		public System.DateTime EnteredDateTime
		{
			set
			{	
				Row["EnteredDateTime"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);
			}
		}
		public System.DateTime FirstDeliveredDate
		{
			set
			{	
				Row["FirstDeliveredDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["FirstDeliveredDate"]);
			}
		}
		public System.DateTime FirstInvoicedDate
		{
			set
			{	
				Row["FirstInvoicedDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["FirstInvoicedDate"]);
			}
		}
		public string InternalNotes
		{
			set
			{	
				Row["InternalNotes"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["InternalNotes"]);
			}
		}
		public enumReceivableAccountInvoiceCreateTime InvoiceCreateTime
		{
			set
			{	
				Row["InvoiceCreateTime"]= value;
			}
			get
			{				
				// The getter casts the converted int back to the enum, so a stored number with no
				// matching member still comes back as that number, typed as the enum.
				return (enumReceivableAccountInvoiceCreateTime) HelperObject.ObjectToInt(Row["InvoiceCreateTime"]);
			}
		}
		public enumSalesOrderInvoiceStatus InvoiceStatus
		{
			set
			{	
				Row["InvoiceStatus"]= value;
			}
			get
			{				
				return (enumSalesOrderInvoiceStatus) HelperObject.ObjectToInt(Row["InvoiceStatus"]);
			}
		}
		public string LastCashSalePaymentDetails
		{
			set
			{	
				Row["LastCashSalePaymentDetails"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["LastCashSalePaymentDetails"]);
			}
		}
		public System.DateTime LastDeliveredDate
		{
			set
			{	
				Row["LastDeliveredDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["LastDeliveredDate"]);
			}
		}
		public System.DateTime LastInvoicedDate
		{
			set
			{	
				Row["LastInvoicedDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["LastInvoicedDate"]);
			}
		}
		public int LockedByStaff
		{
			set
			{	
				Row["LockedByStaff"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["LockedByStaff"]);
			}
		}
		public System.DateTime LockedDateTime
		{
			set
			{	
				Row["LockedDateTime"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["LockedDateTime"]);
			}
		}
		public decimal Margin
		{
			set
			{	
				Row["Margin"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDecimal(Row["Margin"]);
			}
		}
		public int MarginApprovedBy
		{
			set
			{	
				Row["MarginApprovedBy"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["MarginApprovedBy"]);
			}
		}
		public enumSalesOrderMarginStatus MarginStatus
		{
			set
			{	
				Row["MarginStatus"]= value;
			}
			get
			{				
				return (enumSalesOrderMarginStatus) HelperObject.ObjectToInt(Row["MarginStatus"]);
			}
		}
		public int Oid
		{
			get
			{				
				// Read-only: OID has no setter here, and the property name differs in case from
				// the column name it reads.
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}
		public string OverrideBillToAddress
		{
			set
			{	
				Row["OverrideBillToAddress"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["OverrideBillToAddress"]);
			}
		}
		public string OverrideBillToName
		{
			set
			{	
				Row["OverrideBillToName"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["OverrideBillToName"]);
			}
		}
		public int OverrideBillToReceivableAccount
		{
			set
			{	
				Row["OverrideBillToReceivableAccount"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["OverrideBillToReceivableAccount"]);
			}
		}
		public string OverrideDeliveryAddress
		{
			set
			{	
				Row["OverrideDeliveryAddress"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["OverrideDeliveryAddress"]);
			}
		}
		public decimal OverridePointsValue
		{
			set
			{	
				Row["OverridePointsValue"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDecimal(Row["OverridePointsValue"]);
			}
		}
		public enumReceivableAccountPackingSlipFormat PackingSlipFormat
		{
			set
			{	
				Row["PackingSlipFormat"]= value;
			}
			get
			{				
				return (enumReceivableAccountPackingSlipFormat) HelperObject.ObjectToInt(Row["PackingSlipFormat"]);
			}
		}
		public string PackingSlipNotes
		{
			set
			{	
				Row["PackingSlipNotes"]= value;
			}
			get
			{				
				return HelperObject.ObjectToString(Row["PackingSlipNotes"]);
			}
		}
		public enumSalesOrderPackingSlipStatus PackingSlipStatus
		{
			set
			{	
				Row["PackingSlipStatus"]= value;
			}
			get
			{				
				return (enumSalesOrderPackingSlipStatus) HelperObject.ObjectToInt(Row["PackingSlipStatus"]);
			}
		}
		public enumReceivablePointsCalculationMethod PointsCalculationMethod
		{
			set
			{	
				Row["PointsCalculationMethod"]= value;
			}
			get
			{				
				return (enumReceivablePointsCalculationMethod) HelperObject.ObjectToInt(Row["PointsCalculationMethod"]);
			}
		}
		public int ReceivableAccount
		{
			set
			{	
				Row["ReceivableAccount"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["ReceivableAccount"]);
			}
		}
		public System.DateTime RequiredDate
		{
			set
			{	
				Row["RequiredDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["RequiredDate"]);
			}
		}
		public int SalesPromotion
		{
			set
			{	
				Row["SalesPromotion"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["SalesPromotion"]);
			}
		}
		public enumSalesOrderStatus Status
		{
			set
			{	
				Row["Status"]= value;
			}
			get
			{				
				return (enumSalesOrderStatus) HelperObject.ObjectToInt(Row["Status"]);
			}
		}
		public string TakenBy
		{
			set
			{	
				Row["TakenBy"]= value;
			}
			get
			{				
				// Backed by a column from AddNonDBColumnsToTable, so it has no entry in
				// DBColumnDefinitions.
				return HelperObject.ObjectToString(Row["TakenBy"]);
			}
		}
		public int ThisPackingSlipStaff
		{
			set
			{	
				Row["ThisPackingSlipStaff"]= value;
			}
			get
			{				
				// Also a non-database column added by AddNonDBColumnsToTable.
				return HelperObject.ObjectToInt(Row["ThisPackingSlipStaff"]);
			}
		}
		public bool HoldDeliveryUntilComplete
		{
			set
			{	
				Row["HoldDeliveryUntilComplete"]= value;
			}
			get
			{				
				// Bit column read through ObjectToBool. MustInvoiceInCurrentReceivableMonth and
				// Greased use the same mapping.
				return HelperObject.ObjectToBool(Row["HoldDeliveryUntilComplete"]);
			}
		}
		public string InvoiceCreateTimeString
		{
			get
			{				
				// Display form of InvoiceCreateTime. Enum.ToString gives the member name, or the
				// plain number when the stored value matches no member.
				return  ((enumReceivableAccountInvoiceCreateTime) HelperObject.ObjectToInt(Row["InvoiceCreateTime"])).ToString();
			}
		}
		public string InvoiceStatusString
		{
			get
			{	
				// Same conversion as InvoiceCreateTimeString, applied to InvoiceStatus.
				return ((enumSalesOrderInvoiceStatus)HelperObject.ObjectToInt(Row["InvoiceStatus"])).ToString();
			}
		}
		
		public int SalesQuote
		{
			set
			{	
				Row["SalesQuote"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["SalesQuote"]);
			}
		}
		public int Truck
		{
			set
			{	
				Row["Truck"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["Truck"]);
			}
		}
		public bool MustInvoiceInCurrentReceivableMonth
		{
			set
			{	
				Row["MustInvoiceInCurrentReceivableMonth"]= value;
			}
			get
			{				
				return HelperObject.ObjectToBool(Row["MustInvoiceInCurrentReceivableMonth"]);
			}
		}
		public System.DateTime RequiredInvoiceDate
		{
			set
			{	
				Row["RequiredInvoiceDate"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["RequiredInvoiceDate"]);
			}
		}
		public int MachineHours
		{
			set
			{	
				Row["MachineHours"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["MachineHours"]);
			}
		}
		public int LastMarginApprovedBy
		{
			set
			{	
				Row["LastMarginApprovedBy"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["LastMarginApprovedBy"]);
			}
		}
		public DateTime LastMarginApprovedDateTime
		{
			set
			{	
				Row["LastMarginApprovedDateTime"]= value;
			}
			get
			{				
				return HelperObject.ObjectToDateTime(Row["LastMarginApprovedDateTime"]);
			}
		}
		public enumSalesOrderBackOrderPackingSlipWatermarkText SalesOrderBackOrderPackingSlipWatermarkText
		{
			set
			{	
				Row["SalesOrderBackOrderPackingSlipWatermarkText"]= value;
			}
			get
			{				
				return (enumSalesOrderBackOrderPackingSlipWatermarkText) HelperObject.ObjectToInt(Row["SalesOrderBackOrderPackingSlipWatermarkText"]);
			}
		}
		public string OrderedBy
		{
			set
			{	
				Row["OrderedBy"]= value;
			}
			get
			{				
				// Non-database column, present only after AddNonDBColumnsToTable has run on the
				// table.
				return HelperObject.ObjectToString(Row["OrderedBy"]);
			}
		}
		public enumSalesOrderType SalesOrderType
		{
			set
			{	
				Row["SalesOrderType"]= value;
			}
			get
			{				
				return (enumSalesOrderType) HelperObject.ObjectToInt(Row["SalesOrderType"]);
			}
		}
		public int FleetServiceType
		{
			set
			{	
				Row["FleetServiceType"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["FleetServiceType"]);
			}
		}
		public int JobStaff
		{
			set
			{	
				Row["JobStaff"]= value;
			}
			get
			{				
				return HelperObject.ObjectToInt(Row["JobStaff"]);
			}			
		}
		public bool Greased
		{
			set
			{	
				Row["Greased"]= value;
			}
			get
			{				
				return HelperObject.ObjectToBool(Row["Greased"]);
			}
		}
		//construct data set
		public static System.Data.DataSet ConstructDataSet()
		{			
			// Builds an empty order: the SalesOrder table gets exactly one new row, while
			// SalesOrderLine and PackingSlip start with no rows. The table names must match the
			// names the static methods look up, such as Tables["SalesOrderLine"], or those lookups
			// return null.
			System.Data.DataSet dataSet = new System.Data.DataSet();
			//Sales Order
			System.Data.DataTable table = new System.Data.DataTable("SalesOrder");
			AddColumnsToTable(table, SalesOrderDR.DBColumnDefinitions);
			AddNonDBColumnsToTable(table);
			// NewRow gives the single order row its column defaults before it is added.
			table.Rows.Add(table.NewRow());
			dataSet.Tables.Add(table);
			//Sales Order Line
			table = new System.Data.DataTable("SalesOrderLine");
			// Line and packing slip columns come from their own row classes, so their schema is
			// changed there, not here.
			AddColumnsToTable(table, SalesOrderLineDR.DBColumnDefinitions);
			SalesOrderLineDR.AddNonDBColumnsToTable(table);
			dataSet.Tables.Add(table);
			//Packing Slip
			table = new System.Data.DataTable("PackingSlip");
			AddColumnsToTable(table, PackingSlipDR.DBColumnDefinitions);
			PackingSlipDR.AddNonDBColumnsToTable(table);
			dataSet.Tables.Add(table);
			return dataSet;
		}
		/// <summary>
		/// Call order matters: SetMarginStatus reads the order Margin and the per-line margins that
		/// SetMargin has just written, so swapping them would judge approval on stale values.
		/// receivableManagerDR is dereferenced directly and must not be null; receivableAccountDR
		/// and receivableAccountTypeDR may be null.
		/// </summary>
		public static void SetAllStatusDetails(System.Data.DataSet salesOrderDS, 
			ReceivableManagerDR receivableManagerDR, ReceivableAccountDR receivableAccountDR, ReceivableAccountTypeDR receivableAccountTypeDR)
		{
			//status
			SalesOrderDR.SetStatus(salesOrderDS);
			//margin
			SalesOrderDR.SetMargin(salesOrderDS, receivableManagerDR.FreightIgnoreInMarginApproval);
			//margin status
			SalesOrderDR.SetMarginStatus(salesOrderDS, receivableManagerDR, receivableAccountDR, receivableAccountTypeDR);
			//invoice status
			SalesOrderDR.SetInvoiceStatus(salesOrderDS);
			//delivery status
			SalesOrderDR.SetPackingSlipStatus(salesOrderDS);
		}
		/// <summary>
		/// Moves an Active or Pending order forward as its lines are supplied, then settles Partial
		/// versus Completed; any other status passes through untouched. For example, take an Active
		/// order whose first line has 5 supplied and whose second line still has 3 to supply. The
		/// first block makes it Completed, then the third block makes it Partial because of the
		/// second line's NotYetSuppliedQuantity of 3.
		/// </summary>
		private static void SetStatus(System.Data.DataSet salesOrderDS)
		{
			SalesOrderDR salesOrderDR = new SalesOrderDR(salesOrderDS);
			System.Data.DataTable dataTable = salesOrderDS.Tables["SalesOrderLine"];
			// Active uses SuppliedQuantityIncludingDeliveredToday, and one non-zero line is
			// enough. The provisional Completed set here is reconciled by the Partial/Completed
			// block below.
			if (salesOrderDR.Status == enumSalesOrderStatus.Active)
			{
				bool suppliedQuantity = false;
				for (int i = 0; i<dataTable.Rows.Count; i++)
				{
					// Reading a deleted row's current values throws
					// DeletedRowInaccessibleException, so deleted rows are skipped before wrapping
					// them.
					if (dataTable.Rows[i].RowState != System.Data.DataRowState.Deleted)
					{
						SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(dataTable.Rows[i]);
						if (salesOrderLineDR.SuppliedQuantityIncludingDeliveredToday != 0m)
						{
							suppliedQuantity = true;
							break;
						}
					}
				}
				if (suppliedQuantity)
				{
					salesOrderDR.Status = enumSalesOrderStatus.Completed;
				}
				else
				{
					salesOrderDR.Status = enumSalesOrderStatus.Active;
				}					
			}
			// The Active block never produces Pending, so only an order that started Pending
			// enters here. This block uses SuppliedQuantity rather than the delivered-today
			// variant.
			if (salesOrderDR.Status == enumSalesOrderStatus.Pending)
			{
				for (int i = 0; i<dataTable.Rows.Count; i++)
				{
					if (dataTable.Rows[i].RowState != System.Data.DataRowState.Deleted)
					{
						SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(dataTable.Rows[i]);
						if (salesOrderLineDR.SuppliedQuantity != 0m)
						{
							salesOrderDR.Status = enumSalesOrderStatus.Partial;
							break;
						}
					}
				}
			}
			// Runs for orders that started Partial or Completed and for those just promoted above.
			// With no live lines, completed stays true and the order ends Completed.
			if (salesOrderDR.Status == enumSalesOrderStatus.Partial || salesOrderDR.Status == enumSalesOrderStatus.Completed)
			{
				bool completed = true;
				for (int i = 0; i<dataTable.Rows.Count; i++)
				{
					if (dataTable.Rows[i].RowState != System.Data.DataRowState.Deleted)
					{
						SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(dataTable.Rows[i]);
						if (salesOrderLineDR.NotYetSuppliedQuantity != 0m)
						{
							completed = false;
							break;
						}
					}
				}
				if (completed)
				{
					salesOrderDR.Status = enumSalesOrderStatus.Completed;
				}
				else
				{
					salesOrderDR.Status = enumSalesOrderStatus.Partial;
				}
			}
		}
		/// <summary>
		/// Public, so it can also run on its own. It totals the selling amount excluding tax and
		/// the cost over live lines. The line whose Stock equals freightToIgnoreInMargin is skipped
		/// when that value is positive; zero or negative disables the skip. Each counted line also
		/// gets its own margin recalculated, while the skipped freight line keeps whatever margin
		/// it had.
		/// </summary>
		public static void SetMargin(System.Data.DataSet salesOrderDS, int freightToIgnoreInMargin)
		{
			System.Data.DataTable dataTable = salesOrderDS.Tables["SalesOrderLine"];
			decimal priceTotal = 0m;
			decimal costTotal = 0m;
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				if (row.RowState != System.Data.DataRowState.Deleted)
				{
					SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(row);
					// Don't calculate margin on freight
					if (freightToIgnoreInMargin <= 0 || salesOrderLineDR.Stock != freightToIgnoreInMargin)
					{
						priceTotal += salesOrderLineDR.ExcludingTaxAmount;
						// Cost falls back to the discounted price when no margin-report cost is
						// set. A line with quantity 2, DiscountedPrice 10 and
						// CostPriceMarginReport 0 adds 20 to costTotal.
						if (salesOrderLineDR.CostPriceMarginReport == 0m)
						{
							costTotal += salesOrderLineDR.DiscountedPrice * salesOrderLineDR.Quantity;
						}
						else
						{
							costTotal += salesOrderLineDR.CostPriceMarginReport * salesOrderLineDR.Quantity;
						}
						salesOrderLineDR.SetMargin();
					}
				}
			}
			SalesOrderDR salesOrderDR = new SalesOrderDR(salesOrderDS);
			// The order margin is derived from the two totals, not averaged from the line margins.
			// With no counted lines both totals are 0, and HelperMath.Margin decides the result.
			salesOrderDR.Margin = HelperMath.Margin(priceTotal, costTotal);
		}
		private static void SetMarginStatus(System.Data.DataSet salesOrderDS, ReceivableManagerDR receivableManagerDR, 
			ReceivableAccountDR receivableAccountDR, ReceivableAccountTypeDR receivableAccountTypeDR)
		{
			// An order with MarginApprovedBy set is Approved outright. Otherwise an order-level
			// test may set approved, the line checks may revoke it, and only an approval that
			// survives them sets AutoApproved.
			SalesOrderDR salesOrderDR = new SalesOrderDR(salesOrderDS);
			//Assume no approval
			salesOrderDR.MarginStatus = enumSalesOrderMarginStatus.NoApprovalRequired;
			//If already approved, mark as approved
			if (salesOrderDR.MarginApprovedBy != 0)
			{
				salesOrderDR.MarginStatus = enumSalesOrderMarginStatus.Approved;
				return;
			}
			// Only the lower threshold can be overridden. The account type override is applied
			// first and the account override second, so a non-zero account value wins. The upper
			// threshold always comes from the manager.
			decimal lowerThreshold = receivableManagerDR.MarginLowerAutoApproveThreshold;
			decimal upperThreshold = receivableManagerDR.MarginUpperAutoApproveThreshold;
			if (receivableAccountDR != null)
			{
				if (receivableAccountTypeDR != null)
				{
					//account type override margin threshold
					if (receivableAccountTypeDR.OverrideMarginThreshold != 0)
					{
						lowerThreshold = receivableAccountTypeDR.OverrideMarginThreshold;
					}
				}
				//account override margin threshold
				if (receivableAccountDR.OverrideMarginThreshold != 0)
				{
					lowerThreshold = receivableAccountDR.OverrideMarginThreshold;
				}					
			}
			//Check if the receivable account is exempt from margin checking
			bool approved = false;
			// An account flagged NoMarginCheck starts approved, but the misc stock price and cost
			// checks below can still revoke that.
			if (receivableAccountDR != null)
			{
				if (receivableAccountDR.NoMarginCheck)
				{
					approved = true;
				}
			}	
			// Both thresholds at zero means no range is set. Otherwise the order margin must lie
			// strictly between them. With thresholds 10 and 50, an order margin of 10 is not
			// approved here, although the line checks below accept a line margin of exactly 10.
			if (lowerThreshold == 0m && upperThreshold == 0m)
			{
				approved = true;
			}
			else
			{
				//is order margin within range
				decimal orderMargin = salesOrderDR.Margin;
				if (orderMargin > lowerThreshold && orderMargin < upperThreshold)
				{
					approved = true;
				}
			}
			//Orders with 0 qty on all lines require no approval
			DataView salesOrderLineWebServiceCheckDataView = new DataView(salesOrderDS.Tables["SalesOrderLine"],
				"NOT(ISNULL(StockIgnoreForMarginApproval,0) = 1 OR (ISNULL(Quantity,0.0) = 0.0 AND ISNULL(SuppliedQuantity,0.0) = 0.0 AND ISNULL(NotYetSuppliedQuantity,0.0) = 0.0))","",DataViewRowState.CurrentRows);
			// The view keeps current, non-deleted lines that don't have
			// StockIgnoreForMarginApproval set and aren't zero in all of Quantity,
			// SuppliedQuantity and NotYetSuppliedQuantity; ISNULL treats nulls as 0. If none
			// remain, the order is approved whatever its margin, including an order with no lines.
			if (salesOrderLineWebServiceCheckDataView.Count == 0)
			{
				approved = true;
			}
			if (approved)
			{
				// Line checks only run once something above has approved the order. They can only
				// turn approval off, never on.
				System.Data.DataTable dataTable = salesOrderDS.Tables["SalesOrderLine"];
				foreach (System.Data.DataRow row in dataTable.Rows)
				{
					if (row.RowState != System.Data.DataRowState.Deleted)
					{
						SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(row);
						// Lines with Stock 0, and the freight stock line when one is configured,
						// skip every line check.
						if (salesOrderLineDR.Stock != 0)
						{
							//ignoring freight stock - not included in margin calculation
							if (receivableManagerDR.FreightIgnoreInMarginApproval <= 0 || 
								salesOrderLineDR.Stock != receivableManagerDR.FreightIgnoreInMarginApproval)
							{
								//Misc Stock Handling
								bool isMiscStock = HelperObject.ObjectToBool(salesOrderLineDR.Row["StockIsMiscStock"]);
								// StockIsMiscStock is read straight from the row, so the line
								// table must contain that column. A misc stock line with a
								// non-zero quantity fails on a zero price. Unless it is ignored
								// for margin approval, it also fails on a zero cost or an
								// out-of-range margin.
								if (isMiscStock)
								{
									//Lines with no quantity need no margin checking
									if (approved && salesOrderLineDR.Quantity != 0m)
									{
										//Set to not approved if misc stock line has no price
										if (salesOrderLineDR.Price == 0m)
										{
											approved = false;
										}
										if (!salesOrderLineDR.StockIgnoreForMarginApproval)
										{
											if (salesOrderLineDR.CostAmount == 0m)
											{
												approved = false;
											}
											decimal lineMargin = salesOrderLineDR.Margin;
											// Inclusive range, unlike the strict order-level test.
											// The NoMarginCheck exemption covers only this range
											// test, not the zero price or zero cost checks above.
											if (lineMargin < lowerThreshold || lineMargin > upperThreshold)
											{
												//Check if the receivable account is exempt from margin checking
												if (receivableAccountDR == null || !receivableAccountDR.NoMarginCheck)
												{
													approved = false;
												}
											}
										}
									}
								}
								else
								{
									// Ordinary stock lines are checked on margin alone, and only
									// when they have a quantity and are not ignored for margin
									// approval.
									if (!salesOrderLineDR.StockIgnoreForMarginApproval && salesOrderLineDR.Quantity != 0m)
									{
										decimal lineMargin = salesOrderLineDR.Margin;
										if (lineMargin < lowerThreshold || lineMargin > upperThreshold)
										{
											//Check if the receivable account is exempt from margin checking
											if (receivableAccountDR == null || !receivableAccountDR.NoMarginCheck)
											{
												approved = false;
											}
										}
									}
								}
							}
						}
					}
				}
				if (approved)
				{
					salesOrderDR.MarginStatus = enumSalesOrderMarginStatus.AutoApproved;
				}
			}
		}
		private static void SetInvoiceStatus(System.Data.DataSet salesOrderDS)
		{
			// Without a PackingSlip table InvoiceStatus is left as it was. Otherwise it starts at
			// NotInvoiced, any live slip with a receivable invoice makes it PartiallyInvoiced, and
			// it becomes CompletelyInvoiced when every live slip is invoiced.
			if (salesOrderDS.Tables.Contains("PackingSlip"))
			{
				SalesOrderDR salesOrderDR = new SalesOrderDR(salesOrderDS);
				salesOrderDR.InvoiceStatus = enumSalesOrderInvoiceStatus.NotInvoiced;
				int invoiceCount = 0;
				DataTable packingSlipTable = salesOrderDS.Tables["PackingSlip"];
				foreach(DataRow row in packingSlipTable.Rows)
				{
					if (row.RowState != System.Data.DataRowState.Deleted)
					{
						PackingSlipDR psDR = new PackingSlipDR(row);
						if (psDR.ReceivableInvoice != 0)
						{
							invoiceCount ++;
							salesOrderDR.InvoiceStatus = enumSalesOrderInvoiceStatus.PartiallyInvoiced;
						}
					}
				}
				//Completely invoiced if all packing slips complete and any packing slips invoiced
				if (invoiceCount > 0 && invoiceCount == packingSlipTable.Select().Length)
				{
					// Select() with no filter returns only current rows, so deleted slips don't
					// count toward the total. Three live slips with 2 invoiced stay
					// PartiallyInvoiced, 3 of 3 become CompletelyInvoiced, and no slips at all
					// stays NotInvoiced.
					salesOrderDR.InvoiceStatus = enumSalesOrderInvoiceStatus.CompletelyInvoiced;
				}
			}
		}
		private static void SetPackingSlipStatus(System.Data.DataSet salesOrderDS)
		{
			// Without a PackingSlip table nothing changes. With no live slips the status stays
			// NoPackingSlips. Each live slip sets AllPackingSlipsAreInvoiced, and the first one
			// without a receivable invoice sets OutstandingDelivery and ends the loop, so that
			// value sticks. For example, two slips where the second is uninvoiced end
			// OutstandingDelivery.
			if (salesOrderDS.Tables.Contains("PackingSlip"))
			{
				SalesOrderDR salesOrderDR = new SalesOrderDR(salesOrderDS);
				salesOrderDR.PackingSlipStatus = enumSalesOrderPackingSlipStatus.NoPackingSlips;
				DataTable packingSlipTable = salesOrderDS.Tables["PackingSlip"];
				foreach(DataRow row in packingSlipTable.Rows)
				{
					if (row.RowState == System.Data.DataRowState.Deleted)
						continue;
					PackingSlipDR psDR = new PackingSlipDR(row);
					salesOrderDR.PackingSlipStatus = enumSalesOrderPackingSlipStatus.AllPackingSlipsAreInvoiced;
					if (psDR.ReceivableInvoice == 0)
					{
						salesOrderDR.PackingSlipStatus = enumSalesOrderPackingSlipStatus.OutstandingDelivery;
						break;
					}
				}
			}
		}
		public static bool HasItemsWithNoPrice(System.Data.DataSet salesOrderDS)
		{
			// Returns true at the first live line with a non-zero quantity and a zero price;
			// zero-quantity lines never count. It returns false when no line qualifies, including
			// when there are no lines. Unlike the packing slip methods, it does not check that its
			// table exists.
			System.Data.DataTable dataTable = salesOrderDS.Tables["SalesOrderLine"];
			foreach (System.Data.DataRow row in dataTable.Rows)
			{
				if (row.RowState != System.Data.DataRowState.Deleted)
				{
					SalesOrderLineDR salesOrderLineDR = new SalesOrderLineDR(row);
					if (salesOrderLineDR.Quantity != 0m && salesOrderLineDR.Price == 0m)
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
