using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;


namespace Veldazo
{
    /// <summary>
    /// Strongly typed DataRowWrapper for 'Stock'
    /// </summary>
    public class StockDR : VeldazoDR
    {
        /// <summary>
        /// Constructor. Creates a wrapper around a supplied data row
        /// </summary>
        /// <param name="row">Row to be wrapped</param>
        public StockDR(DataRow row)
        {
            // The row is stored as given, with no null or schema check. A row lacking a column
            // throws only when that property is first used.
            Row = row;
        }

        /// <summary>
        /// Constructor. Creates a wrapper around the first row in the StockDS
        /// </summary>
        /// <param name="ds">DataSet to add the row to and wrap the first row of</param>
        public StockDR(DataSet ds) : base(ds) {}
        
        /// <summary>
        /// Constructor. Creates a wrapper around the first row in the StockDT
        /// </summary>
        /// <param name="dt">DataTable to add the row to and wrap the first row of</param>
        public StockDR(DataTable dt) : base(dt) {}

        /// <summary>
        /// Get TableName, ColumnName and DataType for table columns that do not live on the
        /// database
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // This column is not in DBColumnDefinitions, so a table built only from those
            // definitions lacks it. NonContractDefaultBuyPriceMethod, and through it
            // GetExpectedBestBuyPriceExcludingContracts, index the row by this name. On a table
            // without the column, the DataRow indexer throws ArgumentException.
            VeldazoDR.AddColumnToTable(table, "NonContractDefaultBuyPriceMethod", typeof(int));
        }

