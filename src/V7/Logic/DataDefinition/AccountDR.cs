using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	///     Summary description for AccountDCR.
	/// Auto-Generated using BusinessRuleTool on 01/07/2008 at 10:53:43.
	/// Do Not Edit, Your changes will be overwritten.
	/// </summary>
	/// <remarks>Warning: This class descends from VeldazoDR.</remarks>
	public class AccountDR : VeldazoDR
	{
		/// <summary>
		///     Constructor for AccountDR
		/// </summary>
		/// <param name="row">DataRow</param>
		public AccountDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Constructor for DataTable
		/// </summary>
		/// <param name="dt">DataTable</param>
		public AccountDR(DataTable dt) : base(dt) {}

		/// <summary>
		/// Constructor for DataSet
		/// </summary>
		/// <param name="ds">DataSet</param>
		public AccountDR(DataSet ds) : base(ds) {}

		/// <summary>
		/// Column definitions for this row type
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// Database column definitions.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
		    new VeldazoDBColumn("AccumulationType", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("AccountAnalysisA", SqlDbType.Int),
			new VeldazoDBColumn("AccountAnalysisB", SqlDbType.Int),
			new VeldazoDBColumn("AccountInterestProfile", SqlDbType.Int),
			new VeldazoDBColumn("AccountType", SqlDbType.Int),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("AccountStopped", SqlDbType.Bit),

			new VeldazoDBColumn("ApprovedPaymentAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("AutoAllocateTransactions", SqlDbType.Bit),
			new VeldazoDBColumn("Balance", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("BalanceCurrent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("BalanceFuture", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("Channel", SqlDbType.Int),
			new VeldazoDBColumn("ClientAccountNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ClosedDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Company", SqlDbType.Int),
			new VeldazoDBColumn("CreditLimit", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("CreditRating", SqlDbType.Int),
			new VeldazoDBColumn("CreditRatingChangeDate", SqlDbType.DateTime),
			new VeldazoDBColumn("CreditRatingNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Currency", SqlDbType.Int),
			new VeldazoDBColumn("Dealer", SqlDbType.Int),
			new VeldazoDBColumn("Department", SqlDbType.Int),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("DirectCreditBankAccount", SqlDbType.Int),
			new VeldazoDBColumn("DirectCreditBankReference", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("DirectCreditContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("DirectDebitFrequency", SqlDbType.Int),
			new VeldazoDBColumn("DirectDebitNextAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("DirectDebitNextDate", SqlDbType.DateTime),
			new VeldazoDBColumn("DirectDebitStandardAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("DirectDebitStandardNextDate", SqlDbType.DateTime),
			new VeldazoDBColumn("DirectDebitSuspend", SqlDbType.Bit),
			new VeldazoDBColumn("DirectDebitBankAccount", SqlDbType.Int),
			new VeldazoDBColumn("DirectDebitBankReference", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("DirectDebitContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("DirectDebitStatementBalance", SqlDbType.Bit),
			new VeldazoDBColumn("DirectDebitStatementBalanceDiscount", SqlDbType.Decimal),
			new VeldazoDBColumn("ExpectedToCloseDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Industry", SqlDbType.Int),
			new VeldazoDBColumn("IntAccNum", SqlDbType.Int),
			new VeldazoDBColumn("InterestAccount", SqlDbType.Int),
			new VeldazoDBColumn("InterestAlwaysPostInterest", SqlDbType.Bit),
			new VeldazoDBColumn("InterestBankAccount", SqlDbType.Int),
			new VeldazoDBColumn("InterestFrequency", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("InterestLastDate", SqlDbType.DateTime),
			new VeldazoDBColumn("InterestNextDate", SqlDbType.DateTime),
			new VeldazoDBColumn("InterestOverrideCreditRate", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("InterestOverrideDebitRate", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("InterestPaymentAction", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 3000),
			new VeldazoDBColumn("LastAccountOverdueLetter", SqlDbType.Int),
			new VeldazoDBColumn("LastAccountOverdueLetterDate", SqlDbType.DateTime),
			new VeldazoDBColumn("LastCreditRating", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("LastPrimaryInitiatorTransactionAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("LastPrimaryInitiatorTransactionDate", SqlDbType.DateTime),
			new VeldazoDBColumn("LastSettlorTransactionAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("LastSettlorTransactionDate", SqlDbType.DateTime),
			new VeldazoDBColumn("MainEntity", SqlDbType.Int),
			new VeldazoDBColumn("ObligorRecoveryDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OpenedDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("OverdueCreditStaff", SqlDbType.Int),
			new VeldazoDBColumn("OverdueNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OverdueNextActionDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OverrideAccountActualAddressContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("PointBalance", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("PointSecondaryBalance", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("PrimaryCollateralType", SqlDbType.Int),
			new VeldazoDBColumn("Region", SqlDbType.Int),
			new VeldazoDBColumn("RemittanceAdviceNotes", SqlDbType.VarChar, 2048),
			new VeldazoDBColumn("RenewalAccount", SqlDbType.Bit),
			new VeldazoDBColumn("RepossessionDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Restructured", SqlDbType.Bit),
			new VeldazoDBColumn("SaleOfAssetDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Source", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("SpecificImpairedAllowance", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("StatementContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("StatementFrequency", SqlDbType.Int),
			new VeldazoDBColumn("StatementLastDate", SqlDbType.DateTime),
			new VeldazoDBColumn("StatementLastNo", SqlDbType.Int),
			new VeldazoDBColumn("StatementNextDate", SqlDbType.DateTime),
			new VeldazoDBColumn("StatementSubstituteOutstanding", SqlDbType.Bit),
			new VeldazoDBColumn("StatementTransactionCountSinceLastStatement", SqlDbType.Int),
			new VeldazoDBColumn("TerminationBalanceCurrent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("TerminationBalanceFuture", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("TerminationDate", SqlDbType.DateTime), 
			new VeldazoDBColumn("TerminationReason", SqlDbType.Int),
			new VeldazoDBColumn("TradingChain", SqlDbType.Int),
			new VeldazoDBColumn("UnderManagement", SqlDbType.Bit),
			new VeldazoDBColumn("ValueStatus", SqlDbType.Int),
            new VeldazoDBColumn("PointsType", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("PointsExpiryDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PointsPostedUpToDate", SqlDbType.DateTime),
            new VeldazoDBColumn("PointsInternalNotes", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("AccountImpairmentStatus", SqlDbType.Int,0,false),
			new VeldazoDBColumn("AccountOverdueStatus", SqlDbType.Int,0,false),
			new VeldazoDBColumn("MonthFuture", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("MonthThis", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month1", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month2", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month3", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month4", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month5", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Month6", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("UnallocatedFuture", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Unallocated", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("HistoryFlag", SqlDbType.VarChar, 15), 
			new VeldazoDBColumn("CreditCardNumber", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("CreditCardStatementBalance", SqlDbType.Bit),
			new VeldazoDBColumn("DateRewardAgreementSigned", SqlDbType.DateTime), 
		    new VeldazoDBColumn("PointStatementContactPoint", SqlDbType.Int), 
		    new VeldazoDBColumn("AccountStaff", SqlDbType.Int),
            new VeldazoDBColumn("ExternalRewardsMemberId", SqlDbType.VarChar)
		};

		#region Properties

		/// <summary>
		///     AccumulationType - would normally be a bool but for Interest Accumulation exclusion
		/// </summary>
		public enumAccumulationType AccumulationType
		{
			get { return (enumAccumulationType) HelperObject.ObjectToInt(Row["AccumulationType"]); }
			set { Row["AccumulationType"] = value; }
		}

		/// <summary>
		///     Free text
		/// </summary>
		public Int32 AccountAnalysisA
		{
			get { return (HelperObject.ObjectToInt(Row["AccountAnalysisA"])); }
			set { Row["AccountAnalysisA"] = value; }
		}

		/// <summary>
		///     Free text
		/// </summary>
		public Int32 AccountAnalysisB
		{
			get { return (HelperObject.ObjectToInt(Row["AccountAnalysisB"])); }
			set { Row["AccountAnalysisB"] = value; }
		}

		/// <summary>
		///     Account interest profile
		/// </summary>
		public Int32 AccountInterestProfile
		{
			get { return (HelperObject.ObjectToInt(Row["AccountInterestProfile"])); }
			set { Row["AccountInterestProfile"] = value; }
		}

		/// <summary>
		///     Account impairment status
		/// </summary>
		public enumAccountImpairmentStatus AccountImpairmentStatus
		{
			get { return (enumAccountImpairmentStatus) HelperObject.ObjectToInt(Row["AccountImpairmentStatus"]); }
			set { Row["AccountImpairmentStatus"] = value; }
		}

		/// <summary>
		///     Account overdue status
		/// </summary>
		public enumAccountOverdueStatus AccountOverdueStatus
		{
			get { return (enumAccountOverdueStatus) HelperObject.ObjectToInt(Row["AccountOverdueStatus"]); }
			set { Row["AccountOverdueStatus"] = value; }
		}

		/// <summary>
		///     Account type
		/// </summary>
		public Int32 AccountType
		{
			get { return (HelperObject.ObjectToInt(Row["AccountType"])); }
			set { Row["AccountType"] = value; }
		}

		public Boolean Active
		{
			get { return (HelperObject.ObjectToBool(Row["Active"])); }
			set { Row["Active"] = value; }
		}

		public Boolean AccountStopped
		{
			get { return (HelperObject.ObjectToBool(Row["AccountStopped"])); }
			set { Row["AccountStopped"] = value; }
		}

		/// <summary>
		///     Approved payment amount
		/// </summary>
		public Decimal ApprovedPaymentAmount
		{
			get { return (HelperObject.ObjectToDecimal(Row["ApprovedPaymentAmount"])); }
			set { Row["ApprovedPaymentAmount"] = value; }
		}

		/// <summary>
		///     Audit field
		/// </summary>
		public Int32 Audit
		{
			get { return (HelperObject.ObjectToInt(Row["Audit"])); }
			set { Row["Audit"] = value; }
		}

		/// <summary>
		///     AutoAllocateTransactions
		/// </summary>
		public Boolean AutoAllocateTransactions
		{
			get { return (HelperObject.ObjectToBool(Row["AutoAllocateTransactions"])); }
			set { Row["AutoAllocateTransactions"] = value; }
		}

		/// <summary>
		///     Account Balance
		/// </summary>
		public Decimal Balance
		{
			get { return (HelperObject.ObjectToDecimal(Row["Balance"])); }
			set { Row["Balance"] = value; }
		}

		/// <summary>
		///     Account Balance current
		/// </summary>
		public Decimal BalanceCurrent
		{
			get { return (HelperObject.ObjectToDecimal(Row["BalanceCurrent"])); }
			set { Row["BalanceCurrent"] = value; }
		}

		/// <summary>
		///     Account Balance future
		/// </summary>
		public Decimal BalanceFuture
		{
			get { return (HelperObject.ObjectToDecimal(Row["BalanceFuture"])); }
			set { Row["BalanceFuture"] = value; }
		}

		/// <summary>
		///     Branch
		/// </summary>
		public Int32 Branch
		{
			get { return (HelperObject.ObjectToInt(Row["Branch"])); }
			set { Row["Branch"] = value; }
		}

		/// <summary>
		///     Channel - here for completeness as the Sale Point should really only pivot against entity but we will allow for
		///     contact point
		/// </summary>
		public Int32 Channel
		{
			get { return (HelperObject.ObjectToInt(Row["Channel"])); }
			set { Row["Channel"] = value; }
		}

		/// <summary>
		///     Account number to clients accounting system
		/// </summary>
		public String ClientAccountNo
		{
			get { return (HelperObject.ObjectToString(Row["ClientAccountNo"])); }
			set { Row["ClientAccountNo"] = value; }
		}

		/// <summary>
		///     Closed date
		/// </summary>
		public DateTime ClosedDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["ClosedDate"])); }
			set { Row["ClosedDate"] = value; }
		}

		/// <summary>
		///     Account number
		/// </summary>
		public String Code
		{
			get { return (HelperObject.ObjectToString(Row["Code"])); }
			set { Row["Code"] = value; }
		}

		/// <summary>
		///     Company
		/// </summary>
		public Int32 Company
		{
			get { return (HelperObject.ObjectToInt(Row["Company"])); }
			set { Row["Company"] = value; }
		}

		/// <summary>
		///     Credit limit
		/// </summary>
		public Decimal CreditLimit
		{
			get { return (HelperObject.ObjectToDecimal(Row["CreditLimit"])); }
			set { Row["CreditLimit"] = value; }
		}

		/// <summary>
		///     Credit rating
		/// </summary>
		public enumCreditRating CreditRating
		{
			get { return (enumCreditRating) HelperObject.ObjectToInt(Row["CreditRating"]); }
			set { Row["CreditRating"] = value; }
		}

		/// <summary>
		///     Credit rating change date
		/// </summary>
		public DateTime CreditRatingChangeDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["CreditRatingChangeDate"])); }
			set { Row["CreditRatingChangeDate"] = value; }
		}

		/// <summary>
		///     Credit rating notes
		/// </summary>
		public String CreditRatingNotes
		{
			get { return (HelperObject.ObjectToString(Row["CreditRatingNotes"])); }
			set { Row["CreditRatingNotes"] = value; }
		}

		/// <summary>
		///     Currency
		/// </summary>
		public Int32 Currency
		{
			get { return (HelperObject.ObjectToInt(Row["Currency"])); }
			set { Row["Currency"] = value; }
		}

		/// <summary>
		///     Agent
		/// </summary>
		public Int32 Dealer
		{
			get { return (HelperObject.ObjectToInt(Row["Dealer"])); }
			set { Row["Dealer"] = value; }
		}

		/// <summary>
		///     Department
		/// </summary>
		public Int32 Department
		{
			get { return (HelperObject.ObjectToInt(Row["Department"])); }
			set { Row["Department"] = value; }
		}

		/// <summary>
		///     Description
		/// </summary>
		public String Description
		{
			get { return (HelperObject.ObjectToString(Row["Description"])); }
			set { Row["Description"] = value; }
		}

		/// <summary>
		///     Direct credit bank account
		/// </summary>
		public Int32 DirectCreditBankAccount
		{
			get { return (HelperObject.ObjectToInt(Row["DirectCreditBankAccount"])); }
			set { Row["DirectCreditBankAccount"] = value; }
		}

		/// <summary>
		///     Direct credit bank reference
		/// </summary>
		public String DirectCreditBankReference
		{
			get { return (HelperObject.ObjectToString(Row["DirectCreditBankReference"])); }
			set { Row["DirectCreditBankReference"] = value; }
		}

		/// <summary>
		///     Direct credit contact point
		/// </summary>
		public Int32 DirectCreditContactPoint
		{
			get { return (HelperObject.ObjectToInt(Row["DirectCreditContactPoint"])); }
			set { Row["DirectCreditContactPoint"] = value; }
		}

		/// <summary>
		///     Frequency of Direct Credit payment (only when StatementBalanceMinPercentUsage = false)
		/// </summary>
		public enumFrequency DirectDebitFrequency
		{
			get { return (enumFrequency) HelperObject.ObjectToInt(Row["DirectDebitFrequency"]); }
			set { Row["DirectDebitFrequency"] = value; }
		}

		/// <summary>
		///     Direct credit next amount
		/// </summary>
		public Decimal DirectDebitNextAmount
		{
			get { return (HelperObject.ObjectToDecimal(Row["DirectDebitNextAmount"])); }
			set { Row["DirectDebitNextAmount"] = value; }
		}

		/// <summary>
		///     Direct credit next date
		/// </summary>
		public DateTime DirectDebitNextDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["DirectDebitNextDate"])); }
			set { Row["DirectDebitNextDate"] = value; }
		}

		/// <summary>
		///     Amount of Direct Credit payment (only when StatementBalanceMinPercentUsage = false)
		/// </summary>
		public Decimal DirectDebitStandardAmount
		{
			get { return (HelperObject.ObjectToDecimal(Row["DirectDebitStandardAmount"])); }
			set { Row["DirectDebitStandardAmount"] = value; }
		}

		/// <summary>
		///     Date of next (normal) Direct Credit payment
		/// </summary>
		public DateTime DirectDebitStandardNextDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["DirectDebitStandardNextDate"])); }
			set { Row["DirectDebitStandardNextDate"] = value; }
		}

		/// <summary>
		///     DirectCredit suspend
		/// </summary>
		public Boolean DirectDebitSuspend
		{
			get { return (HelperObject.ObjectToBool(Row["DirectDebitSuspend"])); }
			set { Row["DirectDebitSuspend"] = value; }
		}

		/// <summary>
		///     Direct debit bank account
		/// </summary>
		public Int32 DirectDebitBankAccount
		{
			get { return (HelperObject.ObjectToInt(Row["DirectDebitBankAccount"])); }
			set { Row["DirectDebitBankAccount"] = value; }
		}

		/// <summary>
		///     Direct debit bank reference
		/// </summary>
		public String DirectDebitBankReference
		{
			get { return (HelperObject.ObjectToString(Row["DirectDebitBankReference"])); }
			set { Row["DirectDebitBankReference"] = value; }
		}

		/// <summary>
		///     Direct debit contact point
		/// </summary>
		public Int32 DirectDebitContactPoint
		{
			get { return (HelperObject.ObjectToInt(Row["DirectDebitContactPoint"])); }
			set { Row["DirectDebitContactPoint"] = value; }
		}

		/// <summary>
		///     Use Statement Balance for Payment Calculation Yes/No
		/// </summary>
		public Boolean DirectDebitStatementBalance
		{
			get { return (HelperObject.ObjectToBool(Row["DirectDebitStatementBalance"])); }
			set { Row["DirectDebitStatementBalance"] = value; }
		}

		/// <summary>
		///     Statement Balance discount (%)
		/// </summary>
		public Decimal DirectDebitStatementBalanceDiscount
		{
			get { return (HelperObject.ObjectToDecimal(Row["DirectDebitStatementBalanceDiscount"])); }
			set { Row["DirectDebitStatementBalanceDiscount"] = value; }
		}

		/// <summary>
		///     Expected to close date
		/// </summary>
		public DateTime ExpectedToCloseDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["ExpectedToCloseDate"])); }
			set { Row["ExpectedToCloseDate"] = value; }
		}

		/// <summary>
		///     Industry
		/// </summary>
		public Int32 Industry
		{
			get { return (HelperObject.ObjectToInt(Row["Industry"])); }
			set { Row["Industry"] = value; }
		}

		/// <summary>
		///     Interest accumulation number
		/// </summary>
		public Int32 IntAccNum
		{
			get { return (HelperObject.ObjectToInt(Row["IntAccNum"])); }
			set { Row["IntAccNum"] = value; }
		}

		/// <summary>
		///     Additional interest account
		/// </summary>
		public Int32 InterestAccount
		{
			get { return (HelperObject.ObjectToInt(Row["InterestAccount"])); }
			set { Row["InterestAccount"] = value; }
		}

		public Boolean InterestAlwaysPostInterest
		{
			get { return (HelperObject.ObjectToBool(Row["InterestAlwaysPostInterest"])); }
			set { Row["InterestAlwaysPostInterest"] = value; }
		}

		/// <summary>
		///     Interest bank account
		/// </summary>
		public Int32 InterestBankAccount
		{
			get { return (HelperObject.ObjectToInt(Row["InterestBankAccount"])); }
			set { Row["InterestBankAccount"] = value; }
		}

		/// <summary>
		///     InterestFrequency
		/// </summary>
		public enumFrequency InterestFrequency
		{
			get { return (enumFrequency) HelperObject.ObjectToInt(Row["InterestFrequency"]); }
			set { Row["InterestFrequency"] = value; }
		}

		/// <summary>
		///     Interest last date
		/// </summary>
		public DateTime InterestLastDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["InterestLastDate"])); }
			set { Row["InterestLastDate"] = value; }
		}

		/// <summary>
		///     Interest next date
		/// </summary>
		public DateTime InterestNextDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["InterestNextDate"])); }
			set { Row["InterestNextDate"] = value; }
		}

		/// <summary>
		///     Interest override credit rate
		/// </summary>
		public Decimal InterestOverrideCreditRate
		{
			get { return (HelperObject.ObjectToDecimal(Row["InterestOverrideCreditRate"])); }
			set { Row["InterestOverrideCreditRate"] = value; }
		}

		/// <summary>
		///     Interest override debit rate
		/// </summary>
		public Decimal InterestOverrideDebitRate
		{
			get { return (HelperObject.ObjectToDecimal(Row["InterestOverrideDebitRate"])); }
			set { Row["InterestOverrideDebitRate"] = value; }
		}

		/// <summary>
		///     Interest payment action - how to pay interest (how to account for it)
		/// </summary>
		public enumPaymentAction InterestPaymentAction
		{
			get { return (enumPaymentAction) HelperObject.ObjectToInt(Row["InterestPaymentAction"]); }
			set { Row["InterestPaymentAction"] = value; }
		}

		/// <summary>
		///     Internal notes
		/// </summary>
		public String InternalNotes
		{
			get { return (HelperObject.ObjectToString(Row["InternalNotes"])); }
			set { Row["InternalNotes"] = value; }
		}

		/// <summary>
		///     Last account overdue letter
		/// </summary>
		public Int32 LastAccountOverdueLetter
		{
			get { return (HelperObject.ObjectToInt(Row["LastAccountOverdueLetter"])); }
			set { Row["LastAccountOverdueLetter"] = value; }
		}

		/// <summary>
		///     Timestamp of last account overdue letter
		/// </summary>
		public DateTime LastAccountOverdueLetterDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["LastAccountOverdueLetterDate"])); }
			set { Row["LastAccountOverdueLetterDate"] = value; }
		}

		/// <summary>
		///     Last credit rating
		/// </summary>
		public enumCreditRating LastCreditRating
		{
			get { return (enumCreditRating) HelperObject.ObjectToInt(Row["LastCreditRating"]); }
			set { Row["LastCreditRating"] = value; }
		}

		/// <summary>
		///     Last primary initiator trans amt
		/// </summary>
		public Decimal LastPrimaryInitiatorTransactionAmount
		{
			get { return (HelperObject.ObjectToDecimal(Row["LastPrimaryInitiatorTransactionAmount"])); }
			set { Row["LastPrimaryInitiatorTransactionAmount"] = value; }
		}

		/// <summary>
		///     Last primary initiator trans date
		/// </summary>
		public DateTime LastPrimaryInitiatorTransactionDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["LastPrimaryInitiatorTransactionDate"])); }
			set { Row["LastPrimaryInitiatorTransactionDate"] = value; }
		}

		/// <summary>
		///     Last settlor trans amt
		/// </summary>
		public Decimal LastSettlorTransactionAmount
		{
			get { return (HelperObject.ObjectToDecimal(Row["LastSettlorTransactionAmount"])); }
			set { Row["LastSettlorTransactionAmount"] = value; }
		}

		/// <summary>
		///     Last settlor trans date
		/// </summary>
		public DateTime LastSettlorTransactionDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["LastSettlorTransactionDate"])); }
			set { Row["LastSettlorTransactionDate"] = value; }
		}

		/// <summary>
		///     Main entity
		/// </summary>
		public Int32 MainEntity
		{
			get { return (HelperObject.ObjectToInt(Row["MainEntity"])); }
			set { Row["MainEntity"] = value; }
		}

		/// <summary>
		///     Obligor recovery date
		/// </summary>
		public DateTime ObligorRecoveryDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["ObligorRecoveryDate"])); }
			set { Row["ObligorRecoveryDate"] = value; }
		}

		/// <summary>
		///     OID field
		/// </summary>
		public Int32 Oid
		{
			get { return (HelperObject.ObjectToInt(Row["OID"])); }
		}

		/// <summary>
		///     OpenedDate
		/// </summary>
		public DateTime OpenedDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["OpenedDate"])); }
			set { Row["OpenedDate"] = value; }
		}

		/// <summary>
		///     Standard optimistic locking field
		/// </summary>
		public Int32 OptimisticLockField
		{
			get { return (Int32) Row["OptimisticLockField"]; }
		}

		/// <summary>
		///     Overdue credit staff
		/// </summary>
		public Int32 OverdueCreditStaff
		{
			get { return (HelperObject.ObjectToInt(Row["OverdueCreditStaff"])); }
			set { Row["OverdueCreditStaff"] = value; }
		}

		/// <summary>
		///     Overdue notes
		/// </summary>
		public String OverdueNotes
		{
			get { return (HelperObject.ObjectToString(Row["OverdueNotes"])); }
			set { Row["OverdueNotes"] = value; }
		}

		/// <summary>
		///     Overdue next action date
		/// </summary>
		public DateTime OverdueNextActionDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["OverdueNextActionDate"])); }
			set { Row["OverdueNextActionDate"] = value; }
		}

		/// <summary>
		///     Override actual address by pointing at specific Contact Point
		/// </summary>
		public Int32 OverrideAccountActualAddressContactPoint
		{
			get { return (HelperObject.ObjectToInt(Row["OverrideAccountActualAddressContactPoint"])); }
			set { Row["OverrideAccountActualAddressContactPoint"] = value; }
		}

		/// <summary>
		///     Holding field
		/// </summary>
		public Decimal PointBalance
		{
			get { return (HelperObject.ObjectToDecimal(Row["PointBalance"])); }
			set { Row["PointBalance"] = value; }
		}

		/// <summary>
		///     Holding field
		/// </summary>
		public Decimal PointSecondaryBalance
		{
			get { return (HelperObject.ObjectToDecimal(Row["PointSecondaryBalance"])); }
			set { Row["PointSecondaryBalance"] = value; }
		}

		/// <summary>
		///     Primary collateral type
		/// </summary>
		public Int32 PrimaryCollateralType
		{
			get { return (HelperObject.ObjectToInt(Row["PrimaryCollateralType"])); }
			set { Row["PrimaryCollateralType"] = value; }
		}

		/// <summary>
		///     Region
		/// </summary>
		public Int32 Region
		{
			get { return (HelperObject.ObjectToInt(Row["Region"])); }
			set { Row["Region"] = value; }
		}

		/// <summary>
		///     Remittance advice notes
		/// </summary>
		public String RemittanceAdviceNotes
		{
			get { return (HelperObject.ObjectToString(Row["RemittanceAdviceNotes"])); }
			set { Row["RemittanceAdviceNotes"] = value; }
		}

		/// <summary>
		///     Renewal account
		/// </summary>
		public Boolean RenewalAccount
		{
			get { return (HelperObject.ObjectToBool(Row["RenewalAccount"])); }
			set { Row["RenewalAccount"] = value; }
		}

		/// <summary>
		///     Repossession date
		/// </summary>
		public DateTime RepossessionDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["RepossessionDate"])); }
			set { Row["RepossessionDate"] = value; }
		}

		/// <summary>
		///     Restructured
		/// </summary>
		public Boolean Restructured
		{
			get { return (HelperObject.ObjectToBool(Row["Restructured"])); }
			set { Row["Restructured"] = value; }
		}

		/// <summary>
		///     Sale of asset date
		/// </summary>
		public DateTime SaleOfAssetDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["SaleOfAssetDate"])); }
			set { Row["SaleOfAssetDate"] = value; }
		}

		/// <summary>
		///     Veldazo Source
		/// </summary>
		public enumSource Source
		{
			get { return (enumSource) HelperObject.ObjectToInt(Row["Source"]); }
			set { Row["Source"] = value; }
		}

		/// <summary>
		///     Specific impaired allowance
		/// </summary>
		public Decimal SpecificImpairedAllowance
		{
			get { return (HelperObject.ObjectToDecimal(Row["SpecificImpairedAllowance"])); }
			set { Row["SpecificImpairedAllowance"] = value; }
		}

		/// <summary>
		///     Statement contact point
		/// </summary>
		public Int32 StatementContactPoint
		{
			get { return (HelperObject.ObjectToInt(Row["StatementContactPoint"])); }
			set { Row["StatementContactPoint"] = value; }
		}

		/// <summary>
		///     Statement frequency
		/// </summary>
		public enumFrequency StatementFrequency
		{
			get { return (enumFrequency) HelperObject.ObjectToInt(Row["StatementFrequency"]); }
			set { Row["StatementFrequency"] = value; }
		}

		/// <summary>
		///     Last statement date
		/// </summary>
		public DateTime StatementLastDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["StatementLastDate"])); }
			set { Row["StatementLastDate"] = value; }
		}

		/// <summary>
		///     Last statement number
		/// </summary>
		public Int32 StatementLastNo
		{
			get { return (HelperObject.ObjectToInt(Row["StatementLastNo"])); }
			set { Row["StatementLastNo"] = value; }
		}

		/// <summary>
		///     Next statement date
		/// </summary>
		public DateTime StatementNextDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["StatementNextDate"])); }
			set { Row["StatementNextDate"] = value; }
		}

		/// <summary>
		///     Statement substitute outstanding
		/// </summary>
		public Boolean StatementSubstituteOutstanding
		{
			get { return (HelperObject.ObjectToBool(Row["StatementSubstituteOutstanding"])); }
			set { Row["StatementSubstituteOutstanding"] = value; }
		}

		/// <summary>
		///     Number of Solo transactions since last statement
		/// </summary>
		public Int32 StatementTransactionCountSinceLastStatement
		{
			get { return (HelperObject.ObjectToInt(Row["StatementTransactionCountSinceLastStatement"])); }
			set { Row["StatementTransactionCountSinceLastStatement"] = value; }
		}

		/// <summary>
		///     Termination balance current
		/// </summary>
		public Decimal TerminationBalanceCurrent
		{
			get { return (HelperObject.ObjectToDecimal(Row["TerminationBalanceCurrent"])); }
			set { Row["TerminationBalanceCurrent"] = value; }
		}

		/// <summary>
		///     Termination balance future
		/// </summary>
		public Decimal TerminationBalanceFuture
		{
			get { return (HelperObject.ObjectToDecimal(Row["TerminationBalanceFuture"])); }
			set { Row["TerminationBalanceFuture"] = value; }
		}

		/// <summary>
		///     Termination date
		/// </summary>
		public DateTime TerminationDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["TerminationDate"])); }
			set { Row["TerminationDate"] = value; }
		}

		/// <summary>
		///     Termination reason
		/// </summary>
		public Int32 TerminationReason
		{
			get { return (HelperObject.ObjectToInt(Row["TerminationReason"])); }
			set { Row["TerminationReason"] = value; }
		}

		/// <summary>
		///     Trading chain
		/// </summary>
		public Int32 TradingChain
		{
			get { return (HelperObject.ObjectToInt(Row["TradingChain"])); }
			set { Row["TradingChain"] = value; }
		}

		/// <summary>
		///     Under management
		/// </summary>
		public Boolean UnderManagement
		{
			get { return (HelperObject.ObjectToBool(Row["UnderManagement"])); }
			set { Row["UnderManagement"] = value; }
		}

		/// <summary>
		///     Value status
		/// </summary>
		public enumValueStatus ValueStatus
		{
			get { return (enumValueStatus) HelperObject.ObjectToInt(Row["ValueStatus"]); }
			set { Row["ValueStatus"] = value; }
		}

		/// <summary>
		///     PointsType - Enum
		/// </summary>
		public enumPointsType PointsType
		{
			get { return (enumPointsType)HelperObject.ObjectToInt(Row["PointsType"]); }
			set { Row["PointsType"] = value; }
		}

        /// <summary>
		///     PointsExpiryDate
		/// </summary>
		public DateTime PointsExpiryDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["PointsExpiryDate"])); }
			set { Row["PointsExpiryDate"] = value; }
		}

		/// <summary>
		///     PointsPostedUpToDate
		/// </summary>
		public DateTime PointsPostedUpToDate
		{
			get { return (HelperObject.ObjectToDateTime(Row["PointsPostedUpToDate"])); }
			set { Row["PointsPostedUpToDate"] = value; }
		}

		/// <summary>
		/// Month 7 and later bucket
		/// </summary>
		public Decimal MonthFuture
		{
			get { return (HelperObject.ObjectToDecimal(Row["MonthFuture"])); }
			set { Row["MonthFuture"] = value; }
		}

		/// <summary>
		///     Current month bucket
		/// </summary>
		public Decimal MonthThis
		{
			get { return (HelperObject.ObjectToDecimal(Row["MonthThis"])); }
			set { Row["MonthThis"] = value; }
		}

		/// <summary>
		///     Month 1 bucket - excludes Unallocated
		/// </summary>
		public Decimal Month1
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month1"])); }
			set { Row["Month1"] = value; }
		}

		/// <summary>
		///     Month 2 bucket
		/// </summary>
		public Decimal Month2
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month2"])); }
			set { Row["Month2"] = value; }
		}

		/// <summary>
		///     Month 3 bucket
		/// </summary>
		public Decimal Month3
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month3"])); }
			set { Row["Month3"] = value; }
		}

		/// <summary>
		///     Month 4 bucket
		/// </summary>
		public Decimal Month4
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month4"])); }
			set { Row["Month4"] = value; }
		}

		/// <summary>
		///     Month 5 bucket
		/// </summary>
		public Decimal Month5
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month5"])); }
			set { Row["Month5"] = value; }
		}

		/// <summary>
		///     Month 6 bucket
		/// </summary>
		public Decimal Month6
		{
			get { return (HelperObject.ObjectToDecimal(Row["Month6"])); }
			set { Row["Month6"] = value; }
		}

		/// <summary>
		///     Unallocated transaction (payment) amounts in the future.
		/// </summary>
		public Decimal UnallocatedFuture
		{
			get { return (HelperObject.ObjectToDecimal(Row["UnallocatedFuture"])); }
			set { Row["UnallocatedFuture"] = value; }
		}

		/// <summary>
		///     Unallocated transaction (payment) amounts
		/// </summary>
		public Decimal Unallocated
		{
			get { return (HelperObject.ObjectToDecimal(Row["Unallocated"])); }
			set { Row["Unallocated"] = value; }
		}

		public String HistoryFlag
		{
			get { return (HelperObject.ObjectToString(Row["HistoryFlag"])); }
			set { Row["HistoryFlag"] = value; }
		}

		public String CreditCardNumber
		{
			get { return (HelperObject.ObjectToString(Row["CreditCardNumber"])); }
			set { Row["CreditCardNumber"] = value; }
		}

		public Boolean CreditCardStatementBalance
		{
			get { return (HelperObject.ObjectToBool(Row["CreditCardStatementBalance"])); }
			set { Row["CreditCardStatementBalance"] = value; }
		}

		public DateTime DateRewardAgreementSigned
		{
			get { return (HelperObject.ObjectToDateTime(Row["DateRewardAgreementSigned"])); }
			set { Row["DateRewardAgreementSigned"] = value; }
		}

        public Int32 PointStatementContactPoint
        {
            get { return (HelperObject.ObjectToInt(Row["PointStatementContactPoint"])); }
            set { Row["PointStatementContactPoint"] = value; }
        }

		public Int32 AccountStaff
		{
			get { return (HelperObject.ObjectToInt(Row["AccountStaff"])); }
			set { Row["AccountStaff"] = value; }
		}

		public string ExternalRewardsMemberId
		{
			get { return (HelperObject.ObjectToString(Row["ExternalRewardsMemberId"])); }
			set { Row["ExternalRewardsMemberId"] = value; }
		}

        #endregion

		/// <summary>
		/// Structure to return the age of the account as one of several enumerated values.
		/// </summary>
		public enumAccountAge AccountAge
		{
			get
			{
				{
					//	Start with the most important ones first. Some of them prevent evaluation of those that are lower in the acceptable pecking order
					if((ClosedDate != DateTime.MinValue) && (ClosedDate.AddDays(10) >= DateTime.Today))
						return enumAccountAge.JustClosed;

					if(ClosedDate != DateTime.MinValue)
						return enumAccountAge.AfterClose;

					if((OpenedDate != DateTime.MinValue) && (OpenedDate.AddDays(10) >= DateTime.Today))
						return enumAccountAge.JustOpened;

					if((ExpectedToCloseDate != DateTime.MinValue) && (TerminationDate == DateTime.MinValue) && (ExpectedToCloseDate >= DateTime.Today) && (ExpectedToCloseDate <= DateTime.Today.AddDays(30)))
						return enumAccountAge.JustAboutToClose;

					//	Now get date edge and variance moving to later dates...

					DateTime DateEdge;
					DateTime DateVariance;
					DateEdge = DateVariance = OpenedDate;
					if(DateEdge == DateTime.MinValue)
						//	Have no info whatsoever...
						return enumAccountAge.AnniversaryDateButFarTo;

					//	Get rid of previous years no matter how much "in the moon" they are :)
					while(DateVariance < DateTime.Today)
					{
						DateEdge = DateVariance;
						DateVariance = DateVariance.AddYears(1);
					}

					if((DateVariance >= DateTime.Today) && (DateVariance <= DateTime.Today.AddDays(10)))
						return enumAccountAge.ApplyToAnniversary;

					DateTime DateEdge2 = DateEdge.AddMonths(3);
					if((DateEdge2 >= DateTime.Today) && (DateEdge2 <= DateTime.Today.AddDays(10)))
						return enumAccountAge.MonthPlus3;

					DateTime DateEdge3 = DateEdge2.AddMonths(3);
					if((DateEdge3 >= DateTime.Today) && (DateEdge3 <= DateTime.Today.AddDays(10)))
						return enumAccountAge.MonthPlus6;

					DateTime DateEdge4 = DateEdge3.AddMonths(3);
					if((DateEdge4 >= DateTime.Today) && (DateEdge4 <= DateTime.Today.AddDays(10)))
						return enumAccountAge.AnniversaryDateButFarTo;

					return enumAccountAge.AnniversaryDateButFarTo;
				}
			}
		}

		/// <summary>
		///     Calculates the whole debt if ageing rules are ignored. This excludes Unallocated transactions.
		///     Usually used for BIC analysis
		/// </summary>
		public Decimal TotalMonth123456LessUnallocated
		{
			get { return Month1 + Month2 + Month3 + Month4 + Month5 + Month6 + Unallocated; }
		}

		/// <summary>
		///     Calculates the 23456 debt if ageing rules are ignored.
		///     Usually used for BIC analysis
		/// </summary>
		public Decimal TotalMonth23456LessUnallocated
		{
			get { return Month2 + Month3 + Month4 + Month5 + Month6 + Unallocated; }
		}

		/// <summary>
		/// An array of the rippled month values.
		/// </summary>
		/// <returns></returns>
		public Decimal[] GetRippledMonthArray()
		{
			Decimal[] Buckets = new Decimal[6];
			Buckets[0] = Month1;
			Buckets[1] = Month2;
			Buckets[2] = Month3;
			Buckets[3] = Month4;
			Buckets[4] = Month5;
			Buckets[5] = Month6 + Unallocated;
			//	Now ripple
			for(int x = 5; x > 0; x--)
				if(Buckets[x] <= 0)
				{
					Buckets[x - 1] += Buckets[x];
					Buckets[x] = 0;
				}
				else
					break;
			return Buckets;
		}
        /// <summary>
        /// Unified handling of overdue value
        /// </summary>
        /// <param name="selection">enumAccountOverdueSelection</param>
        /// <returns>overdue amount</returns>
        public Decimal GetOverdueAmountGivenOverdueSelection(enumAccountOverdueSelection selection)
        {
            Decimal OverdueAmount = 0;
            if (selection == enumAccountOverdueSelection.Month2PlusUnallocated)
                OverdueAmount = Month2 + Month3 + Month4 + Month5 + Month6 + Unallocated;

            if (selection == enumAccountOverdueSelection.Month6PlusUnallocated)
                OverdueAmount = Month6 + Unallocated;

            if (selection == enumAccountOverdueSelection.Month2Only
                && Month3 + Month4 + Month5 + Month6 == 0)
                OverdueAmount = Month2;

            if (selection == enumAccountOverdueSelection.Month4PlusUnallocated)
                OverdueAmount = Month4 + Month5 + Month6 + Unallocated;

            if (selection == enumAccountOverdueSelection.Month3PlusUnallocated)
                OverdueAmount = Month3 + Month4 + Month5 + Month6 + Unallocated;

            if (OverdueAmount < 0)
                OverdueAmount = 0;

            return OverdueAmount;
        }
		/// <summary>
		///     Returns the overridden address - looks especially at the override feature
		/// </summary>
		/// <param name="accountDS"></param>
		/// <returns></returns>
		public static String GetOverrideAccountActualAddress(DataSet accountDS)
		{
			AccountDR accountDR = new AccountDR(accountDS);
			// no address specified
			if(accountDR.OverrideAccountActualAddressContactPoint == 0)
				return "";
			// got a contact point
			return GetAddressFromContactPointOid(accountDR, accountDS, accountDR.OverrideAccountActualAddressContactPoint);
		}

		/// <summary>
		///     Currently just wraps hit to get statement address, could add additional checks later
		/// </summary>
		/// <param name="accountDS"></param>
		/// <returns></returns>
		public static String GetStatementAddress(DataSet accountDS)
		{
			AccountDR accountDR = new AccountDR(accountDS);
			if(accountDR.StatementContactPoint == 0)
				return "";

            return GetAddressFromContactPointOid(accountDR, accountDS, accountDR.StatementContactPoint);
		}

		public static String GetAddressFromContactPointOid(AccountDR accountDR, DataSet accountDS, Int32 contactPointOid)
		{
			if(!accountDS.Tables.Contains("ContactPoint"))
				return "";

            foreach(DataRow ContactPointRow in accountDS.Tables["ContactPoint"].Rows)
            {
                ContactPointDR ContactPoint = new ContactPointDR(ContactPointRow);
                if(ContactPoint.Oid == contactPointOid)
                    return (ContactPoint.Address);
            }
            return ("Contact point " + contactPointOid + " not associated with account " + accountDR.Code);
		}

	}
}
