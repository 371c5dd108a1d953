/*
 * Wraps one DataRow of a sales order line table in typed properties and adds in-memory columns for
 * tax settings, stock and truck details, and computed amounts. Amounts come from a cached
 * HelperMath.LineCalculator built from Quantity, Price, DiscountPercent and the tax columns. Each
 * build also writes the computed amounts back into the row. SetTax must fill the tax columns
 * before the amounts mean anything. Setting Quantity, Price or DiscountPercent through their
 * properties, or calling SetTax, rebuilds the calculator. CheckValidAndSetLastError gathers
 * validation messages and throws them together, and GetChangeDetails turns price-related edits
 * into a readable summary.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class SalesOrderLineDR : VeldazoDR
    {
        /// <summary>
        /// Cached calculator for this wrapper only. It stays null until an amount property is read
        /// or a rebuilding setter runs. Writing Row["Price"], Row["TaxRate1"] and similar columns
        /// directly does not reset it, so amounts stay as last computed until Quantity, Price,
        /// DiscountPercent or SetTax runs again.
        /// </summary>
        HelperMath.LineCalculator lineCalculator;
              

        /// <summary>
        /// Wraps an existing row. The calculator is not built here, so the first amount read builds
        /// it from whatever the row then holds.
        /// </summary>
        public SalesOrderLineDR(DataRow row) { Row = row; }
        /// <summary>
        /// The base constructor decides which row of the data set is wrapped.
        /// </summary>
        public SalesOrderLineDR(DataSet ds) : base(ds) { }

        /// <summary>
        /// Adds columns that are absent from DBColumnDefinitions. SetTax, SetStock, SetTruck and
        /// SetNewCalculator write into these columns, and a DataRow indexer throws
        /// ArgumentException for a column the table lacks. Any table holding these rows therefore
        /// needs these columns before those methods run, as ConstructDataTable does.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            table.Columns.Add(new DataColumn("DeliveredToday", typeof(decimal)));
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
            table.Columns.Add(new DataColumn("StockPowerbaseCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockBrand", typeof(string)));
            AddColumnToTable(table, "StockFullDescription", typeof(string));
            table.Columns.Add(new DataColumn("StockDescriptionLineOne", typeof(string)));
            table.Columns.Add(new DataColumn("StockManufactureMarking", typeof(string)));
            table.Columns.Add(new DataColumn("StockUnitDescription", typeof(string)));
            // Stored with the enum type; the StockStockControl getter reads it back through
            // ObjectToInt and casts to the enum.
            table.Columns.Add(new DataColumn("StockStockControl", typeof(enumStockControl)));
            table.Columns.Add(new DataColumn("StockCodeDescriptionAndClientNotes", typeof(string)));

            table.Columns.Add(new DataColumn("ReceivableStockClientCode", typeof(string)));
            AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
            AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
            AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
            AddColumnToTable(table, "CostAmount", typeof(decimal));
            AddColumnToTable(table, "GrossAmount", typeof(decimal));
            AddColumnToTable(table, "DiscountAmount", typeof(decimal));

            AddColumnToTable(table, "TaxAmount1", typeof(decimal));
            AddColumnToTable(table, "TaxAmount2", typeof(decimal));
            AddColumnToTable(table, "TaxAmount3", typeof(decimal));
            AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
            AddColumnToTable(table, "StockIsMiscStock", typeof(bool));
            AddColumnToTable(table, "StockIgnoreForMarginApproval", typeof(bool));
            AddColumnToTable(table, "StockIsKit", typeof(bool));
            AddColumnToTable(table, "StockIsNonDiminishing", typeof(bool));
            AddColumnToTable(table, "StockPolicy", typeof(enumStockPolicy));
            AddColumnToTable(table, "StockPurchaseControl", typeof(enumStockPurchaseControl));
            AddColumnToTable(table, "TruckCode", typeof(string));
            AddColumnToTable(table, "TruckDescription", typeof(string));
            AddColumnToTable(table, "StockIsTempStock", typeof(bool));
        }

        /// <summary>
        /// Reading DiscountedPrice may build the calculator and write every amount column as a side
        /// effect. The result goes into the database Margin column. Nothing calls this
        /// automatically, so callers must run it again after changing price, discount or cost.
        /// </summary>
        public void SetMargin()
        {
            decimal dp = this.DiscountedPrice;
            decimal cost = this.CostPriceMarginReport;
            this.Margin = HelperMath.Margin(dp, cost);
        }

        /// <summary>
        /// Reads the tax settings from the in-memory columns and builds a new calculator from them
        /// and from the current Quantity, Price and DiscountPercent. It then copies the results
        /// into the row's amount columns so that bound tables and reports see them.
        /// </summary>
        void SetNewCalculator()
        {
        	decimal taxRate1 = HelperObject.ObjectToDecimal( Row["TaxRate1"]);
            decimal taxRate2 = HelperObject.ObjectToDecimal( Row["TaxRate2"]);
            decimal taxRate3 = HelperObject.ObjectToDecimal( Row["TaxRate3"]);
            // The decimal place columns are declared as decimal but are converted to int here for
            // the calculator.
            int taxDP1 = HelperObject.ObjectToInt( Row["TaxDecimalPlace1"]);
            int taxDP2 = HelperObject.ObjectToInt( Row["TaxDecimalPlace2"]);
            int taxDP3 = HelperObject.ObjectToInt( Row["TaxDecimalPlace3"]);
            bool t2t1 = HelperObject.ObjectToBool( Row["Tax2IncludesTax1"]);
            bool t3t1 = HelperObject.ObjectToBool(	Row["Tax3IncludesTax1"]);
            bool t3t2 = HelperObject.ObjectToBool( Row["Tax3IncludesTax2"]);
        	
        	// The field must be assigned before the amount properties below are read. Those
        	// properties call this method while the field is null, so reading them any earlier
        	// would recurse without end.
        	lineCalculator = new HelperMath.LineCalculator(Quantity, Price, DiscountPercent, taxRate1,taxDP1,taxRate2,taxDP2, t2t1, taxRate3, taxDP3, t3t1, t3t2, 3);
        	
            Row["ExcludingTaxAmount"] = this.lineCalculator.ExcludingTaxAmount;
            Row["IncludingTaxAmount"] = this.lineCalculator.IncludingTaxAmount;
            Row["DiscountedPrice"] = this.lineCalculator.DiscountedPrice;
            // These read through the properties, which now use the calculator just assigned.
            Row["GrossAmount"] = this.GrossAmount;
            Row["DiscountAmount"] = this.DiscountAmount;
            Row["TaxAmount1"] = this.TaxAmount1;
            Row["TaxAmount2"] = this.TaxAmount2;
            Row["TaxAmount3"] = this.TaxAmount3;
            // CostAmount ignores the calculator and writes its own column as well, so this
            // assignment stores the same value a second time.
            Row["CostAmount"] = this.CostAmount;
            // The total is summed here from the three tax amounts rather than taken from the
            // calculator.
            Row["TotalTaxAmount"] = this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3;
        }
        //---------------------------------------//
        public decimal GrossAmount
        {
            get
            {
            	// Lazy build shared by every calculator-backed amount property. The first read
            	// builds the calculator and, through SetNewCalculator, writes all the amount
            	// columns into the row, so even a getter changes row values.
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.GrossAmount;
            }
        }
        public decimal DiscountAmount
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.DiscountAmount;
            }
        }
        public decimal DiscountedPrice
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.DiscountedPrice;
            }
        }
        public decimal ExcludingTaxAmount
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.ExcludingTaxAmount;
            }
        }
        public decimal TaxAmount1
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.TaxAmount1;
            }
        }
        public decimal TaxAmount2
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.TaxAmount2;
            }
        }
        public decimal TaxAmount3
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.TaxAmount3;
            }
        }
        /// <summary>
        /// Each TaxAmount read may trigger the lazy build, and only the first one does any work.
        /// </summary>
        public decimal TotalTaxAmount
        {
            get
            {
                return this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3;
            }
        }
        public decimal IncludingTaxAmount
        {
            get
            {
            	if(lineCalculator == null){
            		SetNewCalculator();
            	}
                return lineCalculator.IncludingTaxAmount;
            }
        }
        /// <summary>
        /// Recomputed on every read and rounded to 2 places with decimal.Round's default to-even
        /// midpoint rule. For example, a cost of 1.235 times quantity 3 is 3.705, which rounds to
        /// 3.70. Every read also writes the value into the row.
        /// </summary>
        public decimal CostAmount
        {
            get
            {
                decimal amount = decimal.Round(this.CostPriceMarginReport * Quantity, 2);
                Row["CostAmount"] = amount;
                return amount;
            }
        }
        //------------------------------------------//
        public string DiscountPercentPresentation
        {
            get
            {
                // Zero gives an empty string. Otherwise "#.00" always shows two decimals but drops
                // a leading zero, so 12.5 gives "12.50" and 0.5 gives ".50".
                if (this.DiscountPercent != 0)
                    return this.DiscountPercent.ToString("#.00");
                else
                    return "";
            }
        }
        /// <summary>
        /// The database-backed columns. ConstructDataTable builds columns from this list, and
        /// GetChangeDetails walks it when comparing versions. It is static, so every instance and
        /// the table builder share one array.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("SalesOrder",SqlDbType.Int),
			new VeldazoDBColumn("OverrideClientOrderNo",SqlDbType.VarChar,70),
			new VeldazoDBColumn("Stock",SqlDbType.Int),
			new VeldazoDBColumn("ClientNotes",SqlDbType.VarChar,254),
			new VeldazoDBColumn("Quantity",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("NotYetSuppliedQuantity",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("SuppliedQuantity",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("Price",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("DiscountPercent",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("CostPriceMarginReport",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("InternalNotes",SqlDbType.VarChar,254),
			new VeldazoDBColumn("Margin",SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("OverrideSalesGeneralLedgerAccount",SqlDbType.Int),
			new VeldazoDBColumn("PricingReference",SqlDbType.VarChar,70),
			new VeldazoDBColumn("SalesQuoteSupplierContractRef",SqlDbType.VarChar,70),
			new VeldazoDBColumn("SalesQuoteSupplierPayableAccount",SqlDbType.Int),
            new VeldazoDBColumn("SomeInvoiced",SqlDbType.Bit),
            new VeldazoDBColumn("SortOrder",SqlDbType.Int,0,false),
            new VeldazoDBColumn("Tax",SqlDbType.Int),
            new VeldazoDBColumn("SupplierOverridePrice",SqlDbType.Decimal,0, false),
            new VeldazoDBColumn("SupplierOverrideDiscountPercent",SqlDbType.Decimal,0, false),            
            new VeldazoDBColumn("Truck",SqlDbType.Int),
            new VeldazoDBColumn("SupplierRebate",SqlDbType.Int),                        
            new VeldazoDBColumn("ReferencePrice",SqlDbType.Decimal,0,false),
            new VeldazoDBColumn("Audit",SqlDbType.Int)
        };

        /// <summary>
        /// Returns the shared static array, so changes to it affect every SalesOrderLineDR.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public String ClientNotes
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["ClientNotes"]);
            }
            set
            {
                this.Row["ClientNotes"] = value;
            }
        }
        public decimal CostPriceMarginReport
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["CostPriceMarginReport"]);
            }
            set
            {
                this.Row["CostPriceMarginReport"] = value;
            }
        }
		/// <summary>
		/// In-memory column only; it is not among the database columns.
		/// </summary>
		public decimal DeliveredToday
		{
			get
			{
				return HelperObject.ObjectToDecimal(this.Row["DeliveredToday"]);
			}	
			set
			{
				this.Row["DeliveredToday"] = value;
			}	
		}
        public decimal DiscountPercent
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["DiscountPercent"]);
            }
            set
            {
                // The value must reach the row first, because SetNewCalculator reads
                // DiscountPercent back from the row.
                this.Row["DiscountPercent"] = value;
                this.SetNewCalculator();
            }
        }

        public String InternalNotes
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["InternalNotes"]);
            }
            set
            {
                this.Row["InternalNotes"] = value;
            }
        }
        /// <summary>
        /// For example, 4 already supplied plus 2 delivered today gives 6.
        /// </summary>
        public decimal SuppliedQuantityIncludingDeliveredToday{
        	get{
        		return this.SuppliedQuantity + this.DeliveredToday;
        	}
        }
        public decimal Margin
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["Margin"]);
            }
            set
            {
                this.Row["Margin"] = value;
            }
        }
        public decimal NotYetSuppliedQuantity
        {
            get{
                return HelperObject.ObjectToDecimal(this.Row["NotYetSuppliedQuantity"]);
            }
            set{
                this.Row["NotYetSuppliedQuantity"] = value;
            }
        }
        public int Oid
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["OID"]);
            }
        }
        public String OverrideClientOrderNo
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["OverrideClientOrderNo"]);
            }
            set
            {
                this.Row["OverrideClientOrderNo"] = value;
            }
        }
        public int OverrideSalesGeneralLedgerAccount
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["OverrideSalesGeneralLedgerAccount"]);
            }
            set
            {
                this.Row["OverrideSalesGeneralLedgerAccount"] = value;
            }
        }
        public decimal Price
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["Price"]);
            }
            set
            {
                // Written before rebuilding because the calculator takes Price from the row.
                Row["Price"] = value;
                SetNewCalculator();
            }
        }
        public String PricingReference
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["PricingReference"]);
            }
            set
            {
                this.Row["PricingReference"] = value;
            }
        }

        public decimal Quantity
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["Quantity"]);
            }
            set
            {
                // Written before rebuilding because the calculator takes Quantity from the row.
                Row["Quantity"] = value;
                SetNewCalculator();
            }
        }
        public int SalesOrder
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["SalesOrder"]);
            }
            set
            {
                this.Row["SalesOrder"] = value;
            }
        }
        public String SalesQuoteSupplierContractRef
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["SalesQuoteSupplierContractRef"]);
            }
            set
            {
                this.Row["SalesQuoteSupplierContractRef"] = value;
            }
        }
        public int SalesQuoteSupplierPayableAccount
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["SalesQuoteSupplierPayableAccount"]);
            }
            set
            {
                this.Row["SalesQuoteSupplierPayableAccount"] = value;
            }
        }
        public bool SomeInvoiced
        {
            get
            {
                return HelperObject.ObjectToBool(this.Row["SomeInvoiced"]);
            }
            set
            {
                this.Row["SomeInvoiced"] = value;
            }
        }
        public int SortOrder
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["SortOrder"]);
            }
            set
            {
                this.Row["SortOrder"] = value;
            }
        }
        public int Stock
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["Stock"]);
            }
            set
            {
                this.Row["Stock"] = value;
            }
        }
        public decimal SuppliedQuantity
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["SuppliedQuantity"]);
            }
            set
            {
                this.Row["SuppliedQuantity"] = value;
            }
        }
        /// <summary>
        /// Read-only here. SetTax writes this column together with the rates the calculator needs.
        /// </summary>
        public int Tax
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["Tax"]);
            }
        }
        
        public int Truck
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["Truck"]);
            }
            // Writes only the OID. TruckCode and TruckDescription keep their old values, unlike
            // SetTruck, which fills all three.
            set
            {
                this.Row["Truck"] = value;
            }
        }
        /// <summary>
        /// Filled only by SetStock, and only when a matching receivable stock row is found.
        /// </summary>
        public String ReceivableStockClientCode
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["ReceivableStockClientCode"]);
            }
        }
        public String StockCode
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockCode"]);
            }
        }
        public String StockPowerbaseCode
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockPowerbaseCode"]);
            }
        }
        public enumStockControl StockStockControl
        {
            get
            {
                // Converted to int and cast, so any integer stored there yields an enum value,
                // even one with no named member.
                return (enumStockControl)(HelperObject.ObjectToInt(this.Row["StockStockControl"]));
            }
        }
        public String StockBrand
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockBrand"]);
            }
        }
        public String StockFullDescription
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockFullDescription"]);
            }
        }
        public String StockDescriptionLineOne
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockDescriptionLineOne"]);
            }
        }

        public String StockManufactureMarking
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockManufactureMarking"]);
            }
        }

        public String StockCodeDescriptionAndClientNotes
        {
            get
            {
                return HelperObject.ObjectToString(this.Row["StockCodeDescriptionAndClientNotes"]);
            }
        }

        public decimal SupplierOverridePrice
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["SupplierOverridePrice"]);
            }
            set
            {
                this.Row["SupplierOverridePrice"] = value;
            }
        }
        public decimal SupplierOverrideDiscountPercent
        {
            get
            {
                return HelperObject.ObjectToDecimal(this.Row["SupplierOverrideDiscountPercent"]);
            }
            set
            {
                this.Row["SupplierOverrideDiscountPercent"] = value;
            }
        }

        public int SupplierRebate
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["SupplierRebate"]);
            }
            set
            {
                this.Row["SupplierRebate"] = value;
            }
        }

        public bool StockIgnoreForMarginApproval
        {
            get
            {
                return HelperObject.ObjectToBool(Row["StockIgnoreForMarginApproval"]);
            }
        }
        public bool StockIsMiscStock
        {
            get
            {
                return HelperObject.ObjectToBool(Row["StockIsMiscStock"]);
            }
        }

        public bool StockIsKit
        {
            get
            {
                return HelperObject.ObjectToBool(Row["StockIsKit"]);
            }
        }
        public bool StockIsNonDiminishing
        {
            get
            {
                return HelperObject.ObjectToBool(Row["StockIsNonDiminishing"]);
            }
        }
        public enumStockPolicy StockPolicy
        {
            get
            {
                return (enumStockPolicy)(HelperObject.ObjectToInt(Row["StockPolicy"]));
            }
        }
        public enumStockPurchaseControl StockPurchaseControl
        {
            get
            {
                return (enumStockPurchaseControl)(HelperObject.ObjectToInt(Row["StockPurchaseControl"]));
            }
        }

        public decimal ReferencePrice
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["ReferencePrice"]);
            }
            set
            {
                Row["ReferencePrice"] = value;
            }
        }
        public int Audit
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["Audit"]);
            }
            set
            {
                this.Row["Audit"] = value;
            }
        }
        public bool StockIsTempStock
        {
            get
            {
                return HelperObject.ObjectToBool(Row["StockIsTempStock"]);
            }
        }
        

        /// <summary>
        /// A null tax leaves the row and the existing calculator untouched. Otherwise it copies the
        /// tax OID and every rate, decimal place and inclusion flag into the row, then rebuilds the
        /// calculator so the amounts reflect the new tax.
        /// </summary>
        public void SetTax(TaxDR taxDR)
        {
            if (taxDR != null)
            {
                Row["Tax"] = taxDR.Oid;
                Row["TaxRate1"] = taxDR.TaxRate1;
                Row["TaxRate2"] = taxDR.TaxRate2;
                Row["TaxRate3"] = taxDR.TaxRate3;
                Row["TaxDecimalPlace1"] = taxDR.TaxDecimalPlace1;
                Row["TaxDecimalPlace2"] = taxDR.TaxDecimalPlace2;
                Row["TaxDecimalPlace3"] = taxDR.TaxDecimalPlace3;
                Row["Tax2IncludesTax1"] = taxDR.Tax2IncludesTax1;
                Row["Tax3IncludesTax1"] = taxDR.Tax3IncludesTax1;
                Row["Tax3IncludesTax2"] = taxDR.Tax3IncludesTax2;
                SetNewCalculator();
            }
        }

        /// <summary>
        /// Copies stock details from stockDS into the in-memory columns and looks up the client's
        /// own code for the item. It does not rebuild the calculator, so amounts are unaffected
        /// until price, quantity, discount or tax is set.
        /// </summary>
        public void SetStock(DataSet stockDS, int receivableAccountOid, NationalStockDR nationalStockDR, bool convertToUpperCase)
        {
            StockDR stockDR = new StockDR(stockDS);
            ReceivableStockDR receivableStockDR = null;
            // Without a ReceivableStock table, no client code is looked up and the plain stock
            // code is used.
            if (stockDS.Tables.Contains("ReceivableStock"))
            {
                foreach (DataRow row in stockDS.Tables["ReceivableStock"].Rows)
                {
                    ReceivableStockDR rs = new ReceivableStockDR(row);
                    // Takes the first row whose ReceivableAccount matches. Any later duplicates
                    // for the same account are ignored because of the break.
                    if (rs.ReceivableAccount == receivableAccountOid)
                    {
                        receivableStockDR = rs;
                        break;
                    }
                }
            }
            
            if (stockDR != null)
            {

                Row["Stock"] = stockDR.Oid;
                Row["StockCode"] = stockDR.Code;
                Row["StockPowerbaseCode"] = stockDR.PowerbaseCode;
                Row["StockBrand"] = stockDR.Brand;
                Row["StockFullDescription"] = stockDR.FullDescription;
                Row["StockDescriptionLineOne"] = stockDR.DescriptionLineOne;
                Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
                Row["StockUnitDescription"] = stockDR.UnitDescription;
                Row["StockStockControl"] = stockDR.StockControl;
                // Called before the remaining columns are set. As a side effect it may overwrite
                // ClientNotes with the national stock description.
                Row["StockCodeDescriptionAndClientNotes"] = GetStockCodeDescriptionAndClientNotes(stockDR,receivableStockDR,nationalStockDR, convertToUpperCase);

                // When no row matches, ReceivableStockClientCode keeps whatever value it held
                // before.
                if (receivableStockDR != null)
                {
                    Row["ReceivableStockClientCode"] = receivableStockDR.ClientCode;
                }


                Row["StockIsMiscStock"] = stockDR.IsMiscStock;
                Row["StockIgnoreForMarginApproval"] = stockDR.IgnoreForMarginApproval;
                Row["StockIsNonDiminishing"] = stockDR.IsNonDiminishing;
                Row["StockPolicy"] = stockDR.StockPolicy;
                Row["StockPurchaseControl"] = stockDR.PurchaseControl;
                Row["StockIsKit"] = stockDR.IsKit;
                Row["StockIsTempStock"] = stockDR.IsTempStockItem;
            }
        }

        /// <summary>
        /// A null data set leaves the truck columns as they were.
        /// </summary>
        public void SetTruck(DataSet truckDS)
        {
            if (truckDS != null)
            {
                TruckDR truckDR = new TruckDR(truckDS);
                Row["Truck"] = truckDR.Oid;
                Row["TruckCode"] = truckDR.Code;
                Row["TruckDescription"] = truckDR.Description;
            }

        }

        /// <summary>
        /// Builds the line text shown on documents. For a non-misc item with code ABC, description
        /// Widget and no notes, the result is "ABC  Widget" with two spaces. With notes "Blue", it
        /// is "ABC  Widget", a CRLF, then "Blue". A misc item shows only its notes or, when those
        /// are empty, its full description. When convertToUpperCase is true, the whole result is
        /// upper-cased.
        /// </summary>
        public string GetStockCodeDescriptionAndClientNotes(StockDR stockDR, ReceivableStockDR receivableStockDR, NationalStockDR nationalStockDR, bool convertToUpperCase)
        {
            string retval = "";
            if (nationalStockDR != null)
            {
                // Replaces the line's ClientNotes whenever a national stock row is given, even
                // with an empty description. The branches below then read the replaced value.
                ClientNotes = nationalStockDR.DescriptionForCLientDocuments;
            }
            if (stockDR.IsMiscStock)
            {
                if (string.IsNullOrEmpty(ClientNotes))
                {
                    retval = stockDR.FullDescription;
                }
                else
                {
                    retval = ClientNotes;
                }
            }
            else
            {
                string Code = stockDR.Code;
                // The client's own code for the item takes precedence over the stock code.
                if (receivableStockDR != null)
                {
                    Code = receivableStockDR.ClientCode;
                }


                if (string.IsNullOrEmpty(ClientNotes))
                {
                    retval = Code + "  " + stockDR.FullDescription;
                }
                else
                {
                    retval = Code + "  " + stockDR.FullDescription + "\r\n" + this.ClientNotes;
                }
            }
            if (convertToUpperCase)
                return retval.ToUpper();
            else
                return retval;

        }

        /// <summary>
        /// Collects every failing rule before throwing, so one exception carries all the messages,
        /// each added through HelperString.AddLine. LastError is reset first and keeps the messages
        /// after the throw. The quantity rule rejects only values above 1,000,000 and places no
        /// lower bound. The discount must lie between 0 and 100 inclusive.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            LastError = "";
            if (Stock == 0)
            {
                LastError = HelperString.AddLine(LastError, "The Stock must be set");
            }
            if (Tax == 0)
            {
                LastError = HelperString.AddLine(LastError, "The Tax Code must be set");
            }
            if (Quantity > 1000000)
            {
                LastError = HelperString.AddLine(LastError, "Quantity must be less than 1,000,000");
            }
            if (DiscountPercent < 0 || DiscountPercent > 100)
            {
                LastError = HelperString.AddLine(LastError, "Discount Percent Must be 0-100");
            }

            if (LastError.Length > 0)
                throw new Exception(LastError);
        }

        /// <summary>
        /// Describes price-related edits for audit text. Added rows report only a discounted price
        /// that differs from a nonzero ReferencePrice, and Modified rows report changes to Price,
        /// DiscountPercent and CostPriceMarginReport. Misc stock lines always give an empty string.
        /// </summary>
        public string GetChangeDetails()
        {
            string retval = "";
            // Deleted rows must return early, because reading Current values from them throws.
            if (Row.RowState == DataRowState.Deleted)
                return string.Empty;
            if (Row.RowState == DataRowState.Unchanged)
                return string.Empty;

            //  REPORT THE DISCOUNTED PRICE
            if (Row.RowState == DataRowState.Added)
            {
                if (StockIsMiscStock == false)
                {
                    if (ReferencePrice != decimal.Zero)
                    {
                        if (ReferencePrice != DiscountedPrice)
                        {
                            // Both values use "#.###", so a discounted price of 9.5 against a
                            // reference of 10 yields "DiscountedPrice: 9.5 (10)". Reading
                            // DiscountedPrice may build the calculator and write the amount
                            // columns.
                            retval = "DiscountedPrice: " + DiscountedPrice.ToString("#.###")+ " (" + ReferencePrice.ToString("#.###") + ")";
                        }
                    }
                }
            }

            //  REPORT THE PRICE/DISCOUNT
            if (Row.RowState == DataRowState.Modified)
            {
                
                VeldazoDBColumn[] cols = GetColumnDefinitions;
                foreach (VeldazoDBColumn col in cols)
                {
                    if (StockIsMiscStock == false)
                    {
                        // Names are compared in upper case, so the match does not depend on how
                        // the column names are cased in DBColumnDefinitions.
                        if (col.GetColumnName.ToUpper() == "PRICE" || col.GetColumnName.ToUpper() == "DISCOUNTPERCENT" || col.GetColumnName.ToUpper()== "COSTPRICEMARGINREPORT")
                        {
                            // Only Modified rows reach here. Those rows have an Original version,
                            // while Added rows have none.
                            object original = Row[col.GetColumnName, DataRowVersion.Original];
                            object current = Row[col.GetColumnName, DataRowVersion.Current];

                            bool Include = true;
                            // A column that goes from DBNull to a default value, such as 0 or an
                            // empty string, is not treated as a change. For example, a Price that
                            // was null and is now 0 is not reported.
                            if (original == System.DBNull.Value && current.GetType() == typeof(int) && (int)current == 0) Include = false;
                            if (original == System.DBNull.Value && current.GetType() == typeof(DateTime) && (DateTime)current == DateTime.MinValue) Include = false;
                            if (original == System.DBNull.Value && current.GetType() == typeof(string) && String.IsNullOrEmpty((string)current)) Include = false;
                            if (original == System.DBNull.Value && current.GetType() == typeof(decimal) && (decimal)current == 0) Include = false;

                            if (Include)
                            {

                                // Boxed values are compared with Equals, so decimal 10.0 and 10.00
                                // count as equal, while a value compared with DBNull counts as
                                // different.
                                if (!original.Equals(current))
                                {

                                    string normal = current.ToString();
                                    normal = removeFormatting(normal);
                                    // For enum columns the enum member name replaces the formatted
                                    // text. If the lookup throws, the formatted text is kept.
                                    if (col.IsEnumType)
                                    {
                                        try
                                        {
                                            normal = Enum.GetName(col.GetEnumType, current);
                                        }
                                        catch { }
                                    }

                                    string reject = original.ToString(); ;
                                    reject = removeFormatting(reject);
                                    if (col.IsEnumType)
                                    {
                                        try
                                        {
                                            reject = Enum.GetName(col.GetEnumType, original);
                                        }
                                        catch { }
                                    }
                                    // Each change reads as the column name, the new value, then
                                    // the old value in parentheses. Changes are joined into one
                                    // string through HelperString.AddWithComma.
                                    string change = col.GetColumnName + " : " + normal + " (" + reject + ")";
                                    retval = HelperString.AddWithComma(retval, change);
                                }
                            }
                        }
                    }
                }
            }
            return retval;
        }
        /// <summary>
        /// Builds a data set holding the SalesOrderLine table with one blank row already added, so
        /// a new line has a row to wrap.
        /// </summary>
        public static DataSet ConstructDataSet()
        {

            DataSet ds = new DataSet();
            DataTable table = SalesOrderLineDR.ConstructDataTable();
            ds.Tables.Add(table);
            table.Rows.Add(table.NewRow());
            return ds;
        }

        /// <summary>
        /// The database columns go in first, then the in-memory ones that the setters and the
        /// calculator write.
        /// </summary>
        public static DataTable ConstructDataTable()
        {
            DataTable table = new DataTable("SalesOrderLine");
            AddColumnsToTable(table, DBColumnDefinitions);
            AddNonDBColumnsToTable(table);
            return table;
        }
    }
}