        /// <summary>
        /// Gets DBColumn definition for the wrapped data row
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            // Returns the single static array shared by every StockDR. Changing an element alters
            // the schema for all instances and for every table built afterwards by
            // ConstructDataSet.
            get { return DBColumnDefinitions; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int Oid
        {
            // Read-only; the key column is named "OID" in upper case, unlike the property.
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int Audit
        {
            get { return HelperObject.ObjectToInt(Row["Audit"]); }
            set { Row["Audit"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string AdditionalKeywords
        {
            get { return HelperObject.ObjectToString(Row["AdditionalKeywords"]); }
            set { Row["AdditionalKeywords"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(70)
        /// </summary>
        public string AlternateCode
        {
            get { return HelperObject.ObjectToString(Row["AlternateCode"]); }
            set { Row["AlternateCode"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string DescriptionLineOne
        {
            get { return HelperObject.ObjectToString(Row["DescriptionLineOne"]); }
            set { Row["DescriptionLineOne"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar,
        /// </summary>
        public string FullDescription
        {
            // No setter, so changes to this column cannot be made through the wrapper.
            get { return HelperObject.ObjectToString(Row["FullDescription"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string Brand
        {
            get { return HelperObject.ObjectToString(Row["Brand"]); }
            set { Row["Brand"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string ManufactureMarking
        {
            get { return HelperObject.ObjectToString(Row["ManufactureMarking"]); }
            set { Row["ManufactureMarking"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string BuyingInstructions
        {
            get { return HelperObject.ObjectToString(Row["BuyingInstructions"]); }
            set { Row["BuyingInstructions"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(70)
        /// </summary>
        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool DescriptionLocked
        {
            get { return HelperObject.ObjectToBool(Row["DescriptionLocked"]); }
            set { Row["DescriptionLocked"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool DoNotDisplayOnExternalPriceList
        {
            get { return HelperObject.ObjectToBool(Row["DoNotDisplayOnExternalPriceList"]); }
            set { Row["DoNotDisplayOnExternalPriceList"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime InitialAvailabilityDate
        {
            get { return HelperObject.ObjectToDateTime(Row["InitialAvailabilityDate"]); }
            set { Row["InitialAvailabilityDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockKeyProductIndicator KeyProductIndicator
        {
            get { return (enumStockKeyProductIndicator)HelperObject.ObjectToInt(Row["KeyProductIndicator"]); }
            // The setter stores the enum value itself; the getter reads it back through
            // ObjectToInt and casts. Any number without a named member still casts without error.
            set { Row["KeyProductIndicator"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastPriceFeedStandardCostPriceUpdateDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["LastPriceFeedStandardCostPriceUpdateDateTime"]); }
            set { Row["LastPriceFeedStandardCostPriceUpdateDateTime"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastPriceFeedCheckedDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["LastPriceFeedCheckedDateTime"]); }
            set { Row["LastPriceFeedCheckedDateTime"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal LastPurchaseCostPrice
        {
            get { return HelperObject.ObjectToDecimal(Row["LastPurchaseCostPrice"]); }
            set { Row["LastPurchaseCostPrice"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal LastPurchaseCostPriceAdjusted
        {
            get { return HelperObject.ObjectToDecimal(Row["LastPurchaseCostPriceAdjusted"]); }
            set { Row["LastPurchaseCostPriceAdjusted"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastPurchasedDate
        {
            get { return HelperObject.ObjectToDateTime(Row["LastPurchasedDate"]); }
            set { Row["LastPurchasedDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int LastPurchasePayableAccount
        {
            get { return HelperObject.ObjectToInt(Row["LastPurchasePayableAccount"]); }
            set { Row["LastPurchasePayableAccount"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal LastReceivedInCostPrice
        {
            get { return HelperObject.ObjectToDecimal(Row["LastReceivedInCostPrice"]); }
            set { Row["LastReceivedInCostPrice"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastReceivedInDate
        {
            get { return HelperObject.ObjectToDateTime(Row["LastReceivedInDate"]); }
            set { Row["LastReceivedInDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastSellingPriceChangeDate
        {
            get { return HelperObject.ObjectToDateTime(Row["LastSellingPriceChangeDate"]); }
            set { Row["LastSellingPriceChangeDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastSignificantChangeDateTime
        {
            get { return HelperObject.ObjectToDateTime(Row["LastSignificantChangeDateTime"]); }
            set { Row["LastSignificantChangeDateTime"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime LastSoldDate
        {
            get { return HelperObject.ObjectToDateTime(Row["LastSoldDate"]); }
            set { Row["LastSoldDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int LastSoldReceivableAccount
        {
            get { return HelperObject.ObjectToInt(Row["LastSoldReceivableAccount"]); }
            set { Row["LastSoldReceivableAccount"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockLifeCycle LifeCycle
        {
            get { return (enumStockLifeCycle)HelperObject.ObjectToInt(Row["LifeCycle"]); }
            set { Row["LifeCycle"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal NegotiatedCostPrice
        {
            get { return HelperObject.ObjectToDecimal(Row["NegotiatedCostPrice"]); }
            set { Row["NegotiatedCostPrice"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: datetime, DateTime, maps to datetime
        /// </summary>
        public DateTime ObsoleteDate
        {
            get { return HelperObject.ObjectToDateTime(Row["ObsoleteDate"]); }
            set { Row["ObsoleteDate"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool ObsoleteDateLocked
        {
            get { return HelperObject.ObjectToBool(Row["ObsoleteDateLocked"]); }
            set { Row["ObsoleteDateLocked"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal OnHand
        {
            get { return HelperObject.ObjectToDecimal(Row["OnHand"]); }
            set { Row["OnHand"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int OverrideDiscountGroup
        {
            get { return HelperObject.ObjectToInt(Row["OverrideDiscountGroup"]); }
            set { Row["OverrideDiscountGroup"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool OverrideDiscountGroupLocked
        {
            get { return HelperObject.ObjectToBool(Row["OverrideDiscountGroupLocked"]); }
            set { Row["OverrideDiscountGroupLocked"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int SecondaryDiscountGroup
        {
            get { return HelperObject.ObjectToInt(Row["SecondaryDiscountGroup"]); }
            set { Row["SecondaryDiscountGroup"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int OverridePurchasesGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["OverridePurchasesGeneralLedgerAccount"]); }
            set { Row["OverridePurchasesGeneralLedgerAccount"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int OverrideSalesGeneralLedgerAccount
        {
            get { return HelperObject.ObjectToInt(Row["OverrideSalesGeneralLedgerAccount"]); }
            set { Row["OverrideSalesGeneralLedgerAccount"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(70)
        /// </summary>
        public string PowerbaseCode
        {
            get { return HelperObject.ObjectToString(Row["PowerbaseCode"]); }
            set { Row["PowerbaseCode"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal StandardCostPrice
        {
            get { return HelperObject.ObjectToDecimal(Row["StandardCostPrice"]); }
            set { Row["StandardCostPrice"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int PreferredPayableAccount
        {
            get { return HelperObject.ObjectToInt(Row["PreferredPayableAccount"]); }
            set { Row["PreferredPayableAccount"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockPurchaseAuthorisation PurchaseAuthorisation
        {
            get { return (enumStockPurchaseAuthorisation)HelperObject.ObjectToInt(Row["PurchaseAuthorisation"]); }
            set { Row["PurchaseAuthorisation"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockPurchaseControl PurchaseControl
        {
            get { return (enumStockPurchaseControl)HelperObject.ObjectToInt(Row["PurchaseControl"]); }
            set { Row["PurchaseControl"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(255)
        /// </summary>
        public string SellingNote
        {
            get { return HelperObject.ObjectToString(Row["SellingNote"]); }
            set { Row["SellingNote"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: decimal, Decimal, maps to decimal(18,4)
        /// </summary>
        public decimal SellingPrice
        {
            get { return HelperObject.ObjectToDecimal(Row["SellingPrice"]); }
            set { Row["SellingPrice"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool SellingPriceLocked
        {
            get { return HelperObject.ObjectToBool(Row["SellingPriceLocked"]); }
            set { Row["SellingPriceLocked"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockControl StockControl
        {
            get { return (enumStockControl)HelperObject.ObjectToInt(Row["StockControl"]); }
            set { Row["StockControl"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int StockGroup
        {
            get { return HelperObject.ObjectToInt(Row["StockGroup"]); }
            set { Row["StockGroup"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool StockGroupLocked
        {
            get { return HelperObject.ObjectToBool(Row["StockGroupLocked"]); }
            set { Row["StockGroupLocked"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int SecondaryStockGroup
        {
            get { return HelperObject.ObjectToInt(Row["SecondaryStockGroup"]); }
            set { Row["SecondaryStockGroup"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public enumStockPolicy StockPolicy
        {
            get { return (enumStockPolicy)HelperObject.ObjectToInt(Row["StockPolicy"]); }
            set { Row["StockPolicy"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int SupercededByStock
        {
            get { return HelperObject.ObjectToInt(Row["SupercededByStock"]); }
            set { Row["SupercededByStock"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: varchar, String, maps to varchar(70)
        /// </summary>
        public string UnitDescription
        {
            get { return HelperObject.ObjectToString(Row["UnitDescription"]); }
            set { Row["UnitDescription"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IgnoreForMarginApproval
        {
            get { return HelperObject.ObjectToBool(Row["IgnoreForMarginApproval"]); }
            set { Row["IgnoreForMarginApproval"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsKit
        {
            // IsKit, IsComponent, IsLinkedToNationalStockFile and IsMiscStock are exposed
            // read-only.
            get { return HelperObject.ObjectToBool(Row["IsKit"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsComponent
        {
            get { return HelperObject.ObjectToBool(Row["IsComponent"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsLinkedToNationalStockFile
        {
            get { return HelperObject.ObjectToBool(Row["IsLinkedToNationalStockFile"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsMiscStock
        {
            get { return HelperObject.ObjectToBool(Row["IsMiscStock"]); }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int,
        /// </summary>
        public enumNonContractDefaultBuyPriceMethod NonContractDefaultBuyPriceMethod
        {
            // Read-only because the value lives in a non-database column added by
            // AddNonDBColumnsToTable. Whoever fills the DataSet must set it for the buy price
            // calculation to pick a method.
            get { return (enumNonContractDefaultBuyPriceMethod)HelperObject.ObjectToInt(Row["NonContractDefaultBuyPriceMethod"]); }
        }

        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsNonDiminishing
        {
            get { return HelperObject.ObjectToBool(Row["IsNonDiminishing"]); }
            set { Row["IsNonDiminishing"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool DisplayOnRewardWebSite
        {
            get { return HelperObject.ObjectToBool(Row["DisplayOnRewardWebSite"]); }
            set { Row["DisplayOnRewardWebSite"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsFreightItem
        {
            get { return HelperObject.ObjectToBool(Row["IsFreightItem"]); }
            set { Row["IsFreightItem"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool MakeTempStockItem
        {
            get { return HelperObject.ObjectToBool(Row["MakeTempStockItem"]); }
            set { Row["MakeTempStockItem"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: int, Int32, maps to integer
        /// </summary>
        public int LastTempStockItemNo
        {
            get { return HelperObject.ObjectToInt(Row["LastTempStockItemNo"]); }
            set { Row["LastTempStockItemNo"] = value; }
        }
        /// <summary>
        /// Database Table: Stock, Database Type: bit, Boolean, maps to bit
        /// </summary>
        public bool IsTempStockItem
        {
            get { return HelperObject.ObjectToBool(Row["IsTempStockItem"]); }
            set { Row["IsTempStockItem"] = value; }
        }

        /// <summary>
        /// Gets the expected BestBuyPrice using enumNonContractDefaultBuyPriceMethod
        /// as a guide - note that this excludes any contract priceing
        /// </summary>
        public decimal GetExpectedBestBuyPriceExcludingContracts()
        {
            // Zero stands for "no price" throughout this method, so a genuine zero cost cannot be
            // told apart from an unset one. If NonContractDefaultBuyPriceMethod matches none of
            // the branches below, the result stays 0.
            decimal BestBuyPrice = 0;

            // Takes the lower of StandardCostPrice and NegotiatedCostPrice, ignoring whichever is
            // zero. Last purchase and last received prices are never compared against them; they
            // are used only, in that order, when both are zero. Example: standard 12.50 and
            // negotiated 11.00 give 11.00. Standard 0, negotiated 0, last purchase 0 and last
            // received 9.80 give 9.80.
            if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.BestOfAllPrices)
            {
                if (this.StandardCostPrice != 0)
                    if (BestBuyPrice == 0 || this.StandardCostPrice < BestBuyPrice)
                        BestBuyPrice = this.StandardCostPrice;
                
                if (this.NegotiatedCostPrice != 0)
                    if (BestBuyPrice == 0 || this.NegotiatedCostPrice < BestBuyPrice)
                        BestBuyPrice = this.NegotiatedCostPrice;
                
                // Reached with zero only when neither standard nor negotiated price is set.
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastPurchaseCostPrice;

                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastReceivedInCostPrice;
            }
            else if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.LastPurchasePrice)
            {
                // There is no fallback here, so an item with no recorded purchase cost returns 0.
                BestBuyPrice = this.LastPurchaseCostPrice;
            }
            else if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.LastPurchaseThenLastReceived)
            {
                // Last purchase cost wins whenever it is non-zero, even if the last received cost
                // is lower.
                BestBuyPrice = this.LastPurchaseCostPrice;
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastReceivedInCostPrice;
            }
            else if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.NegotiatedThenLastPurchase)
            {
                // The negotiated price is taken whenever it is non-zero, with no comparison
                // against other prices.
                BestBuyPrice = this.NegotiatedCostPrice;
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastPurchaseCostPrice;
            }
            else if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.NegotiatedThenLastPurchaseThenLastReceived)
            {
                // Same chain as the branch above, with last received cost as a third fallback.
                // Example: 0, 0, 7.25 gives 7.25.
                BestBuyPrice = this.NegotiatedCostPrice;
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastPurchaseCostPrice;
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.LastReceivedInCostPrice;
            }
            else if (this.NonContractDefaultBuyPriceMethod == enumNonContractDefaultBuyPriceMethod.LastPurchaseThenStandard)
            {
                // Standard cost is used only when no last purchase cost is recorded.
                BestBuyPrice = this.LastPurchaseCostPrice;
                if (BestBuyPrice == 0)
                    BestBuyPrice = this.StandardCostPrice;
            }

            // Callers must treat 0 as "no expected buy price", not as a free item.
            return BestBuyPrice;
        }

        /// <summary>
        /// Helper function to get the 'supplier stock code' for a given payable
        /// account OID
        /// </summary>
        public static string GetSupplierStockCode(DataSet stockDS, int payableAccountOid)
        {
            // A missing PayableStock table skips straight to the fallback. The first row whose
            // PayableAccount matches wins.
            if (stockDS.Tables.Contains("PayableStock"))
            {
                foreach (DataRow row in stockDS.Tables["PayableStock"].Rows)
                {
                    PayableStockDR payableStockDR = new PayableStockDR(row);
                    // A matching row is returned as is, even when its SupplierStockCode is empty.
                    // The manufacturer marking fallback applies only when no row matches.
                    if (payableStockDR.PayableAccount == payableAccountOid) return payableStockDR.SupplierStockCode;
                }
            }

            // The fallback reads the Stock row wrapped by the DataSet constructor, which its
            // summary describes as the first row.
            StockDR stockDR = new StockDR(stockDS);
            // IsNullOrEmpty means a marking that holds only spaces is still returned in preference
            // to Code.
            if (!string.IsNullOrEmpty(stockDR.ManufactureMarking))
                return stockDR.ManufactureMarking;
            else
                return stockDR.Code;
        }

        /// <summary>
        /// Helper function to get the 'client stock code' for a given receivable
        /// account OID
        /// </summary>
        public static string GetReceivableAccountStockCode(DataSet stockDS, int receivableAccountOid)
        {
            // An account OID of zero or less skips the lookup. ReceivableStock rows with
            // ReceivableAccount 0 can therefore never match here. The payable version has no such
            // guard.
            if ((receivableAccountOid > 0) && (stockDS.Tables.Contains("ReceivableStock")))
            {
                foreach (DataRow row in stockDS.Tables["ReceivableStock"].Rows)
                {
                    ReceivableStockDR receivableStockDR = new ReceivableStockDR(row);
                    // As with supplier codes, a matching row's ClientCode is returned even when
                    // empty.
                    if (receivableStockDR.ReceivableAccount == receivableAccountOid) return receivableStockDR.ClientCode;
                }
            }

            StockDR stockDR = new StockDR(stockDS);
            if (!string.IsNullOrEmpty(stockDR.ManufactureMarking))
                return stockDR.ManufactureMarking;
            else
                return stockDR.Code;
        }

        /// <summary>
        /// Helper function to get the GL account for purchases given the hierarchy of
        /// GeneralLedgerAccountGroups
        /// </summary>
        public static int GetPurchasesGeneralLedgerAccount(DataSet stockDS, StockManagerDR stockManagerDR, PayableAccountTypeDR payableAccountTypeDR)
        {
            // Resolution order runs from most to least specific: the stock override, then the
            // payable account type override, then the first StockCategory row's override, then the
            // stock manager default. A value of 0 means "not set" at every level. Example: stock
            // 0, account type 4010 returns 4010 without looking at the category.
            StockDR stockDR = new StockDR(stockDS);

            if (stockDR.OverridePurchasesGeneralLedgerAccount != 0)
                return stockDR.OverridePurchasesGeneralLedgerAccount;

            // payableAccountTypeDR may be null; that level is then skipped.
            if ((payableAccountTypeDR != null) && (payableAccountTypeDR.OverridePurchasesGeneralLedgerAccount != 0))
                return payableAccountTypeDR.OverridePurchasesGeneralLedgerAccount;

            // Only the first StockCategory row is consulted. A missing or empty table skips this
            // level. ConstructDataSet never creates this table, so a new DataSet always falls
            // through to the stock manager.
            if (stockDS.Tables.Contains("StockCategory") && (stockDS.Tables["StockCategory"].Rows.Count > 0))
            {
                StockCategoryDR stockCategoryDR = new StockCategoryDR(stockDS.Tables["StockCategory"].Rows[0]);
                if (stockCategoryDR.OverridePurchasesGeneralLedgerAccount != 0)
                    return stockCategoryDR.OverridePurchasesGeneralLedgerAccount;
            }

            // stockManagerDR is dereferenced only when no override applies, so a null manager
            // throws NullReferenceException only in that case.
            return stockManagerDR.PurchasesGeneralLedgerAccount;
        }

        /// <summary>
        /// Static DataSet constructor. Returns a dataset with one empty row
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            // The table names created here must match the names the lookup helpers test with
            // Tables.Contains ("PayableStock", "ReceivableStock"). Renaming one silently drops
            // that lookup back to its fallback.
            DataSet newDS = new DataSet();
            DataTable newDT = new DataTable("Stock");

            VeldazoDR.AddColumnsToTable(newDT, StockDR.DBColumnDefinitions);
            // Non-database columns are added before NewRow, so the new row's schema already
            // includes NonContractDefaultBuyPriceMethod.
            StockDR.AddNonDBColumnsToTable(newDT);           
            newDS.Tables.Add(newDT);

            // NewRow gives a detached row, so the defaults below are set before the row joins the
            // table. Rows.Add then puts it in the Added state with those values.
            DataRow newDR = newDT.NewRow();
            StockDR newStockDR = new StockDR(newDR);
            // Only these three lock flags are set explicitly. SellingPriceLocked and
            // StockGroupLocked keep whatever default AddColumnsToTable gives their columns.
            newStockDR.OverrideDiscountGroupLocked = false;
            newStockDR.ObsoleteDateLocked = false;
            newStockDR.DescriptionLocked = false;
            // Today carries no time part, while LastSignificantChangeDateTime below takes the full
            // current time.
            newStockDR.InitialAvailabilityDate = DateTime.Today;
            newStockDR.LastSignificantChangeDateTime = DateTime.Now;

            newDT.Rows.Add(newDR);

            // newDT is reused for each child table. Each is added empty, with no rows.
            newDT = new DataTable("StockBarcode");
            VeldazoDR.AddColumnsToTable(newDT, StockBarcodeDR.DBColumnDefinitions);
            newDS.Tables.Add(newDT);

            newDT = new DataTable("PayableStock");
            VeldazoDR.AddColumnsToTable(newDT, PayableStockDR.DBColumnDefinitions);
            newDS.Tables.Add(newDT);

            newDT = new DataTable("ReceivableStock");
            VeldazoDR.AddColumnsToTable(newDT, ReceivableStockDR.DBColumnDefinitions);
            newDS.Tables.Add(newDT);

            newDT = new DataTable("StockComponent");
            VeldazoDR.AddColumnsToTable(newDT, StockComponentDR.DBColumnDefinitions);
            // StockComponent has its own non-database columns, which must be added here just as
            // for Stock.
            StockComponentDR.AddNonDBColumnsToTable(newDT);
            newDS.Tables.Add(newDT);

            return newDS;
        }


        /// <summary>
        /// Database description of the columns found in the 'Stock' table
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
        {
        
            new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
            new VeldazoDBColumn("AdditionalKeywords", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("AlternateCode", System.Data.SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("Brand", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("BuyingInstructions", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("DescriptionLineOne", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("FullDescription", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("DescriptionLocked", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("DoNotDisplayOnExternalPriceList", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("InitialAvailabilityDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("KeyProductIndicator", System.Data.SqlDbType.Int, 0, false),
            new VeldazoDBColumn("LastPriceFeedStandardCostPriceUpdateDateTime", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastPriceFeedCheckedDateTime", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastPurchaseCostPrice", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("LastPurchaseCostPriceAdjusted", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("LastPurchasedDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastPurchasePayableAccount", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("LastReceivedInCostPrice", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("LastReceivedInDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastSellingPriceChangeDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastSignificantChangeDateTime", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastSoldDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("LastSoldReceivableAccount", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("LifeCycle", System.Data.SqlDbType.Int, 0, false, false, true, typeof(enumStockLifeCycle)),
            new VeldazoDBColumn("ManufactureMarking", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("NegotiatedCostPrice", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("ObsoleteDate", System.Data.SqlDbType.DateTime),
            new VeldazoDBColumn("ObsoleteDateLocked", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("OverrideDiscountGroup", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("OverrideDiscountGroupLocked", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("SellingNote", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("SecondaryDiscountGroup", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("OverridePurchasesGeneralLedgerAccount", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("OverrideSalesGeneralLedgerAccount", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("PowerbaseCode", System.Data.SqlDbType.VarChar, 70),
            new VeldazoDBColumn("StandardCostPrice", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("PreferredPayableAccount", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("PurchaseAuthorisation", System.Data.SqlDbType.Int, 0, false, false, true, typeof(enumStockPurchaseAuthorisation)),
            new VeldazoDBColumn("PurchaseControl", System.Data.SqlDbType.Int, 0, false, false, true, typeof(enumStockPurchaseControl)),
            new VeldazoDBColumn("SellingPrice", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("SellingPriceLocked", System.Data.SqlDbType.Bit, 0, false),
            new VeldazoDBColumn("StockControl", System.Data.SqlDbType.Int, 0, false, false, true, typeof(enumStockControl)),
            new VeldazoDBColumn("StockGroup", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("StockGroupLocked", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("SecondaryStockGroup", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("StockPolicy", System.Data.SqlDbType.Int, 0, false, false, true, typeof(enumStockPolicy)),
            new VeldazoDBColumn("SupercededByStock", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("UnitDescription", System.Data.SqlDbType.VarChar, 70),
            new VeldazoDBColumn("OnHand", System.Data.SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("IsKit", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IsComponent", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IsLinkedToNationalStockFile", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IsMiscStock", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IsNonDiminishing", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IgnoreForMarginApproval", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("DisplayOnRewardWebSite", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("IsFreightItem", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("MakeTempStockItem", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("LastTempStockItemNo", System.Data.SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("IsTempStockItem", System.Data.SqlDbType.Bit),
        };

    } // End of class StockDR
} // End of Veldazo
