/*
 * Wraps one DataRow of payable-side options (purchase order and invoice flags, ledger account
 * numbers, number counters and security role numbers) and exposes each column as a typed property,
 * with a static list that describes the same columns by name and SQL type. Getters read the cell
 * by column name and convert it with the HelperObject method for the property type. The lock field
 * is the exception: it is unboxed with a plain cast. Setters write the value straight back into
 * the row. Each name a property uses also appears in DBColumnDefinitions, so renaming a column
 * means changing both the property's key string and the list entry.
 */
namespace Veldazo {
    using System;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Declares no instance fields of its own. Every read and write goes through the inherited Row,
    /// and the column list is the only other member with storage.
    /// </summary>
    public class PayableManagerDR : VeldazoDR {
        
        /// <summary>
        /// Takes the row as it is and does not check that its table has these columns. A missing
        /// column only shows up when a property that uses it is read or written, because the
        /// DataRow indexer throws ArgumentException for an unknown name.
        /// </summary>
        public PayableManagerDR(System.Data.DataRow row) {
            this.Row = row;
        }
        
        /// <summary>
        /// Passes the DataSet to the base constructor and sets no Row here, so whatever row this
        /// instance works on is set up by the base class. Of the classes shown, only this one has a
        /// DataSet constructor.
        /// </summary>
        public PayableManagerDR(DataSet ds) : 
                base(ds) {
        }
        
        /// <summary>
        /// Returns the shared static array, not a copy. Every instance hands out the same array
        /// object, so changing one of its elements changes what all instances of this type report.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions {
            get {
                return DBColumnDefinitions;
            }
        }
        
        /// <summary>
        /// Read-only. The OID cell is read through HelperObject.ObjectToInt and never written by
        /// this class. Its entry in the column list carries an extra true flag that the ordinary
        /// columns lack.
        /// </summary>
        public int Oid {
            get {
                return HelperObject.ObjectToInt(this.Row["OID"]);
            }
        }
        
        /// <summary>
        /// Unboxes the cell with a plain cast instead of a HelperObject call, so the cell must hold
        /// a boxed int. DBNull or a boxed long throws InvalidCastException instead of being
        /// converted. Like Oid, it has no setter.
        /// </summary>
        public int OptimisticLockField {
            get {
                return ((int)(this.Row["OptimisticLockField"]));
            }
        }
        
        /// <summary>
        /// Integer columns follow one pattern: the getter converts through HelperObject.ObjectToInt
        /// and the setter stores the int unchanged. The account, counter and role properties below
        /// repeat this shape.
        /// </summary>
        public int AccountTypeGroup {
            get {
                return HelperObject.ObjectToInt(this.Row["AccountTypeGroup"]);
            }
            set {
                this.Row["AccountTypeGroup"] = value;
            }
        }
        
