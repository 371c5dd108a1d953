/*
 * Wraps rows of a sales quote DataSet in typed objects: a quote header, its lines, file
 * attachments, and a scanned document that carries only an id. Each wrapper holds one DataRow. Its
 * properties convert cells through HelperObject on read and store raw values on write. Static
 * DBColumnDefinitions arrays describe the database columns, and ConstructDataSet uses them, plus
 * any non-database columns, to build an empty quote set. The line wrapper keeps derived amounts in
 * extra columns: its price, quantity, discount and tax setters recalculate them, and SetStock
 * fills stock display text that later margin and display code reads back.
 */
using System;
using System.Data;
using VeldazoDBAccess;

namespace Veldazo
	{
	/// <summary>
	/// Holds one quote header row. The schema properties have no validation: a setter stores
	/// whatever it is given, and a getter converts it with the HelperObject routine for its type.
	/// </summary>
	public class SalesQuoteDR:VeldazoDR 
		{
		#region BaseClassRequirements
		/// <summary>
		/// Keeps a reference to the given row rather than a copy, so writes through these
		/// properties change that row in its own table and DataSet.
		/// </summary>
		public SalesQuoteDR(DataRow row)
			{
			this.Row = row;
			}

		public SalesQuoteDR(DataSet ds)
			: base(ds)
			{
			}

		/// <summary>
		/// Adds nothing, but ConstructDataSet still calls it, in the same sequence used for the
		/// line and attachment tables.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
			{
			}
		/// <summary>
		/// Returns the shared static array, so every instance sees the same definitions, and
		/// editing an element affects them all.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
			{
			get
				{
				return SalesQuoteDR.DBColumnDefinitions;
				}
			}
		#endregion
		
		#region PropertiesFromSchema
		public string Attention
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.Attention]);
				}
			set
				{
				Row[enumColumnNames.Attention] = value;
				}
			}

		public int Branch
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.Branch]);
				}
			set
				{
				Row[enumColumnNames.Branch] = value;
				}
			}

		public string ClientNotes
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.ClientNotes]);
				}
			set
				{
				Row[enumColumnNames.ClientNotes] = value;
				}
			}

		public string ClientReferenceNo
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.ClientReferenceNo]);
				}
			set
				{
				Row[enumColumnNames.ClientReferenceNo] = value;
				}
			}

		public string Code
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.Code]);
				}
			set
				{
				Row[enumColumnNames.Code] = value;
				}
			}

		public int EnteredByStaff
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.EnteredByStaff]);
				}
			set
				{
				Row[enumColumnNames.EnteredByStaff] = value;
				}
			}

		public DateTime EnteredDateTime
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.EnteredDateTime]);
				}
			set
				{
				Row[enumColumnNames.EnteredDateTime] = value;
				}
			}

		public DateTime ExpiryDate
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.ExpiryDate]);
				}
			set
				{
				Row[enumColumnNames.ExpiryDate] = value;
				}
			}

		public DateTime FollowUpDate
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.FollowUpDate]);
				}
			set
				{
				Row[enumColumnNames.FollowUpDate] = value;
				}
			}

		public string InternalNotes
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.InternalNotes]);
				}
			set
				{
				Row[enumColumnNames.InternalNotes] = value;
				}
			}

		public string LastManualEmailAddress
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.LastManualEmailAddress]);
				}
			set
				{
				Row[enumColumnNames.LastManualEmailAddress] = value;
				}
			}

		public string LastManualFaxNumber
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.LastManualFaxNumber]);
				}
			set
				{
				Row[enumColumnNames.LastManualFaxNumber] = value;
				}
			}

		/// <summary>
		/// Enum properties store the enum value in the cell and read it back through ObjectToInt
		/// and a cast. A stored number that matches no member still casts without error; it just
		/// has no name.
		/// </summary>
		public enumSalesQuoteLossReason LossReason
			{
			get
				{
				return (enumSalesQuoteLossReason)HelperObject.ObjectToInt(Row[enumColumnNames.LossReason]);
				}
			set
				{
				Row[enumColumnNames.LossReason] = value;
				}
			}

		/// <summary>
		/// Read-only here, so nothing in this class can change a header's OID once the row exists.
		/// </summary>
		public int Oid
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.OID]);
				}
			}

		/// <summary>
		/// Unlike most getters, this uses a direct unboxing cast, so the cell must hold a boxed
		/// int; DBNull or any other numeric type throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField
			{
			get
				{
				return (int)Row[enumColumnNames.OptimisticLockField];
				}
			}

		public string OverrideNameAndAddress
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.OverrideNameAndAddress]);
				}
			set
				{
				Row[enumColumnNames.OverrideNameAndAddress] = value;
				}
			}

		public enumSalesQuotePresentationOption PresentationOption
			{
			get
				{
				return (enumSalesQuotePresentationOption)HelperObject.ObjectToInt(Row[enumColumnNames.PresentationOption]);
				}
			set
				{
				Row[enumColumnNames.PresentationOption] = value;
				}
			}

		public int ReceivableAccount
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.ReceivableAccount]);
				}
			set
				{
				Row[enumColumnNames.ReceivableAccount] = value;
				}
			}

		public enumSalesQuoteStatus Status
			{
			get
				{
				return (enumSalesQuoteStatus)HelperObject.ObjectToInt(Row[enumColumnNames.Status]);
				}
			set
				{
				Row[enumColumnNames.Status] = value;
				}
			}

        public enumSalesQuoteProbability Probability
            {
            get
                {
                return ( enumSalesQuoteProbability )HelperObject.ObjectToInt( Row[ enumColumnNames.Probability ] );
                }
            set
                {
                Row[ enumColumnNames.Probability ] = value;
                }
            }

		public int TransportContactPoint
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.TransportContactPoint]);
				}
			set
				{
				Row[enumColumnNames.TransportContactPoint] = value;
				}
			}

		public DateTime TransportDateTime
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.TransportDateTime]);
				}
			set
				{
				Row[enumColumnNames.TransportDateTime] = value;
				}
			}

		public enumSalesQuoteType Type
			{
			get
				{
				return (enumSalesQuoteType)HelperObject.ObjectToInt(Row[enumColumnNames.Type]);
				}
			set
				{
				Row[enumColumnNames.Type] = value;
				}
			}

		public bool WonOptionA
			{
			get
				{
				return HelperObject.ObjectToBool(Row[enumColumnNames.WonOptionA]);
				}
			set
				{
				Row[enumColumnNames.WonOptionA] = value;
				}
			}

		public bool WonOptionB
			{
			get
				{
				return HelperObject.ObjectToBool(Row[enumColumnNames.WonOptionB]);
				}
			set
				{
				Row[enumColumnNames.WonOptionB] = value;
				}
			}

		public bool WonOptionC
			{
			get
				{
				return HelperObject.ObjectToBool(Row[enumColumnNames.WonOptionC]);
				}
			set
				{
				Row[enumColumnNames.WonOptionC] = value;
				}
			}

		public DateTime WonOrLostDate
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.WonOrLostDate]);
				}
			set
				{
				Row[enumColumnNames.WonOrLostDate] = value;
				}
			}

		#endregion

		#region ExtendedProperties
		/// <summary>
		/// Reads Status from the row on its own. Enum ToString returns the member name, or the
		/// number as text when no member matches, so a stored 99 with no member gives "99".
		/// </summary>
		public string StatusString
			{
			get
				{
				enumSalesQuoteStatus status = (enumSalesQuoteStatus)HelperObject.ObjectToInt(Row[enumColumnNames.Status]);
				return status.ToString();
				}
			}

		/// <summary>
		/// Although listed under ExtendedProperties, ProjectDate, the edit-lock fields and the
		/// override and points fields all have entries in DBColumnDefinitions, so ConstructDataSet
		/// creates their columns like any schema column.
		/// </summary>
		public DateTime ProjectDate
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.ProjectDate]);
				}
			set
				{
				Row[enumColumnNames.ProjectDate] = value;
				}
			}

		/// <summary>
		/// Only stores the value; nothing in this class checks, sets or clears the edit lock.
		/// </summary>
		public int EditLockByUser
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.EditLockByUser]);
				}
			set
				{
				Row[enumColumnNames.EditLockByUser] = value;
				}
			}

		public DateTime EditLockDateTime
			{
			get
				{
				return HelperObject.ObjectToDateTime(Row[enumColumnNames.EditLockDateTime]);
				}
			set
				{
				Row[enumColumnNames.EditLockDateTime] = value;
				}
			}

		public string OverrideOptionADescription
			{
			get
				{
				return HelperObject.ObjectToString( Row[ enumColumnNames.OverrideOptionADescription ] );
				}
			set
				{
				Row[ enumColumnNames.OverrideOptionADescription ] = value;
				}
			}

		public string OverrideOptionBDescription
			{
			get
				{
				return HelperObject.ObjectToString( Row[ enumColumnNames.OverrideOptionBDescription ] );
				}
			set
				{
				Row[ enumColumnNames.OverrideOptionBDescription ] = value;
				}
			}

		public string OverrideOptionCDescription
			{
			get
				{
				return HelperObject.ObjectToString( Row[ enumColumnNames.OverrideOptionCDescription ] );
				}
			set
				{
				Row[ enumColumnNames.OverrideOptionCDescription ] = value;
				}
			}

		/// <summary>
		/// Its entry in DBColumnDefinitions is the only one in this array that also passes the enum
		/// type, typeof(enumReceivablePointsCalculationMethod).
		/// </summary>
		public enumReceivablePointsCalculationMethod PointsCalculationMethod
			{
			get
				{
				return (enumReceivablePointsCalculationMethod)HelperObject.ObjectToInt( Row[ enumColumnNames.PointsCalculationMethod ] );
				}
			set
				{
				Row[ enumColumnNames.PointsCalculationMethod ] = value;
				}
			}

		public decimal OverridePointsValue
			{
			get
				{
				return HelperObject.ObjectToDecimal( Row[ enumColumnNames.OverridePointsValue ] );
				}
			set
				{
				Row[ enumColumnNames.OverridePointsValue ] = value;
				}
			}

		#endregion

		#region Data
		/// <summary>
		/// Builds a new DataSet with three tables named by enumTableNames ToString, so renaming an
		/// enum member renames its table. The header table gets exactly one blank row so a
		/// SalesQuoteDR can be bound at once; the line and attachment tables start empty.
		/// </summary>
		public static DataSet ConstructDataSet()
			{
			DataSet ds = new DataSet();

			DataTable table;
			DataRow row;

			table = new DataTable( enumTableNames.SalesQuote.ToString() );
			AddColumnsToTable( table, SalesQuoteDR.DBColumnDefinitions );
			SalesQuoteDR.AddNonDBColumnsToTable( table );
			ds.Tables.Add( table );
			// NewRow then Rows.Add leaves the header row in the Added state, holding column
			// defaults until properties are set.
			row = table.NewRow();
			table.Rows.Add( row );

			// The line table also gets the non-database tax, stock and amount columns. SetTax,
			// SetStock and SetNewCalculator write into these, so a line table built without this
			// call lacks them.
			table = new DataTable( enumTableNames.SalesQuoteLine.ToString() );
			AddColumnsToTable( table, SalesQuoteLineDR.DBColumnDefinitions );
			SalesQuoteLineDR.AddNonDBColumnsToTable( table );
			ds.Tables.Add( table );

			table = new DataTable( enumTableNames.SalesQuoteFileAttachment.ToString() );
			AddColumnsToTable( table, SalesQuoteFileAttachmentDR.DBColumnDefinitions );
			SalesQuoteFileAttachmentDR.AddNonDBColumnsToTable( table );
			ds.Tables.Add( table );

			return ds;
			}

		/// <summary>
		/// Pairs each enumColumnNames member with a SqlDbType and optional extra arguments;
		/// AddColumnsToTable turns them into table columns in array order. A property whose column
		/// is not listed here has nothing to read in a table built by ConstructDataSet.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn(enumColumnNames.OID,System.Data.SqlDbType.Int, 0,false, true),
				new VeldazoDBColumn(enumColumnNames.OptimisticLockField,System.Data.SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn(enumColumnNames.Code,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.Attention,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.Branch,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.ClientNotes,System.Data.SqlDbType.VarChar, 2000),
				new VeldazoDBColumn(enumColumnNames.ClientReferenceNo,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.EnteredByStaff,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.EnteredDateTime,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.ExpiryDate,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.FollowUpDate,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.InternalNotes,System.Data.SqlDbType.VarChar, 2000),
				new VeldazoDBColumn(enumColumnNames.LastManualEmailAddress,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.LastManualFaxNumber,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.LossReason,System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn(enumColumnNames.OverrideNameAndAddress,System.Data.SqlDbType.VarChar, 255),
				new VeldazoDBColumn(enumColumnNames.PresentationOption,System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn(enumColumnNames.ReceivableAccount,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.Status,System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn(enumColumnNames.Probability,System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn(enumColumnNames.TransportContactPoint,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.TransportDateTime,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.Type,System.Data.SqlDbType.Int, 0, false),
                new VeldazoDBColumn(enumColumnNames.PointsCalculationMethod,System.Data.SqlDbType.Int, 0, false, false, false, typeof(enumReceivablePointsCalculationMethod)),
                new VeldazoDBColumn(enumColumnNames.OverridePointsValue,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.WonOptionA,System.Data.SqlDbType.Bit),
				new VeldazoDBColumn(enumColumnNames.WonOptionB,System.Data.SqlDbType.Bit),
				new VeldazoDBColumn(enumColumnNames.WonOptionC,System.Data.SqlDbType.Bit),
				new VeldazoDBColumn(enumColumnNames.WonOrLostDate,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.ProjectDate,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.EditLockByUser,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.EditLockDateTime,System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn(enumColumnNames.OverrideOptionADescription,System.Data.SqlDbType.VarChar, 255),
				new VeldazoDBColumn(enumColumnNames.OverrideOptionBDescription,System.Data.SqlDbType.VarChar, 255),
				new VeldazoDBColumn(enumColumnNames.OverrideOptionCDescription,System.Data.SqlDbType.VarChar, 255)
			};
		#endregion
		}

	/// <summary>
	/// Holds one quote line row. Its derived amount columns are recalculated only when Price,
	/// Quantity or DiscountPercent is set or SetTax runs. Wrapping a row computes nothing, so the
	/// amount getters return whatever was last written.
	/// </summary>
	public class SalesQuoteLineDR:VeldazoDR 
		{
		#region BaseClassRequirements
		public SalesQuoteLineDR(DataRow row)
			{
			this.Row = row;
			}

		/// <summary>
		/// Holds the calculator from the latest SetNewCalculator call. Only that method uses it,
		/// and it copies every result into the row at once, so the row, not this field, carries the
		/// amounts.
		/// </summary>
		HelperMath.LineCalculator lineCalculator;

		/// <summary>
		/// Adds columns that DBColumnDefinitions does not list: nine tax parameters that SetTax
		/// copies from a TaxDR, stock display fields that SetStock fills, and the amounts that
		/// SetNewCalculator writes. It must run on a table before those methods are used on its
		/// rows.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
			{
			table.Columns.Add(new DataColumn("TaxRate1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxRate3", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace1", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace2", typeof(decimal)));
			table.Columns.Add(new DataColumn("TaxDecimalPlace3", typeof(decimal)));
			table.Columns.Add(new DataColumn("Tax2IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax1", typeof(bool)));
			table.Columns.Add(new DataColumn("Tax3IncludesTax2", typeof(bool)));

			table.Columns.Add(new DataColumn("StockCode", typeof(string)));
			table.Columns.Add(new DataColumn("StockBrand", typeof(string)));
			table.Columns.Add(new DataColumn("StockDescriptionLineOne", typeof(string)));
			table.Columns.Add(new DataColumn("StockUnitDescription", typeof(string)));
			table.Columns.Add(new DataColumn("StockStockControl", typeof(enumStockControl)));

			// SetStock fills StockCodeDescriptionAndClientNotes from
			// GetStockCodeDescriptionAndClientNotes. No method in this class writes the
			// DisplayUnitDescription column; the property of that name works out its value itself.
			table.Columns.Add(new DataColumn("StockCodeDescriptionAndClientNotes", typeof(string)));
			table.Columns.Add(new DataColumn("DisplayUnitDescription", typeof(string)));
			DataColumn col;
			col = VeldazoDR.AddColumnToTable(table, "ReceivableStockClientCode", typeof(string));
			col = VeldazoDR.AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "Margin", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "GrossAmount", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "DiscountAmount", typeof(decimal));
			col = VeldazoDR.AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
			}
		public override VeldazoDBColumn[] GetColumnDefinitions
			{
			get
				{
				return SalesQuoteLineDR.DBColumnDefinitions;
				}
			}
		#endregion
		
		#region PropertiesFromSchema
		public string ClientNotes
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.ClientNotes]);
				}
			set
				{
				Row[enumColumnNames.ClientNotes] = value;
				}
			}

		public decimal CostPriceMarginReport
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.CostPriceMarginReport]);
				}
			set
				{
				Row[enumColumnNames.CostPriceMarginReport] = value;
				}
			}

		/// <summary>
		/// Each pricing setter stores its value first and then recalculates, so the calculator sees
		/// the new value together with the other two read back from the row. Setting Quantity and
		/// then Price runs the calculation twice; the second run gives the final amounts.
		/// </summary>
		public decimal DiscountPercent
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.DiscountPercent]);
				}
			set
				{
				Row[enumColumnNames.DiscountPercent] = value;
				SetNewCalculator();
				}
			}

		public string InternalNotes
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.InternalNotes]);
				}
			set
				{
				Row[enumColumnNames.InternalNotes] = value;
				}
			}

		public enumSalesQuoteLineType LineType
			{
			get
				{
				return (enumSalesQuoteLineType)HelperObject.ObjectToInt(Row[enumColumnNames.LineType]);
				}
			set
				{
				Row[enumColumnNames.LineType] = value;
				}
			}

		public int Oid
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.OID]);
				}
			}

		/// <summary>
		/// Unlike the header and attachment versions, this converts through ObjectToInt instead of
		/// a direct cast.
		/// </summary>
		public int OptimisticLockField
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.OptimisticLockField]);
				}
			}

		public decimal Price
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.Price]);
				}
			set
				{
				Row[enumColumnNames.Price] = value;
				SetNewCalculator();
				}
			}

		public string PricingReference
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.PricingReference]);
				}
			set
				{
				Row[enumColumnNames.PricingReference] = value;
				}
			}

		public decimal Quantity
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.Quantity]);
				}
			set
				{
				Row[enumColumnNames.Quantity] = value;
				SetNewCalculator();
				}
			}

		/// <summary>
		/// Holds the parent quote's id as a plain int; nothing in this class checks that it matches
		/// a header row.
		/// </summary>
		public int SalesQuote
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.SalesQuote]);
				}
			set
				{
				Row[enumColumnNames.SalesQuote] = value;
				}
			}

		public int SortOrder
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.SortOrder]);
				}
			set
				{
				Row[enumColumnNames.SortOrder] = value;
				}
			}

		/// <summary>
		/// Stores only the id. SetStock also fills StockCode, brand, description and unit columns,
		/// so setting Stock directly leaves those showing the earlier stock.
		/// </summary>
		public int Stock
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.Stock]);
				}
			set
				{
				Row[enumColumnNames.Stock] = value;
				}
			}

		/// <summary>
		/// The supplier override price is the price that the supplier will be invoiced for the line (if supplier invoice auto generation is used).
		/// This price will have no tax applied and the result will be entered onto the supplier invoice line.
		/// </summary>
		public decimal SupplierOverridePrice
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.SupplierOverridePrice]);
				}
			set
				{
				Row[enumColumnNames.SupplierOverridePrice] = value;
				}
			}

		/// <summary>
		/// The supplier override discount percent is the discount percentage that the supplier will be invoiced for the line (if supplier invoice auto generation is used).
		/// This percentage will be applied to the line and the result will then be entered onto the supplier invoice line.
		/// </summary>
		public decimal SupplierOverrideDiscountPercent
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.SupplierOverrideDiscountPercent]);
				}
			set
				{
				Row[enumColumnNames.SupplierOverrideDiscountPercent] = value;
				}
			}

		public string SupplierContractRef
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.SupplierContractRef]);
				}
			set
				{
				Row[enumColumnNames.SupplierContractRef] = value;
				}
			}

		public int SupplierPayableAccount
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.SupplierPayableAccount]);
				}
			set
				{
				Row[enumColumnNames.SupplierPayableAccount] = value;
				}
			}

		public int SupplierRebate
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.SupplierRebate]);
				}
			set
				{
				Row[enumColumnNames.SupplierRebate] = value;
				}
			}

		/// <summary>
		/// Stores only the id. The tax rates and amounts change only through SetTax, so setting Tax
		/// alone leaves amounts calculated from the previous rates.
		/// </summary>
		public int Tax
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.Tax]);
				}
			set
				{
				Row[enumColumnNames.Tax] = value;
				}
			}
		public string SectionHeaderForQuote
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.SectionHeaderForQuote]);
				}
			set
				{
				Row[enumColumnNames.SectionHeaderForQuote] = value;
				}
			}

		public string AdditionalNotes
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.AdditionalNotes]);
				}
			set
				{
				Row[enumColumnNames.AdditionalNotes] = value;
				}
			}

		/// <summary>
		/// Plain storage. SetMargin works out the value from the discounted price and the
		/// margin-report cost.
		/// </summary>
		public decimal Margin
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.Margin]);
				}
			set
				{
				Row[enumColumnNames.Margin] = value;
				}
			}

		/// <summary>
		/// These derived getters have no setters. SetNewCalculator is the only method here that
		/// writes their columns.
		/// </summary>
		public decimal ExcludingTaxAmount
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.ExcludingTaxAmount]);
				}
			}

		public decimal IncludingTaxAmount
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.IncludingTaxAmount]);
				}
			}

		public decimal DiscountedPrice
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.DiscountedPrice]);
				}
			}
		public decimal GrossAmount
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.GrossAmount]);
				}
			}
		public decimal DiscountAmount
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.DiscountAmount]);
				}
			}
		public decimal TotalTaxAmount
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.TotalTaxAmount]);
				}
			}
		#endregion

		#region ExtendedProperties
		/// <summary>
		/// The reference price should record the recommended sale channel price the user saw when the line is added. This way the user can look back and see if they selected a different price.
		/// </summary>
		public decimal ReferencePrice
			{
			get
				{
				return HelperObject.ObjectToDecimal(Row[enumColumnNames.ReferencePrice]);
				}
			set
				{
				Row[enumColumnNames.ReferencePrice] = value;
				}
			}

		public string OverrideUnitDescription
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.OverrideUnitDescription]);
				}
			set
				{
				Row[enumColumnNames.OverrideUnitDescription] = value;
				}
			}

		/// <summary>
		/// An override wins whenever it is non-empty: "Box of 10" is shown even if the stock unit
		/// is "Each". A null or empty override falls back to StockUnitDescription, which SetStock
		/// copies from the stock record.
		/// </summary>
		public string DisplayUnitDescription
			{
			get
				{
				if (!string.IsNullOrEmpty(this.OverrideUnitDescription))
					{
					return this.OverrideUnitDescription;
					}
				return HelperObject.ObjectToString(Row[enumColumnNames.StockUnitDescription]);
				}
			}

		public int Truck
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.Truck]);
				}
			set
				{
				Row[enumColumnNames.Truck] = value;
				}
			}

		/// <summary>
		/// Takes the tax parameters from the cached row columns, not by looking up the Tax id, then
		/// rebuilds the calculator from the current quantity, price and discount. If SetTax has not
		/// run on this row, those columns still hold whatever they held before, and the calculation
		/// uses that.
		/// </summary>
		private void SetNewCalculator()
			{
			decimal taxRate1 = HelperObject.ObjectToDecimal(Row[enumColumnNames.TaxRate1]);
			decimal taxRate2 = HelperObject.ObjectToDecimal(Row[enumColumnNames.TaxRate2]);
			decimal taxRate3 = HelperObject.ObjectToDecimal(Row[enumColumnNames.TaxRate3]);
			int taxDecimalPlace1 = HelperObject.ObjectToInt(Row[enumColumnNames.TaxDecimalPlace1]);
			int taxDecimalPlace2 = HelperObject.ObjectToInt(Row[enumColumnNames.TaxDecimalPlace2]);
			int taxDecimalPlace3 = HelperObject.ObjectToInt(Row[enumColumnNames.TaxDecimalPlace3]);
			bool tax2IncludesTax1 = HelperObject.ObjectToBool(Row[enumColumnNames.Tax2IncludesTax1]);
			bool tax3IncludesTax1 = HelperObject.ObjectToBool(Row[enumColumnNames.Tax3IncludesTax1]);
			bool tax3IncludesTax2 = HelperObject.ObjectToBool(Row[enumColumnNames.Tax3IncludesTax2]);

			// Arguments go per tax as rate then decimal places, with the inclusion flags after tax
			// 2 and tax 3. The int places convert to decimal and the flags are all bool, so a
			// misordered argument may still compile.
			lineCalculator = new HelperMath.LineCalculator(this.Quantity, this.Price, this.DiscountPercent,
																									 taxRate1, taxDecimalPlace1,
																									taxRate2, taxDecimalPlace2,
																									tax2IncludesTax1,
																									taxRate3, taxDecimalPlace3,
																									tax3IncludesTax1, tax3IncludesTax2,
																									3);
			// Copies all six results into the non-database columns, so the amount getters and
			// GetMarginFromLinesTable read values that match one calculation.
			Row[enumColumnNames.ExcludingTaxAmount] = lineCalculator.ExcludingTaxAmount;
			Row[enumColumnNames.IncludingTaxAmount] = lineCalculator.IncludingTaxAmount;
			Row[enumColumnNames.DiscountedPrice] = lineCalculator.DiscountedPrice;
			Row[enumColumnNames.GrossAmount] = lineCalculator.GrossAmount;
			Row[enumColumnNames.DiscountAmount] = lineCalculator.DiscountAmount;
			Row[enumColumnNames.TotalTaxAmount] = lineCalculator.TotalTaxAmount;
			}

		/// <summary>
		/// A null taxDR is ignored, so the line keeps its previous tax id and amounts. Otherwise it
		/// copies the id and all nine parameters before recalculating, so the new amounts use the
		/// new rates.
		/// </summary>
		public void SetTax(TaxDR taxDR)
			{
			if (taxDR != null)
				{
				Row[enumColumnNames.Tax] = taxDR.Oid;
				Row[enumColumnNames.TaxRate1] = taxDR.TaxRate1;
				Row[enumColumnNames.TaxRate2] = taxDR.TaxRate2;
				Row[enumColumnNames.TaxRate3] = taxDR.TaxRate3;
				Row[enumColumnNames.TaxDecimalPlace1] = taxDR.TaxDecimalPlace1;
				Row[enumColumnNames.TaxDecimalPlace2] = taxDR.TaxDecimalPlace2;
				Row[enumColumnNames.TaxDecimalPlace3] = taxDR.TaxDecimalPlace3;
				Row[enumColumnNames.Tax2IncludesTax1] = taxDR.Tax2IncludesTax1;
				Row[enumColumnNames.Tax3IncludesTax1] = taxDR.Tax3IncludesTax1;
				Row[enumColumnNames.Tax3IncludesTax2] = taxDR.Tax3IncludesTax2;
				SetNewCalculator();
				}
			}

		/// <summary>
		/// Throws when stockDS is null. If the set holds a ReceivableStock table, the first row
		/// whose ReceivableAccount equals receivableAccountDR.Oid becomes the client-specific
		/// record; later matches are ignored. receivableAccountDR is dereferenced while scanning
		/// that table and again for non-misc stock.
		/// </summary>
		public void SetStock(DataSet stockDS, ReceivableAccountDR receivableAccountDR, NationalStockDR nationalStockDR, bool convertToUpperCase)
			{
			if (stockDS == null)
				{
				throw new Exception("Stock Code Not Entered");
				}
			StockDR stockDR = new StockDR(stockDS);
			ReceivableStockDR receivableStockDR = null;
			if (stockDS.Tables.Contains(enumTableNames.ReceivableStock.ToString()))
				{
				foreach (DataRow dr in stockDS.Tables[enumTableNames.ReceivableStock.ToString()].Rows)
					{
					ReceivableStockDR rsDR = new ReceivableStockDR(dr);
					if (rsDR.ReceivableAccount == receivableAccountDR.Oid)
						{
						receivableStockDR = rsDR;
						break;
						}
					}
				}

			// Copies the stock id and display fields into the line's own columns, so the line
			// shows them without a lookup.
			if (stockDR != null)
				{
				Row[enumColumnNames.Stock] = stockDR.Oid;
				Row[enumColumnNames.StockCode] = stockDR.Code;
				Row[enumColumnNames.StockBrand] = stockDR.Brand;
				Row[enumColumnNames.StockDescriptionLineOne] = stockDR.DescriptionLineOne;
				Row[enumColumnNames.StockUnitDescription] = stockDR.UnitDescription;
				Row[enumColumnNames.StockStockControl] = stockDR.StockControl;

				// Building this text can overwrite ClientNotes with the national stock
				// description, so after SetStock the line's ClientNotes may differ from what it
				// held before the call.
				Row[enumColumnNames.StockCodeDescriptionAndClientNotes] = this.GetStockCodeDescriptionAndClientNotes(stockDR, receivableStockDR, receivableAccountDR, nationalStockDR, convertToUpperCase);
				// With no matching receivable stock row, ReceivableStockClientCode keeps its
				// earlier value rather than being cleared.
				if (receivableStockDR != null)
					{
					Row[enumColumnNames.ReceivableStockClientCode] = receivableStockDR.ClientCode;
					}
				}
			}

		/// <summary>
		/// Uses the stored DiscountedPrice, so call it after the pricing setters or SetTax;
		/// otherwise the margin comes from an earlier calculation.
		/// </summary>
		public void SetMargin()
			{
			decimal discountedSellPrice;
			decimal costPrice;
			discountedSellPrice = this.DiscountedPrice;
			costPrice = this.CostPriceMarginReport;
			this.Margin = HelperMath.Margin(discountedSellPrice, costPrice);
			}

		/// <summary>
		/// Builds the line text shown for the stock. For misc stock it is just notes or a
		/// description. For other stock it is the code, then two spaces and the full description,
		/// then CRLF and ClientNotes when notes exist. The result can be upper-cased.
		/// </summary>
		public string GetStockCodeDescriptionAndClientNotes(StockDR stockDR, ReceivableStockDR receivableStockDR, ReceivableAccountDR receivableAccountDR, NationalStockDR nationalStockDR, bool convertToUpperCase)
			{
			string output = "";

			// A side effect: when national stock is given, its client-document description
			// replaces this line's ClientNotes, even if that description is empty.
			if (nationalStockDR != null)
				{
				this.ClientNotes = nationalStockDR.DescriptionForCLientDocuments;
				}

			// Misc stock has no code prefix. Its client notes, when present, replace the full
			// description rather than following it.
			if (stockDR.IsMiscStock)
				{
				if (string.IsNullOrEmpty(this.ClientNotes))
					{
					output = stockDR.FullDescription;
					}
				else
					{
					output = this.ClientNotes;
					}
				}
			else
				{
				string code = stockDR.Code;
				// The Powerbase code is used only when the account asks for that format and the
				// stock actually has one; otherwise the normal code stays.
				if (receivableAccountDR.StockCodeFormat == enumReceivableAccountStockCodeFormat.Powerbase
					  && !string.IsNullOrEmpty(stockDR.PowerbaseCode))
					{
					code = stockDR.PowerbaseCode;
					}

				// Appends the client's own code in brackets through HelperString.AddWithSpace, for
				// example code ABC with client code X1 joined as ABC and (X1).
				if (receivableStockDR != null)
					{
					code = HelperString.AddWithSpace(code, "(" + receivableStockDR.ClientCode + ")");
					}

				// With code "ABC", description "Widget" and notes "Blue", the result is "ABC
				// Widget\r\nBlue"; with no notes, it is "ABC  Widget".
				if (string.IsNullOrEmpty(this.ClientNotes))
					{
					output = code + "  " + stockDR.FullDescription;
					}
				else
					{
					output = code + "  " + stockDR.FullDescription + "\r\n" + this.ClientNotes;
					}
				}
			// The parameterless ToUpper follows the current culture's casing rules.
			if (convertToUpperCase)
				{
				return output.ToUpper();
				}
			return output;
			}

		/// <summary>
		/// Clears LastError, collects every failing check and then throws one Exception holding all
		/// of them. A line with both Stock and Tax at 0 reports both messages, joined by AddLine,
		/// in a single throw.
		/// </summary>
		public void CheckValidAndSetLastError()
			{
			this.LastError = "";
			if (this.Stock == 0)
				{
				this.LastError = HelperString.AddLine(this.LastError, "The Stock must be set");
				}

			if (this.Tax == 0)
				{
				this.LastError = HelperString.AddLine(this.LastError, "The Tax Code must be set");
				}

			if (this.LastError.Length > 0)
				{
				throw new Exception(this.LastError);
				}
			}

		/// <summary>
		/// Totals a quote's margin over every non-deleted line from the stored ExcludingTaxAmount
		/// and a cost per line, then passes both totals to HelperMath.Margin. The stored amounts
		/// must already be calculated, because wrapping a row does not recalculate them.
		/// </summary>
		public static decimal GetMarginFromLinesTable(DataTable lineTable)
			{
			decimal excTaxAmount = 0;
			decimal costAmount = 0;

			foreach (DataRow dr in lineTable.Rows)
				{
				// Deleted rows are skipped because reading current values from a Deleted DataRow
				// throws DeletedRowInaccessibleException; this also keeps removed lines out of the
				// totals.
				if (dr.RowState == DataRowState.Deleted)
					{
					continue;
					}
				SalesQuoteLineDR salesQuoteLineDR = new SalesQuoteLineDR(dr);
				excTaxAmount += salesQuoteLineDR.ExcludingTaxAmount;
				// A zero margin-report cost falls back to the discounted sell price as cost. For
				// example, quantity 2 at discounted price 20 adds 40 to the cost.
				if (salesQuoteLineDR.CostPriceMarginReport == 0)
					{
					// Just use the sell price if we don't have anything better.
					costAmount += (salesQuoteLineDR.DiscountedPrice * salesQuoteLineDR.Quantity);
					}
				else
					{
					costAmount += salesQuoteLineDR.CostPriceMarginReport * salesQuoteLineDR.Quantity;
					}
				}

			// Example: line A has excluding-tax 100, cost 6 and quantity 10, giving cost 60; line
			// B falls back to cost 40 with excluding-tax 40. Margin then gets 140 and 100.
			return HelperMath.Margin(excTaxAmount, costAmount);
			}

		#endregion

		#region Data
		/// <summary>
		/// Lists only database columns. The tax, stock display and amount columns added by
		/// AddNonDBColumnsToTable are absent, so anything built only from these definitions lacks
		/// them.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn(enumColumnNames.ClientNotes,System.Data.SqlDbType.VarChar, 254),
				new VeldazoDBColumn(enumColumnNames.CostPriceMarginReport,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.DiscountPercent,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.InternalNotes,System.Data.SqlDbType.VarChar, 254),
				new VeldazoDBColumn(enumColumnNames.LineType,System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn(enumColumnNames.OID,System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn(enumColumnNames.OptimisticLockField,System.Data.SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn(enumColumnNames.Price,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.PricingReference,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.Quantity,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.SalesQuote,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.SortOrder,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.Stock,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.SupplierOverridePrice,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.SupplierOverrideDiscountPercent,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.SupplierContractRef,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.SupplierPayableAccount,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.SupplierRebate,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.Tax,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.SectionHeaderForQuote,System.Data.SqlDbType.VarChar, 254),
				new VeldazoDBColumn(enumColumnNames.AdditionalNotes,System.Data.SqlDbType.VarChar, 254),
				new VeldazoDBColumn(enumColumnNames.ReferencePrice,System.Data.SqlDbType.Decimal, 0, false),
				new VeldazoDBColumn(enumColumnNames.OverrideUnitDescription,System.Data.SqlDbType.VarChar, 70),
				new VeldazoDBColumn(enumColumnNames.Truck,System.Data.SqlDbType.Int),
			};
		#endregion
		}

	/// <summary>
	/// Holds one attachment row, linking a quote id to a stored path string; this class neither
	/// reads nor checks the file itself.
	/// </summary>
	public class SalesQuoteFileAttachmentDR:VeldazoDR 
		{
		#region BaseClassRequirements
		public SalesQuoteFileAttachmentDR(DataRow row)
			{
			this.Row = row;
			}

		public static void AddNonDBColumnsToTable(DataTable table)
			{
			}
		public override VeldazoDBColumn[] GetColumnDefinitions
			{
			get
				{
				return SalesQuoteFileAttachmentDR.DBColumnDefinitions;
				}
			}
		#endregion
		
		#region PropertiesFromSchema
		public int SalesQuote
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.SalesQuote]);
				}
			set
				{
				Row[enumColumnNames.SalesQuote] = value;
				}
			}

		public int Oid
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.OID]);
				}
			}

		/// <summary>
		/// Direct unboxing cast as in the header: the cell must hold a boxed int, or the cast
		/// throws.
		/// </summary>
		public int OptimisticLockField
			{
			get
				{
				return (int)Row[enumColumnNames.OptimisticLockField];
				}
			}

		public string PathAndFilename
			{
			get
				{
				return HelperObject.ObjectToString(Row[enumColumnNames.PathAndFilename]);
				}
			set
				{
				Row[enumColumnNames.PathAndFilename] = value;
				}
			}

		#endregion
		
		#region ExtendedProperties
		#endregion
		
		#region Data
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn(enumColumnNames.SalesQuote,System.Data.SqlDbType.Int),
				new VeldazoDBColumn(enumColumnNames.OID,System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn(enumColumnNames.OptimisticLockField,System.Data.SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn(enumColumnNames.PathAndFilename,System.Data.SqlDbType.VarChar, 255),
			};
		#endregion
		}

	/// <summary>
	/// Wraps a row that exposes only its OID. It has no DataSet constructor and no
	/// AddNonDBColumnsToTable, and ConstructDataSet does not create a table for it.
	/// </summary>
	public class ScannedDocumentDR:VeldazoDR 
		{
		#region BaseClassRequirements
		public ScannedDocumentDR(DataRow row)
			{
			this.Row = row;
			}

		public override VeldazoDBColumn[] GetColumnDefinitions
			{
			get
				{
				return ScannedDocumentDR.DBColumnDefinitions;
				}
			}
		#endregion
		
		#region PropertiesFromSchema
		public int Oid
			{
			get
				{
				return HelperObject.ObjectToInt(Row[enumColumnNames.OID]);
				}
			}

		#endregion
		
		#region ExtendedProperties
		#endregion
		
		#region Data
		/// <summary>
		/// Its single definition is OID. Unlike the OID entries in the other three arrays, it
		/// passes false as the final argument.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn(enumColumnNames.OID,System.Data.SqlDbType.Int, 0, false, false),
			};
		#endregion
		}
	}
