/*
 * Wraps one DataRow of a receivable account and exposes its invoicing, packing slip, payment,
 * export, accounting-code and contract-group settings as typed properties over the columns in
 * DBColumnDefinitions. Getters convert the raw cell through HelperObject, and where the column is
 * declared with an enum type they cast the result to that enum. Setters write straight into Row,
 * so every read reflects the row as it currently stands. GetInvoiceDueDate reads PaymentTerms from
 * the row and derives a due date from an invoice date. GetColumnDefinitions returns the shared
 * static layout to the base class.
 */
using System;
using System.Data;

namespace Veldazo
{
	#region Class ReceivableAccountDR Definition

	public class ReceivableAccountDR : VeldazoDR
	{
		#region DBColumnDefinitions

		/// <summary>
		/// Static and shared by all instances. Entries that carry an enum type pair an Int column
		/// with the enum its property casts to. Properties look columns up by name, so the order
		/// here does not have to follow the order of the properties below.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
					{
						new VeldazoDBColumn("OID",SqlDbType.Int,0,false,false),
						new VeldazoDBColumn("BillToReceivableAccount",SqlDbType.Int),
						new VeldazoDBColumn("CashSaleAccount",SqlDbType.Bit),
						new VeldazoDBColumn("InvoiceContactPoint",SqlDbType.Int),
						new VeldazoDBColumn("InvoiceCreateTime",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountInvoiceCreateTime)),
						new VeldazoDBColumn("InvoiceDeliverTime",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountInvoiceDeliverTime)),
						new VeldazoDBColumn("NoMarginCheck",SqlDbType.Bit),
						new VeldazoDBColumn("OverrideInvoiceWatermarkPathAndFilename",SqlDbType.VarChar,255),
						new VeldazoDBColumn("OverrideMarginThreshold",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("OverridePackingSlipWatermarkPathAndFilename",SqlDbType.VarChar,255),
						new VeldazoDBColumn("SuppressBranchDetailsOnPackingSlip",SqlDbType.Bit),
						new VeldazoDBColumn("PackingSlipFormat",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountPackingSlipFormat)),
						new VeldazoDBColumn("PackingSlipTime",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountPackingSlipTime)),
						new VeldazoDBColumn("PaymentTerms",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountPaymentTerms)),
						new VeldazoDBColumn("PricePercentToAdd",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("DefaultDiscountPercent",SqlDbType.Decimal,0,false),
						new VeldazoDBColumn("RecNum",SqlDbType.Int),
						new VeldazoDBColumn("SalesOrderReferenceRequired",SqlDbType.Bit),
						new VeldazoDBColumn("SalesOrderTakenByRequired",SqlDbType.Bit),
						new VeldazoDBColumn("HasUniqueClientOrderNo",SqlDbType.Bit),
						new VeldazoDBColumn("StockCodeFormat",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountStockCodeFormat)),
						new VeldazoDBColumn("TradeInvoiceFooterMessage",SqlDbType.VarChar,2000),
						new VeldazoDBColumn("TradeLastInvoiceNo",SqlDbType.Int,0,false,false,false,null),
						new VeldazoDBColumn("TradeStatementFooterMessage",SqlDbType.VarChar,2000),
						new VeldazoDBColumn("TradeTax",SqlDbType.Int),
						new VeldazoDBColumn("TradeTopCount",SqlDbType.Int,0,false),
						new VeldazoDBColumn("TradeCompanyName",SqlDbType.VarChar,255),
						new VeldazoDBColumn("AdjustDiscountIfPossible",SqlDbType.Bit),
						new VeldazoDBColumn("DoNotExportToCreditWorks",SqlDbType.Bit),
						new VeldazoDBColumn("ReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("SecondaryReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("ThirdReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("FourthReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("FifthReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("SixthReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("SeventhReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("EighthReceivableContractGroup",SqlDbType.Int),
						new VeldazoDBColumn("ExportFileFormat",SqlDbType.Int,0,false,false,true,typeof(enumReceivableAccountExportFileFormat)),
						new VeldazoDBColumn("ExportBoughtStockOnly",SqlDbType.Bit),
						new VeldazoDBColumn("MyobCardID",SqlDbType.VarChar,70),
						new VeldazoDBColumn("MyobGSTCode",SqlDbType.VarChar,70),
						new VeldazoDBColumn("MyobIncomeGLCode",SqlDbType.VarChar,70),
						new VeldazoDBColumn("MyobExpenseGLCode",SqlDbType.VarChar,70),
						new VeldazoDBColumn("MyobMiscStockCode",SqlDbType.VarChar,70),
						new VeldazoDBColumn("XeroExpenseGLCode",SqlDbType.VarChar,70),
						new VeldazoDBColumn("ChargeFAF",SqlDbType.Bit),
						new VeldazoDBColumn("SalesOrderOrderedByRequired",SqlDbType.Bit),
						new VeldazoDBColumn("CreateOneEmailPerInvoice",SqlDbType.Bit),
						new VeldazoDBColumn("AttachPDFtoEmailedInvoice",SqlDbType.Bit),
						new VeldazoDBColumn("AttachCSVtoEmailedInvoice",SqlDbType.Bit),
						new VeldazoDBColumn("TradeQuoteFooterMessage",SqlDbType.VarChar,2000),
						new VeldazoDBColumn("PickListContactPoint",SqlDbType.Int),
						new VeldazoDBColumn("PriceFileUseSecondaryStockGroup",SqlDbType.Bit),
						new VeldazoDBColumn("PackingSlipCreationEmailContactPoint",SqlDbType.Int),
						new VeldazoDBColumn("PackingSlipCreationSendOnSalesOrderSave",SqlDbType.Bit,0,false),
						new VeldazoDBColumn("PackingSlipCreationSendOnReceiveGoodsIn",SqlDbType.Bit,0,false)
					};
		#endregion DBColumnDefinitions
		#region Constructors/Destructors

		/// <summary>
		/// Binds to a row the caller already owns, and every property reads and writes it directly.
		/// </summary>
		public ReceivableAccountDR(DataRow row) : base()
		{
			Row = row;
		}


		#region DataSet Constructors

		/// <summary>
		/// Passes the DataSet to the base class, and what Row refers to afterwards is settled
		/// there; the DataTable overload below does the same.
		/// </summary>
		public ReceivableAccountDR(DataSet ds) : base(ds)
		{
		}

		public ReceivableAccountDR(DataTable dt) : base(dt)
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
		/// Derives the due date from the invoice date and the current PaymentTerms. myDate starts
		/// as the input, so any term not tested below returns the date unchanged. The checks are
		/// separate ifs, but each compares against a different term, so at most one branch changes
		/// the result.
		/// </summary>
		public DateTime GetInvoiceDueDate(DateTime date)
		{
			DateTime myDate;
			myDate = date;

			// last day of next month
			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.EOM)
			{
				// Moving to the 1st, adding two months and stepping back one day gives the last
				// day of the following month, whatever its length. For example, 15 January becomes
				// 1 January, then 1 March, then the last day of February (28th or 29th). The new
				// DateTime drops the time of day.
				myDate = new DateTime(date.Year,date.Month,1);
				myDate = myDate.AddMonths(2);
				myDate = myDate.AddDays(-1);// This is required as the 1st day of the muonth lies in the given month.
			}

			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.COD)
			{
				// Same steps with one month instead of two, giving the last day of the invoice
				// month: 15 March becomes 1 March, then 1 April, then 31 March.
				myDate = new DateTime(date.Year, date.Month, 1);
				myDate = myDate.AddMonths(1);
				myDate = myDate.AddDays(-1);// This is required as the 1st day of the month lies in the given month.
			}

			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.S28)
			{
				// Adds seven days, keeps the time of day and rolls across month ends, so 28 May
				// gives 4 June.
				myDate = date.AddDays(7);
			}

			// 20th day of next month
			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.S15)
			{
				// Day 20 exists in every month, so this constructor cannot throw, and AddMonths
				// keeps the 20th. For example, 5 December becomes 20 December, then 20 January of
				// the next year. An invoice dated after the 20th also lands on the 20th of the
				// next month, so 25 June gives 20 July.
				myDate = new DateTime(date.Year, date.Month, 20);
				myDate = myDate.AddMonths(1);
			}

			// 20th day of month after next month
			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.S45)
			{
				// Works as S15 does but two months ahead, so 5 December gives 20 February of the
				// next year.
				myDate = new DateTime(date.Year, date.Month, 20);
				myDate = myDate.AddMonths(2);
			}

			if (this.PaymentTerms == enumReceivableAccountPaymentTerms.CWD)
			{
				// Gives the same result as the starting value, including the time of day.
				myDate = date; // no date adjustment, due for payment immediately!
			}
			return myDate;
		}
		
		#endregion Public Methods
		#region Public Properties

		public int BillToReceivableAccount
		{
			get
			{
				return HelperObject.ObjectToInt(Row["BillToReceivableAccount"]);
			}
			set
			{
				Row["BillToReceivableAccount"] = value;
			}
		} 


		/// <summary>
		/// Stored and returned as a plain flag, and nothing in this class changes other settings
		/// when it is set.
		/// </summary>
		public bool CashSaleAccount
		{
			get
			{
				return HelperObject.ObjectToBool(Row["CashSaleAccount"]);
			}
			set
			{
				Row["CashSaleAccount"] = value;
			}
		} 


		/// <summary>
		/// One of eight contract-group ints, running from ReceivableContractGroup through
		/// EighthReceivableContractGroup. Each is an independent column read and written the same
		/// way, and nothing here enforces an order or uniqueness among them.
		/// </summary>
		public int FourthReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["FourthReceivableContractGroup"]);
			}
			set
			{
				Row["FourthReceivableContractGroup"] = value;
			}
		}


		public int InvoiceContactPoint
		{
			get
			{
				return HelperObject.ObjectToInt(Row["InvoiceContactPoint"]);
			}
			set
			{
				Row["InvoiceContactPoint"] = value;
			}
		}
	
	

		/// <summary>
		/// Enum properties write the enum value into the cell and read it back as an int cast to
		/// the enum. A C# enum cast accepts any integer, so a stored value with no named member
		/// comes back as an unnamed enum value instead of failing.
		/// </summary>
		public enumReceivableAccountInvoiceCreateTime InvoiceCreateTime
		{
			get
			{
				return (enumReceivableAccountInvoiceCreateTime)HelperObject.ObjectToInt(Row["InvoiceCreateTime"]);
			}
			set
			{
				Row["InvoiceCreateTime"] = value;
			}
		}
	
	

		public enumReceivableAccountInvoiceDeliverTime InvoiceDeliverTime
		{
			get
			{
				return (enumReceivableAccountInvoiceDeliverTime)HelperObject.ObjectToInt(Row["InvoiceDeliverTime"]);
			}
			set
			{
				Row["InvoiceDeliverTime"] = value;
			}
		}


		public bool NoMarginCheck
		{
			get
			{
				return HelperObject.ObjectToBool(Row["NoMarginCheck"]);
			}
			set
			{
				Row["NoMarginCheck"] = value;
			}
		} 
	
		/// <summary>
		/// Read-only here; OID appears in DBColumnDefinitions, but this class offers no setter for
		/// it.
		/// </summary>
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}
	
		
		public string OverrideInvoiceWatermarkPathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["OverrideInvoiceWatermarkPathAndFilename"]);
			}
			set
			{
				Row["OverrideInvoiceWatermarkPathAndFilename"] = value;
			}
		}
	
		/// <summary>
		/// Decimal read and write with no range check, and the same holds for PricePercentToAdd and
		/// DefaultDiscountPercent, so negative or very large values pass straight through.
		/// </summary>
		public decimal OverrideMarginThreshold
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
	

		public string OverridePackingSlipWatermarkPathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["OverridePackingSlipWatermarkPathAndFilename"]);
			}
			set
			{
				Row["OverridePackingSlipWatermarkPathAndFilename"] = value;
			}
		}
	

		public  enumReceivableAccountPackingSlipFormat  PackingSlipFormat
		{
			get
			{
				return (enumReceivableAccountPackingSlipFormat)HelperObject.ObjectToInt(Row["PackingSlipFormat"]);
			}
			set
			{
				Row["PackingSlipFormat"] = value;
			}
		}

		public  enumReceivableAccountPackingSlipTime  PackingSlipTime
		{
			get
			{
				return (enumReceivableAccountPackingSlipTime)HelperObject.ObjectToInt(Row["PackingSlipTime"]);
			}
			set
			{
				Row["PackingSlipTime"] = value;
			}
		}
	

		/// <summary>
		/// GetInvoiceDueDate reads this property again for each term it tests, so a change to the
		/// row shows up in the next due date it computes.
		/// </summary>
		public  enumReceivableAccountPaymentTerms  PaymentTerms
		{
			get
			{
				return (enumReceivableAccountPaymentTerms)HelperObject.ObjectToInt(Row["PaymentTerms"]);
			}
			set
			{
				Row["PaymentTerms"] = value;
			}
		}
	

		public decimal PricePercentToAdd
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["PricePercentToAdd"]);
			}
			set
			{
				Row["PricePercentToAdd"] = value;
			}
		} 
	

		

		public decimal DefaultDiscountPercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["DefaultDiscountPercent"]);
			}
			set
			{
				Row["DefaultDiscountPercent"] = value;
			}
		} 
	

		public int ReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["ReceivableContractGroup"]);
			}
			set
			{
				Row["ReceivableContractGroup"] = value;
			}
		}
	

		public int RecNum
		{
			get
			{
				return HelperObject.ObjectToInt(Row["RecNum"]);
			}
			set
			{
				Row["RecNum"] = value;
			}
		} 


		/// <summary>
		/// This class only stores the flag and applies no check of its own, as with
		/// SalesOrderTakenByRequired and SalesOrderOrderedByRequired.
		/// </summary>
		public bool SalesOrderReferenceRequired
		{
			get
			{
				return HelperObject.ObjectToBool(Row["SalesOrderReferenceRequired"]);
			}
			set
			{
				Row["SalesOrderReferenceRequired"] = value;
			}
		} 
	

		public bool SalesOrderTakenByRequired
		{
			get
			{
				return HelperObject.ObjectToBool(Row["SalesOrderTakenByRequired"]);
			}
			set
			{
				Row["SalesOrderTakenByRequired"] = value;
			}
		} 
	
	

		
		public bool HasUniqueClientOrderNo
		{
			get
			{
				return HelperObject.ObjectToBool(Row["HasUniqueClientOrderNo"]);
			}
			set
			{
				Row["HasUniqueClientOrderNo"] = value;
			}
		} 
	

		public int SecondaryReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["SecondaryReceivableContractGroup"]);
			}
			set
			{
				Row["SecondaryReceivableContractGroup"] = value;
			}
		}
	

		/// <summary>
		/// Like the other enum properties, the getter casts whatever integer the row holds, and
		/// ExportFileFormat below works the same way.
		/// </summary>
		public  enumReceivableAccountStockCodeFormat  StockCodeFormat
		{
			get
			{
				return (enumReceivableAccountStockCodeFormat)HelperObject.ObjectToInt(Row["StockCodeFormat"]);
			}
			set
			{
				Row["StockCodeFormat"] = value;
			}
		}
	

		public int ThirdReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["ThirdReceivableContractGroup"]);
			}
			set
			{
				Row["ThirdReceivableContractGroup"] = value;
			}
		}
	
		/// <summary>
		/// The definition sizes this column at 2000 characters, like the statement and quote
		/// footers, but the setter itself does no length check.
		/// </summary>
		public string TradeInvoiceFooterMessage
		{
			get
			{
				return HelperObject.ObjectToString(Row["TradeInvoiceFooterMessage"]);
			}
			set
			{
				Row["TradeInvoiceFooterMessage"] = value;
			}
		}
	
		/// <summary>
		/// Plain read and write of the stored number; nothing in this class advances it.
		/// </summary>
		public int TradeLastInvoiceNo
		{
			get
			{
				return HelperObject.ObjectToInt(Row["TradeLastInvoiceNo"]);
			}
			set
			{
				Row["TradeLastInvoiceNo"] = value;
			}
		} 
	

		public string TradeStatementFooterMessage
		{
			get
			{
				return HelperObject.ObjectToString(Row["TradeStatementFooterMessage"]);
			}
			set
			{
				Row["TradeStatementFooterMessage"] = value;
			}
		}
	

		public int TradeTax
		{
			get
			{
				return HelperObject.ObjectToInt(Row["TradeTax"]);
			}
			set
			{
				Row["TradeTax"] = value;
			}
		} 
	

		public int TradeTopCount
		{
			get
			{
				return HelperObject.ObjectToInt(Row["TradeTopCount"]);
			}
			set
			{
				Row["TradeTopCount"] = value;
			}
		}
	
		public string TradeCompanyName
		{
			get
			{
				return HelperObject.ObjectToString(Row["TradeCompanyName"]);
			}
			set
			{
				Row["TradeCompanyName"] = value;
			}
		} 
	


		public bool SuppressBranchDetailsOnPackingSlip
		{
			get
			{
				return HelperObject.ObjectToBool(Row["SuppressBranchDetailsOnPackingSlip"]);
			}
			set
			{
				Row["SuppressBranchDetailsOnPackingSlip"] = value;
			}
		} 
	

		public bool AdjustDiscountIfPossible
		{
			get
			{
				return HelperObject.ObjectToBool(Row["AdjustDiscountIfPossible"]);
			}
			set
			{
				Row["AdjustDiscountIfPossible"] = value;
			}
		} 
	

		public bool DoNotExportToCreditWorks
		{
			get
			{
				return HelperObject.ObjectToBool(Row["DoNotExportToCreditWorks"]);
			}
			set
			{
				Row["DoNotExportToCreditWorks"] = value;
			}
		} 
	

		public int FifthReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["FifthReceivableContractGroup"]);
			}
			set
			{
				Row["FifthReceivableContractGroup"] = value;
			}
		}
	

		public int SixthReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["SixthReceivableContractGroup"]);
			}
			set
			{
				Row["SixthReceivableContractGroup"] = value;
			}
		}
	

		public int SeventhReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["SeventhReceivableContractGroup"]);
			}
			set
			{
				Row["SeventhReceivableContractGroup"] = value;
			}
		}
	

		public int EighthReceivableContractGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["EighthReceivableContractGroup"]);
			}
			set
			{
				Row["EighthReceivableContractGroup"] = value;
			}
		}
	

		public  enumReceivableAccountExportFileFormat  ExportFileFormat
		{
			get
			{
				return (enumReceivableAccountExportFileFormat)HelperObject.ObjectToInt(Row["ExportFileFormat"]);
			}
			set
			{
				Row["ExportFileFormat"] = value;
			}
		}
	

		public bool ExportBoughtStockOnly
		{
			get
			{
				return HelperObject.ObjectToBool(Row["ExportBoughtStockOnly"]);
			}
			set
			{
				Row["ExportBoughtStockOnly"] = value;
			}
		} 
	

		/// <summary>
		/// The Myob and Xero code properties are plain strings sized at 70 in the definitions, and
		/// their setters do no length or format check.
		/// </summary>
		public string MyobCardID
		{
			get
			{
				return HelperObject.ObjectToString(Row["MyobCardID"]);
			}
			set
			{
				Row["MyobCardID"] = value;
			}
		}
	

		public string MyobGSTCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["MyobGSTCode"]);
			}
			set
			{
				Row["MyobGSTCode"] = value;
			}
		}
	

		public string MyobIncomeGLCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["MyobIncomeGLCode"]);
			}
			set
			{
				Row["MyobIncomeGLCode"] = value;
			}
		}
	

		public string MyobExpenseGLCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["MyobExpenseGLCode"]);
			}
			set
			{
				Row["MyobExpenseGLCode"] = value;
			}
		}
	

		public string MyobMiscStockCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["MyobMiscStockCode"]);
			}
			set
			{
				Row["MyobMiscStockCode"] = value;
			}
		}
	

		public string XeroExpenseGLCode
		{
			get
			{
				return HelperObject.ObjectToString(Row["XeroExpenseGLCode"]);
			}
			set
			{
				Row["XeroExpenseGLCode"] = value;
			}
		}
	

		public bool ChargeFAF
		{
			get
			{
				return HelperObject.ObjectToBool(Row["ChargeFAF"]);
			}
			set
			{
				Row["ChargeFAF"] = value;
			}
		} 
	

		public bool SalesOrderOrderedByRequired
		{
			get
			{
				return HelperObject.ObjectToBool(Row["SalesOrderOrderedByRequired"]);
			}
			set
			{
				Row["SalesOrderOrderedByRequired"] = value;
			}
		} 
	

		public bool CreateOneEmailPerInvoice
		{
			get
			{
				return HelperObject.ObjectToBool(Row["CreateOneEmailPerInvoice"]);
			}
			set
			{
				Row["CreateOneEmailPerInvoice"] = value;
			}
		} 
	

		/// <summary>
		/// The PDF and CSV attachment flags are separate columns, and nothing here makes them
		/// exclusive, so both may be true together.
		/// </summary>
		public bool AttachPDFtoEmailedInvoice
		{
			get
			{
				return HelperObject.ObjectToBool(Row["AttachPDFtoEmailedInvoice"]);
			}
			set
			{
				Row["AttachPDFtoEmailedInvoice"] = value;
			}
		} 
	

		public bool AttachCSVtoEmailedInvoice
		{
			get
			{
				return HelperObject.ObjectToBool(Row["AttachCSVtoEmailedInvoice"]);
			}
			set
			{
				Row["AttachCSVtoEmailedInvoice"] = value;
			}
		} 
	

		public string TradeQuoteFooterMessage
		{
			get
			{
				return HelperObject.ObjectToString(Row["TradeQuoteFooterMessage"]);
			}
			set
			{
				Row["TradeQuoteFooterMessage"] = value;
			}
		}
	

		/// <summary>
		/// Stored as an int in the same way as InvoiceContactPoint and
		/// PackingSlipCreationEmailContactPoint; the class only keeps the number.
		/// </summary>
		public int PickListContactPoint
		{
			get
			{
				return HelperObject.ObjectToInt(Row["PickListContactPoint"]);
			}
			set
			{
				Row["PickListContactPoint"] = value;
			}
		}
	

		public bool PriceFileUseSecondaryStockGroup
		{
			get
			{
				return HelperObject.ObjectToBool(Row["PriceFileUseSecondaryStockGroup"]);
			}
			set
			{
				Row["PriceFileUseSecondaryStockGroup"] = value;
			}
		} 
	

		public int PackingSlipCreationEmailContactPoint
		{
			get
			{
				return HelperObject.ObjectToInt(Row["PackingSlipCreationEmailContactPoint"]);
			}
			set
			{
				Row["PackingSlipCreationEmailContactPoint"] = value;
			}
		}
	

		public bool PackingSlipCreationSendOnSalesOrderSave
		{
			get
			{
				return HelperObject.ObjectToBool(Row["PackingSlipCreationSendOnSalesOrderSave"]);
			}
			set
			{
				Row["PackingSlipCreationSendOnSalesOrderSave"] = value;
			}
		} 
	

		public bool PackingSlipCreationSendOnReceiveGoodsIn
		{
			get
			{
				return HelperObject.ObjectToBool(Row["PackingSlipCreationSendOnReceiveGoodsIn"]);
			}
			set
			{
				Row["PackingSlipCreationSendOnReceiveGoodsIn"] = value;
			}
		} 


		#endregion Public Properties
	}
	#endregion Class ReceivableAccountDR Definition
}