        public int CashBookBankAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["CashBookBankAccount"]);
            }
            set {
                this.Row["CashBookBankAccount"] = value;
            }
        }
        
        public int CreditRequestNonStock {
            get {
                return HelperObject.ObjectToInt(this.Row["CreditRequestNonStock"]);
            }
            set {
                this.Row["CreditRequestNonStock"] = value;
            }
        }
        
        /// <summary>
        /// Only stores and returns the number, and nothing in this class increments it. Moving to
        /// the next number is a read, add and write done by the caller, for example reading 1500
        /// and writing 1501.
        /// </summary>
        public int LastPurchaseOrderNumber {
            get {
                return HelperObject.ObjectToInt(this.Row["LastPurchaseOrderNumber"]);
            }
            set {
                this.Row["LastPurchaseOrderNumber"] = value;
            }
        }
        
        /// <summary>
        /// Read through HelperObject.ObjectToDateTime. The setter stores the whole DateTime,
        /// including its time part, and does not truncate it to a date here.
        /// </summary>
        public System.DateTime MonthEndingDate {
            get {
                return HelperObject.ObjectToDateTime(this.Row["MonthEndingDate"]);
            }
            set {
                this.Row["MonthEndingDate"] = value;
            }
        }
        
        /// <summary>
        /// Read through HelperObject.ObjectToDecimal. The setter writes the decimal with no
        /// rounding or sign check in this class, so a negative amount is stored as given.
        /// </summary>
        public decimal PermittedRoundingVarianceAmount {
            get {
                return HelperObject.ObjectToDecimal(this.Row["PermittedRoundingVarianceAmount"]);
            }
            set {
                this.Row["PermittedRoundingVarianceAmount"] = value;
            }
        }
        
        /// <summary>
        /// Stored separately from PermittedRoundingVarianceAmount. No check between the two happens
        /// here, so either can be set without the other.
        /// </summary>
        public int RoundingGeneralLedgerAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["RoundingGeneralLedgerAccount"]);
            }
            set {
                this.Row["RoundingGeneralLedgerAccount"] = value;
            }
        }
        
        /// <summary>
        /// Boolean columns share one pattern: the getter converts with HelperObject.ObjectToBool
        /// and the setter stores the bool. This matches the Bit type these columns have in
        /// DBColumnDefinitions.
        /// </summary>
        public bool PurchaseOrderStaffMustBeEntered {
            get {
                return HelperObject.ObjectToBool(this.Row["PurchaseOrderStaffMustBeEntered"]);
            }
            set {
                this.Row["PurchaseOrderStaffMustBeEntered"] = value;
            }
        }
        
        public bool PurchaseOrderShouldTabToInternalNotes {
            get {
                return HelperObject.ObjectToBool(this.Row["PurchaseOrderShouldTabToInternalNotes"]);
            }
            set {
                this.Row["PurchaseOrderShouldTabToInternalNotes"] = value;
            }
        }
        
        /// <summary>
        /// The getter converts the cell to int and casts it to the enum. C# allows any int in that
        /// cast, so a stored number with no matching member (say 7) comes back as an unnamed enum
        /// value instead of failing. The setter writes the enum value itself into the row.
        /// </summary>
        public enumPurchaseOrderCodeStyle PurchaseOrderCodeStyle {
            get {
                return ((enumPurchaseOrderCodeStyle)(HelperObject.ObjectToInt(this.Row["PurchaseOrderCodeStyle"])));
            }
            set {
                this.Row["PurchaseOrderCodeStyle"] = value;
            }
        }
        
        /// <summary>
        /// Uses the same int-to-enum cast as PurchaseOrderCodeStyle. Its column entry passes 0 and
        /// false but no enum type, unlike NonContractDefaultBuyPriceMethod.
        /// </summary>
        public enumPayableInvoiceCostAdjustmentMethod PayableInvoiceCostAdjustmentMethod {
            get {
                return ((enumPayableInvoiceCostAdjustmentMethod)(HelperObject.ObjectToInt(this.Row["PayableInvoiceCostAdjustmentMethod"])));
            }
            set {
                this.Row["PayableInvoiceCostAdjustmentMethod"] = value;
            }
        }
        
        public bool AssignPurchaseOrderStaffToReceivedInPackingSlip {
            get {
                return HelperObject.ObjectToBool(this.Row["AssignPurchaseOrderStaffToReceivedInPackingSlip"]);
            }
            set {
                this.Row["AssignPurchaseOrderStaffToReceivedInPackingSlip"] = value;
            }
        }
        
        public bool AutoApproveBestContractForQuantity {
            get {
                return HelperObject.ObjectToBool(this.Row["AutoApproveBestContractForQuantity"]);
            }
            set {
                this.Row["AutoApproveBestContractForQuantity"] = value;
            }
        }
        
        public bool ShouldReceivedInPrintPackingSlips {
            get {
                return HelperObject.ObjectToBool(this.Row["ShouldReceivedInPrintPackingSlips"]);
            }
            set {
                this.Row["ShouldReceivedInPrintPackingSlips"] = value;
            }
        }
        
        public bool ShouldCheckOverstock {
            get {
                return HelperObject.ObjectToBool(this.Row["ShouldCheckOverstock"]);
            }
            set {
                this.Row["ShouldCheckOverstock"] = value;
            }
        }
        
        /// <summary>
        /// The four QuickInvoice properties are plain int columns, read and written like the other
        /// integer columns. Nothing here validates the numbers they hold.
        /// </summary>
        public int QuickInvoiceFreightInwardsGeneralLedgerAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["QuickInvoiceFreightInwardsGeneralLedgerAccount"]);
            }
            set {
                this.Row["QuickInvoiceFreightInwardsGeneralLedgerAccount"] = value;
            }
        }
        
        public int QuickInvoiceGSTGeneralLedgerAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["QuickInvoiceGSTGeneralLedgerAccount"]);
            }
            set {
                this.Row["QuickInvoiceGSTGeneralLedgerAccount"] = value;
            }
        }
        
        public int QuickInvoiceCustomsGSTGeneralLedgerAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["QuickInvoiceCustomsGSTGeneralLedgerAccount"]);
            }
            set {
                this.Row["QuickInvoiceCustomsGSTGeneralLedgerAccount"] = value;
            }
        }
        
        public int QuickInvoiceNoGSTTax {
            get {
                return HelperObject.ObjectToInt(this.Row["QuickInvoiceNoGSTTax"]);
            }
            set {
                this.Row["QuickInvoiceNoGSTTax"] = value;
            }
        }
        
        public bool AdjustPurchaseOrderLinesAllocatedSalesOrderLines {
            get {
                return HelperObject.ObjectToBool(this.Row["AdjustPurchaseOrderLinesAllocatedSalesOrderLines"]);
            }
            set {
                this.Row["AdjustPurchaseOrderLinesAllocatedSalesOrderLines"] = value;
            }
        }
        
        public bool SuppressOurContactDetails {
            get {
                return HelperObject.ObjectToBool(this.Row["SuppressOurContactDetails"]);
            }
            set {
                this.Row["SuppressOurContactDetails"] = value;
            }
        }
        
        /// <summary>
        /// Its column entry is the only one in the list that passes an enum type,
        /// typeof(enumNonContractDefaultBuyPriceMethod), together with extra flags. The property
        /// converts exactly like the other two enum properties, so an out-of-range number still
        /// passes through the cast unchecked.
        /// </summary>
        public enumNonContractDefaultBuyPriceMethod NonContractDefaultBuyPriceMethod {
            get {
                return ((enumNonContractDefaultBuyPriceMethod)(HelperObject.ObjectToInt(this.Row["NonContractDefaultBuyPriceMethod"])));
            }
            set {
                this.Row["NonContractDefaultBuyPriceMethod"] = value;
            }
        }
        
        public bool ShowBuyingInstructionsOnReceiveGoodsIn {
            get {
                return HelperObject.ObjectToBool(this.Row["ShowBuyingInstructionsOnReceiveGoodsIn"]);
            }
            set {
                this.Row["ShowBuyingInstructionsOnReceiveGoodsIn"] = value;
            }
        }
        
        public bool ShowBothSupplierAndOurStockCodeOnPurchaseOrder {
            get {
                return HelperObject.ObjectToBool(this.Row["ShowBothSupplierAndOurStockCodeOnPurchaseOrder"]);
            }
            set {
                this.Row["ShowBothSupplierAndOurStockCodeOnPurchaseOrder"] = value;
            }
        }
        
        /// <summary>
        /// Another counter column. Like LastPurchaseOrderNumber, it is read and written as a bare
        /// int and this class never increments it.
        /// </summary>
        public int PayableInvoiceBatchLastNumber {
            get {
                return HelperObject.ObjectToInt(this.Row["PayableInvoiceBatchLastNumber"]);
            }
            set {
                this.Row["PayableInvoiceBatchLastNumber"] = value;
            }
        }
        
        /// <summary>
        /// Read through HelperObject.ObjectToString. The column list gives this column VarChar
        /// length 255, but the setter neither trims nor checks length before storing.
        /// </summary>
        public string AccountsPayableFromEmailAddress {
            get {
                return HelperObject.ObjectToString(this.Row["AccountsPayableFromEmailAddress"]);
            }
            set {
                this.Row["AccountsPayableFromEmailAddress"] = value;
            }
        }
        
        public int PurchaseOrderPaperType {
            get {
                return HelperObject.ObjectToInt(this.Row["PurchaseOrderPaperType"]);
            }
            set {
                this.Row["PurchaseOrderPaperType"] = value;
            }
        }
        
        public bool PurchaseOrderAlwaysEnablePriceEdit {
            get {
                return HelperObject.ObjectToBool(this.Row["PurchaseOrderAlwaysEnablePriceEdit"]);
            }
            set {
                this.Row["PurchaseOrderAlwaysEnablePriceEdit"] = value;
            }
        }
        
        public bool ReceiveGoodsInStaffMustBeEntered {
            get {
                return HelperObject.ObjectToBool(this.Row["ReceiveGoodsInStaffMustBeEntered"]);
            }
            set {
                this.Row["ReceiveGoodsInStaffMustBeEntered"] = value;
            }
        }
        
        /// <summary>
        /// The three PayableAccountSelection flags are independent bool columns. This class
        /// enforces no rule between them, so any combination of true and false can be stored.
        /// </summary>
        public bool PayableAccountSelectionDefaultCompany {
            get {
                return HelperObject.ObjectToBool(this.Row["PayableAccountSelectionDefaultCompany"]);
            }
            set {
                this.Row["PayableAccountSelectionDefaultCompany"] = value;
            }
        }
        
        public bool PayableAccountSelectionDefaultBranch {
            get {
                return HelperObject.ObjectToBool(this.Row["PayableAccountSelectionDefaultBranch"]);
            }
            set {
                this.Row["PayableAccountSelectionDefaultBranch"] = value;
            }
        }
        
        public bool PayableAccountSelectionAlsoShowDefaultCompany {
            get {
                return HelperObject.ObjectToBool(this.Row["PayableAccountSelectionAlsoShowDefaultCompany"]);
            }
            set {
                this.Row["PayableAccountSelectionAlsoShowDefaultCompany"] = value;
            }
        }
        
        /// <summary>
        /// A stored flag only; this class does not apply it to any branch or contract logic.
        /// </summary>
        public bool AllowOutOfBranchPayableContracts {
            get {
                return HelperObject.ObjectToBool(this.Row["AllowOutOfBranchPayableContracts"]);
            }
            set {
                this.Row["AllowOutOfBranchPayableContracts"] = value;
            }
        }
        
        /// <summary>
        /// Like the other purchase order flags, this is only stored and read back here; no purchase
        /// order is checked against it in this class.
        /// </summary>
        public bool PurchaseOrdersMustBePriced {
            get {
                return HelperObject.ObjectToBool(this.Row["PurchaseOrdersMustBePriced"]);
            }
            set {
                this.Row["PurchaseOrdersMustBePriced"] = value;
            }
        }
        
        public bool PayableInvoiceAdjustLinkedReceivableInvoiceLineCostPrice {
            get {
                return HelperObject.ObjectToBool(this.Row["PayableInvoiceAdjustLinkedReceivableInvoiceLineCostPrice"]);
            }
            set {
                this.Row["PayableInvoiceAdjustLinkedReceivableInvoiceLineCostPrice"] = value;
            }
        }
        
        public bool PurchaseOrdersForStockMustHaveBranchBinLocation {
            get {
                return HelperObject.ObjectToBool(this.Row["PurchaseOrdersForStockMustHaveBranchBinLocation"]);
            }
            set {
                this.Row["PurchaseOrdersForStockMustHaveBranchBinLocation"] = value;
            }
        }
        
        /// <summary>
        /// The security role properties from here through SendPurchaseOrderSecurityRole are plain
        /// int columns. This class stores the number and performs no permission check of its own.
        /// </summary>
        public int ViewSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ViewSecurityRole"]);
            }
            set {
                this.Row["ViewSecurityRole"] = value;
            }
        }
        
        public int MaintenanceSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["MaintenanceSecurityRole"]);
            }
            set {
                this.Row["MaintenanceSecurityRole"] = value;
            }
        }
        
        public int ReportSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ReportSecurityRole"]);
            }
            set {
                this.Row["ReportSecurityRole"] = value;
            }
        }
        
        public int ContractViewSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ContractViewSecurityRole"]);
            }
            set {
                this.Row["ContractViewSecurityRole"] = value;
            }
        }
        
        public int ContractMaintenanceSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ContractMaintenanceSecurityRole"]);
            }
            set {
                this.Row["ContractMaintenanceSecurityRole"] = value;
            }
        }
        
        public int ManagePaymentSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ManagePaymentSecurityRole"]);
            }
            set {
                this.Row["ManagePaymentSecurityRole"] = value;
            }
        }
        
        /// <summary>
        /// Declared before ManagePurchaseOrderSecurityRole here, but listed after
        /// ApprovePayableInvoiceSecurityRole in DBColumnDefinitions. Lookups are by name, so the
        /// two orders do not have to match.
        /// </summary>
        public int DeletePurchaseOrderSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["DeletePurchaseOrderSecurityRole"]);
            }
            set {
                this.Row["DeletePurchaseOrderSecurityRole"] = value;
            }
        }
        
        public int ManagePurchaseOrderSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ManagePurchaseOrderSecurityRole"]);
            }
            set {
                this.Row["ManagePurchaseOrderSecurityRole"] = value;
            }
        }
        
        public int ApprovePayableInvoiceSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ApprovePayableInvoiceSecurityRole"]);
            }
            set {
                this.Row["ApprovePayableInvoiceSecurityRole"] = value;
            }
        }
        
        public int RebateViewSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["RebateViewSecurityRole"]);
            }
            set {
                this.Row["RebateViewSecurityRole"] = value;
            }
        }
        
        public int RebateMaintenanceSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["RebateMaintenanceSecurityRole"]);
            }
            set {
                this.Row["RebateMaintenanceSecurityRole"] = value;
            }
        }
        
        public int ViewInvoiceBrowseSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ViewInvoiceBrowseSecurityRole"]);
            }
            set {
                this.Row["ViewInvoiceBrowseSecurityRole"] = value;
            }
        }
        
        public int ViewSundryInvoiceBrowseSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["ViewSundryInvoiceBrowseSecurityRole"]);
            }
            set {
                this.Row["ViewSundryInvoiceBrowseSecurityRole"] = value;
            }
        }
        
        /// <summary>
        /// The last property; its column is also the last entry in DBColumnDefinitions.
        /// </summary>
        public int SendPurchaseOrderSecurityRole {
            get {
                return HelperObject.ObjectToInt(this.Row["SendPurchaseOrderSecurityRole"]);
            }
            set {
                this.Row["SendPurchaseOrderSecurityRole"] = value;
            }
        }
        
        /// <summary>
        /// The column list for this row type. Each entry has a name and a SqlDbType, and some also
        /// have a length and flags whose meaning is defined by VeldazoDBColumn. The order differs
        /// from the property order (MonthEndingDate is third here), which does not affect the
        /// properties because they index the row by name. It is a public static field without
        /// readonly, so assigning a new array changes what GetColumnDefinitions returns for every
        /// instance.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("MonthEndingDate", SqlDbType.DateTime),
                new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int),
                new VeldazoDBColumn("RoundingGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("PermittedRoundingVarianceAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("LastPurchaseOrderNumber", SqlDbType.Int),
                new VeldazoDBColumn("CashBookBankAccount", SqlDbType.Int),
                new VeldazoDBColumn("CreditRequestNonStock", SqlDbType.Int),
                new VeldazoDBColumn("PurchaseOrderStaffMustBeEntered", SqlDbType.Bit),
                new VeldazoDBColumn("PurchaseOrderCodeStyle", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("PurchaseOrderShouldTabToInternalNotes", SqlDbType.Bit),
                new VeldazoDBColumn("AssignPurchaseOrderStaffToReceivedInPackingSlip", SqlDbType.Bit),
                new VeldazoDBColumn("AutoApproveBestContractForQuantity", SqlDbType.Bit),
                new VeldazoDBColumn("ShouldReceivedInPrintPackingSlips", SqlDbType.Bit),
                new VeldazoDBColumn("ShouldCheckOverstock", SqlDbType.Bit),
                new VeldazoDBColumn("PayableInvoiceCostAdjustmentMethod", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("QuickInvoiceFreightInwardsGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("QuickInvoiceGSTGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("QuickInvoiceCustomsGSTGeneralLedgerAccount", SqlDbType.Int),
                new VeldazoDBColumn("QuickInvoiceNoGSTTax", SqlDbType.Int),
                new VeldazoDBColumn("AdjustPurchaseOrderLinesAllocatedSalesOrderLines", SqlDbType.Bit),
                new VeldazoDBColumn("SuppressOurContactDetails", SqlDbType.Bit),
                new VeldazoDBColumn("NonContractDefaultBuyPriceMethod", SqlDbType.Int, 0, false, false, true, typeof(enumNonContractDefaultBuyPriceMethod)),
                new VeldazoDBColumn("ShowBuyingInstructionsOnReceiveGoodsIn", SqlDbType.Bit),
                new VeldazoDBColumn("ShowBothSupplierAndOurStockCodeOnPurchaseOrder", SqlDbType.Bit),
                new VeldazoDBColumn("PayableInvoiceBatchLastNumber", SqlDbType.Int),
                new VeldazoDBColumn("AccountsPayableFromEmailAddress", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("PurchaseOrderPaperType", SqlDbType.Int),
                new VeldazoDBColumn("PurchaseOrderAlwaysEnablePriceEdit", SqlDbType.Bit),
                new VeldazoDBColumn("ReceiveGoodsInStaffMustBeEntered", SqlDbType.Bit),
                new VeldazoDBColumn("PayableAccountSelectionDefaultCompany", SqlDbType.Bit),
                new VeldazoDBColumn("PayableAccountSelectionDefaultBranch", SqlDbType.Bit),
                new VeldazoDBColumn("PayableAccountSelectionAlsoShowDefaultCompany", SqlDbType.Bit),
                new VeldazoDBColumn("AllowOutOfBranchPayableContracts", SqlDbType.Bit),
                new VeldazoDBColumn("PurchaseOrdersMustBePriced", SqlDbType.Bit),
                new VeldazoDBColumn("PayableInvoiceAdjustLinkedReceivableInvoiceLineCostPrice", SqlDbType.Bit),
                new VeldazoDBColumn("PurchaseOrdersForStockMustHaveBranchBinLocation", SqlDbType.Bit),
                new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("MaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ContractViewSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ContractMaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ManagePaymentSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ManagePurchaseOrderSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ApprovePayableInvoiceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("DeletePurchaseOrderSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("RebateViewSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("RebateMaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ViewInvoiceBrowseSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("ViewSundryInvoiceBrowseSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("SendPurchaseOrderSecurityRole", SqlDbType.Int)};
    }
}
