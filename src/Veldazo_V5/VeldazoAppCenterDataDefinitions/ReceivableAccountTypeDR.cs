/*
 * Wraps one DataRow of a receivable account type and exposes transaction-type ints, watermark file
 * paths and a margin threshold over the columns in DBColumnDefinitions. Two more read-only
 * strings, AccountTypeCode and AccountTypeDescription, come from columns that
 * AddNonDBColumnsToTable adds and that are absent from the declared layout. The only constructor
 * takes an existing DataRow, so the caller must supply a row whose table already has every column
 * the properties use.
 */
using System;
using System.Data;

namespace Veldazo
{
	#region Class ReceivableAccountTypeDR Definition

	public class ReceivableAccountTypeDR : VeldazoDR
	{
		#region DBColumnDefinitions

		/// <summary>
		/// Static array shared by all instances and returned unchanged by GetColumnDefinitions.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
						new VeldazoDBColumn("CreditAccountTransactionType",SqlDbType.Int),
						new VeldazoDBColumn("InvoiceAccountTransactionType",SqlDbType.Int),
						new VeldazoDBColumn("InvoiceWatermarkPathAndFilename",SqlDbType.VarChar,255),
						new VeldazoDBColumn("JournalAccountTransactionType",SqlDbType.Int),
						new VeldazoDBColumn("OID",SqlDbType.Int,0,false,false),
						new VeldazoDBColumn("OverrideMarginThreshold",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("PackingSlipWatermarkPathAndFilename",SqlDbType.VarChar,255),
						new VeldazoDBColumn("SalesQuoteWatermarkPathAndFilename",SqlDbType.VarChar,255)

					};
		#endregion DBColumnDefinitions
		#region Constructors/Destructors

		public ReceivableAccountTypeDR(DataRow row) : base()
		{
			Row = row;
		}


		#endregion Constructors/Destructors

		/// <summary>
		/// Adds the two string columns read by AccountTypeCode and AccountTypeDescription, without
		/// which those getters throw on the column lookup. Running it again on the same table
		/// throws DuplicateNameException.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("AccountTypeCode",typeof(System.String)));
			table.Columns.Add(new DataColumn("AccountTypeDescription",typeof(System.String)));
		}

		public  override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		#region Public Properties

		public int CreditAccountTransactionType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["CreditAccountTransactionType"]);
			}
			set
			{
				Row["CreditAccountTransactionType"] = value;
			}
		}
	


		public int InvoiceAccountTransactionType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["InvoiceAccountTransactionType"]);
			}
			set
			{
				Row["InvoiceAccountTransactionType"] = value;
			}
		} 
	

		public string InvoiceWatermarkPathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["InvoiceWatermarkPathAndFilename"]);
			}
			set
			{
				Row["InvoiceWatermarkPathAndFilename"] = value;
			}
		}
	

		public int JournalAccountTransactionType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["JournalAccountTransactionType"]);
			}
			set
			{
				Row["JournalAccountTransactionType"] = value;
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
		/// Decimal threshold held per account type. ReceivableAccountDR has an
		/// OverrideMarginThreshold column with the same name and type, but nothing in these classes
		/// links the two.
		/// </summary>
		public Decimal OverrideMarginThreshold
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["OverrideMarginThreshold"]);
			}
			set
			{
				Row["OverrideMarginThreshold"] = value;
			}
		}


		public string PackingSlipWatermarkPathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["PackingSlipWatermarkPathAndFilename"]);
			}
			set
			{
				Row["PackingSlipWatermarkPathAndFilename"] = value;
			}
		}


		public string SalesQuoteWatermarkPathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["SalesQuoteWatermarkPathAndFilename"]);
			}
			set
			{
				Row["SalesQuoteWatermarkPathAndFilename"] = value;
			}
		}


		/// <summary>
		/// Read-only, with its value supplied by whatever fills the non-DB column, and
		/// AccountTypeDescription below works the same way.
		/// </summary>
		public string AccountTypeCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["AccountTypeCode"]);
			}
		}
	

		public string AccountTypeDescription
		{
			get
			{
				return HelperObject.ObjectToString(Row["AccountTypeDescription"]);
			}
		}
	

		#endregion Public Properties

	}
	#endregion Class ReceivableAccountTypeDR Definition
}
