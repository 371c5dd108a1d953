/*
 * Wraps one payable account DataRow, exposing each stored column as a typed property and turning
 * the account's payment terms into an invoice due date. Getters convert cells through
 * HelperObject's ObjectToInt, ObjectToBool, ObjectToDecimal and ObjectToString helpers. Setters
 * assign the value straight into the row, with no checks and no other columns affected.
 * DBColumnDefinitions lists the stored columns in a static array that GetColumnDefinitions hands
 * out to every instance. GetInvoiceDueDate is the only logic beyond plain access; it reads
 * PayablePaymentTerms from the row on each comparison.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo {
	public class PayableAccountDR : VeldazoDR {
		/// <summary>
		/// Wraps an existing row; the DataTable and DataSet constructors below hand their argument
		/// to the base class instead.
		/// </summary>
		public PayableAccountDR(DataRow row) {
			Row = row;
		}
        public PayableAccountDR(DataTable dt) : base(dt) { }
        public PayableAccountDR(DataSet ds) : base(ds) { }
        /// <summary>
        /// Static and shared by every instance through GetColumnDefinitions, so a change to any
        /// entry applies to all payable accounts at once. Each entry has a matching property below,
        /// and OID is the only one exposed without a setter.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions=new VeldazoDBColumn[]{
            new VeldazoDBColumn(@"OID", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn(@"PayableElectronicPurchaseOrderFormat", SqlDbType.Int),
            new VeldazoDBColumn(@"PayablePaymentTerms", SqlDbType.Int),
            new VeldazoDBColumn(@"PayNum", SqlDbType.Int),
            new VeldazoDBColumn(@"PurchaseOrderContactPoint", SqlDbType.Int),
            new VeldazoDBColumn(@"PurchaseOrderNotToBePriced", SqlDbType.Bit),
            new VeldazoDBColumn(@"SpecialBuyingInstructions", SqlDbType.VarChar, 255),
            new VeldazoDBColumn(@"DefaultNonStockGeneralLedgerAccount", SqlDbType.Int),
            new VeldazoDBColumn(@"PowerbaseSupplierCode", SqlDbType.VarChar, 70),
            new VeldazoDBColumn(@"DefaultPurchaseOrderDeliveryType", SqlDbType.Int, 0, false),
            new VeldazoDBColumn(@"FreightContractReference", SqlDbType.VarChar, 70),
            new VeldazoDBColumn(@"MinimumValueFreightFree", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn(@"FreightValue", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn(@"ReceivableExtraFreightValue", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn(@"UrgentFreightContractReference", SqlDbType.VarChar, 70),
            new VeldazoDBColumn(@"UrgentFreightValue", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn(@"NationalSupplier", SqlDbType.Int, 0, false),
            new VeldazoDBColumn(@"InvoiceCostIsTrueCost", SqlDbType.Bit),
            new VeldazoDBColumn(@"CreditRequestContactPoint", SqlDbType.Int),
            new VeldazoDBColumn(@"CreateOneInvoicePerDeliveryNote", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateStockGroup", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateSecondaryStockGroup", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateDiscountGroup", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateSecondaryDiscountGroup", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateStockCode", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateStockDescription", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateSellingPrice", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateStandardCostPrice", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockUpdateStockGroupAndDiscountDescription", SqlDbType.Bit),
            new VeldazoDBColumn(@"OverrideNationalStock", SqlDbType.Int),
            new VeldazoDBColumn(@"NationalStockOverwriteAlternateCode", SqlDbType.Bit),
            new VeldazoDBColumn(@"NationalStockAlternateCodeUpdateAlternateCode", SqlDbType.Bit),
            new VeldazoDBColumn(@"PayablePromptPaymentDiscountPercent", SqlDbType.Decimal, 0, false),            
            new VeldazoDBColumn(@"NationalStockUpdateManufactureMarking", SqlDbType.Bit),
            new VeldazoDBColumn(@"SpecialDeliveryAddressPrefix", SqlDbType.VarChar, 1),
            new VeldazoDBColumn(@"PayableInvoiceDoNotUpdateStockPrice", SqlDbType.Bit),
            new VeldazoDBColumn(@"OverrideDiscountGroupForNationalStockSales", SqlDbType.Int),
        };
        /// <summary>
        /// Returns the shared static array itself, not a copy.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions {
            get {
                return PayableAccountDR.DBColumnDefinitions;
            }
        }
        /// <summary>
        /// Read-only: the identifier comes from whatever filled the row, and this class has no way
        /// to change it.
        /// </summary>
        public int Oid {
            get {
                return HelperObject.ObjectToInt(Row["OID"]);
            }
        }
        public int PayableElectronicPurchaseOrderFormat {
            get {
                return HelperObject.ObjectToInt(Row["PayableElectronicPurchaseOrderFormat"]);
            }
            set {
                Row["PayableElectronicPurchaseOrderFormat"] = value;
            }
        }
        /// <summary>
        /// The stored integer is cast to the enum without a range check, so an unknown code yields
        /// an unnamed enum value that matches none of GetInvoiceDueDate's branches. The setter
        /// stores the enum value itself in the cell.
        /// </summary>
        public enumPayablePaymentTerms PayablePaymentTerms {
            get {
                return (enumPayablePaymentTerms)HelperObject.ObjectToInt(Row["PayablePaymentTerms"]);
            }
            set {
                Row["PayablePaymentTerms"] = value;
            }
        }
        public int PayNum {
            get {
                return HelperObject.ObjectToInt(Row["PayNum"]);
            }
            set {
                Row["PayNum"] = value;
            }
        }
        public int PurchaseOrderContactPoint {
            get {
                return HelperObject.ObjectToInt(Row["PurchaseOrderContactPoint"]);
            }
            set {
                Row["PurchaseOrderContactPoint"] = value;
            }
        }
        public bool PurchaseOrderNotToBePriced {
            get {
                return HelperObject.ObjectToBool(Row["PurchaseOrderNotToBePriced"]);
            }
            set {
                Row["PurchaseOrderNotToBePriced"] = value;
            }
        }
        /// <summary>
        /// The setter writes the string as given, with no trimming or length check.
        /// </summary>
        public string SpecialBuyingInstructions {
            get {
                return HelperObject.ObjectToString(Row["SpecialBuyingInstructions"]);
            }
            set {
                Row["SpecialBuyingInstructions"] = value;
            }
        }
        public string PowerbaseSupplierCode {
            get {
                return HelperObject.ObjectToString(Row["PowerbaseSupplierCode"]);
            }
            set {
                Row["PowerbaseSupplierCode"] = value;
            }
        }
        public int DefaultNonStockGeneralLedgerAccount {
            get {
                return HelperObject.ObjectToInt(Row["DefaultNonStockGeneralLedgerAccount"]);
            }
            set {
                Row["DefaultNonStockGeneralLedgerAccount"] = value;
            }
        }
        /// <summary>
        /// Uses the same unchecked integer-to-enum cast as PayablePaymentTerms.
        /// </summary>
        public enumPurchaseOrderDeliveryType DefaultPurchaseOrderDeliveryType {
            get {
                return (enumPurchaseOrderDeliveryType)HelperObject.ObjectToInt(Row["DefaultPurchaseOrderDeliveryType"]);
            }
            set {
                Row["DefaultPurchaseOrderDeliveryType"] = value;
            }
        }
        public string FreightContractReference {
            get {
                return HelperObject.ObjectToString(Row["FreightContractReference"]);
            }
            set {
                Row["FreightContractReference"] = value;
            }
        }
        /// <summary>
        /// Decimal settings are stored exactly as passed in, with no rounding, and nothing in this
        /// class calculates with them.
        /// </summary>
        public decimal MinimumValueFreightFree {
            get {
                return HelperObject.ObjectToDecimal(Row["MinimumValueFreightFree"]);
            }
            set {
                Row["MinimumValueFreightFree"] = value;
            }
        }
        public decimal FreightValue {
            get {
                return HelperObject.ObjectToDecimal(Row["FreightValue"]);
            }
            set {
                Row["FreightValue"] = value;
            }
        }
        public decimal ReceivableExtraFreightValue {
            get {
                return HelperObject.ObjectToDecimal(Row["ReceivableExtraFreightValue"]);
            }
            set {
                Row["ReceivableExtraFreightValue"] = value;
            }
        }
        public string UrgentFreightContractReference {
            get {
                return HelperObject.ObjectToString(Row["UrgentFreightContractReference"]);
            }
            set {
                Row["UrgentFreightContractReference"] = value;
            }
        }
        public decimal UrgentFreightValue {
            get {
                return HelperObject.ObjectToDecimal(Row["UrgentFreightValue"]);
            }
            set {
                Row["UrgentFreightValue"] = value;
            }
        }
        /// <summary>
        /// Integer link columns hold plain numbers; this class never loads the records they refer
        /// to.
        /// </summary>
        public int NationalSupplier {
            get {
                return HelperObject.ObjectToInt(Row["NationalSupplier"]);
            }
            set {
                Row["NationalSupplier"] = value;
            }
        }
        public bool InvoiceCostIsTrueCost {
            get {
                return HelperObject.ObjectToBool(Row["InvoiceCostIsTrueCost"]);
            }
            set {
                Row["InvoiceCostIsTrueCost"] = value;
            }
        }
        public int CreditRequestContactPoint {
            get {
                return HelperObject.ObjectToInt(Row["CreditRequestContactPoint"]);
            }
            set {
                Row["CreditRequestContactPoint"] = value;
            }
        }
        public bool CreateOneInvoicePerDeliveryNote {
            get {
                return HelperObject.ObjectToBool(Row["CreateOneInvoicePerDeliveryNote"]);
            }
            set {
                Row["CreateOneInvoicePerDeliveryNote"] = value;
            }
        }
        /// <summary>
        /// Each NationalStockUpdate flag is its own bool column, and nothing in this class reads
        /// them together or enforces a combination.
        /// </summary>
        public bool NationalStockUpdateStockGroup {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateStockGroup"]);
            }
            set {
                Row["NationalStockUpdateStockGroup"] = value;
            }
        }
        public bool NationalStockUpdateSecondaryStockGroup {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateSecondaryStockGroup"]);
            }
            set {
                Row["NationalStockUpdateSecondaryStockGroup"] = value;
            }
        }
        public bool NationalStockUpdateDiscountGroup {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateDiscountGroup"]);
            }
            set {
                Row["NationalStockUpdateDiscountGroup"] = value;
            }
        }
        public bool NationalStockUpdateSecondaryDiscountGroup {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateSecondaryDiscountGroup"]);
            }
            set {
                Row["NationalStockUpdateSecondaryDiscountGroup"] = value;
            }
        }
        public bool NationalStockUpdateStockCode {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateStockCode"]);
            }
            set {
                Row["NationalStockUpdateStockCode"] = value;
            }
        }
        public bool NationalStockUpdateStockDescription {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateStockDescription"]);
            }
            set {
                Row["NationalStockUpdateStockDescription"] = value;
            }
        }
        public bool NationalStockUpdateSellingPrice {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateSellingPrice"]);
            }
            set {
                Row["NationalStockUpdateSellingPrice"] = value;
            }
        }
        public bool NationalStockUpdateStandardCostPrice {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateStandardCostPrice"]);
            }
            set {
                Row["NationalStockUpdateStandardCostPrice"] = value;
            }
        }
        public int OverrideNationalStock {
            get {
                return HelperObject.ObjectToInt(Row["OverrideNationalStock"]);
            }
            set {
                Row["OverrideNationalStock"] = value;
            }
        }
        public bool NationalStockOverwriteAlternateCode {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockOverwriteAlternateCode"]);
            }
            set {
                Row["NationalStockOverwriteAlternateCode"] = value;
            }
        }
        public bool NationalStockUpdateStockGroupAndDiscountDescription {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateStockGroupAndDiscountDescription"]);
            }
            set {
                Row["NationalStockUpdateStockGroupAndDiscountDescription"] = value;
            }
        }
        public bool NationalStockAlternateCodeUpdateAlternateCode {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockAlternateCodeUpdateAlternateCode"]);
            }
            set {
                Row["NationalStockAlternateCodeUpdateAlternateCode"] = value;
            }
        }
        /// <summary>
        /// Stored as entered; GetInvoiceDueDate does not apply this percent, and no other member
        /// here uses it.
        /// </summary>
        public decimal PayablePromptPaymentDiscountPercent {
            get {
                return HelperObject.ObjectToDecimal(Row["PayablePromptPaymentDiscountPercent"]);
            }
            set {
                Row["PayablePromptPaymentDiscountPercent"] = value;
            }
        }
        public bool NationalStockUpdateManufactureMarking {
            get {
                return HelperObject.ObjectToBool(Row["NationalStockUpdateManufactureMarking"]);
            }
            set {
                Row["NationalStockUpdateManufactureMarking"] = value;
            }
        }
        /// <summary>
        /// The setter stores whatever string it receives, without trimming or length checks.
        /// </summary>
        public string SpecialDeliveryAddressPrefix {
            get {
                return HelperObject.ObjectToString(Row["SpecialDeliveryAddressPrefix"]);
            }
            set {
                Row["SpecialDeliveryAddressPrefix"] = value;
            }
        }
        public bool PayableInvoiceDoNotUpdateStockPrice {
            get {
                return HelperObject.ObjectToBool(Row["PayableInvoiceDoNotUpdateStockPrice"]);
            }
            set {
                Row["PayableInvoiceDoNotUpdateStockPrice"] = value;
            }
        }
        public int OverrideDiscountGroupForNationalStockSales {
            get {
                return HelperObject.ObjectToInt(Row["OverrideDiscountGroupForNationalStockSales"]);
            }
            set {
                Row["OverrideDiscountGroupForNationalStockSales"] = value;
            }
        }

        /// <summary>
        /// Starts from the invoice date and applies whichever payment term matches. The checks are
        /// separate ifs, but one terms value can match at most one of them. Any term not tested
        /// here, including one cast from an unknown code, returns the invoice date unchanged.
        /// </summary>
        public DateTime GetInvoiceDueDate(DateTime date) {
            DateTime duedate = date;
            // End of the following month: take day 1 of the invoice month, add two months, step
            // back one day. An invoice on day 31 of month M gives day 1 of M+2, then the last day
            // of M+1. Starting from day 1 avoids AddMonths clamping a late day to a shorter
            // month's end. Building a new DateTime here drops the time of day.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.CurrentMonthPlusOne) {
                duedate = new DateTime(date.Year, date.Month, 1);
                duedate = duedate.AddMonths(2);
                duedate = duedate.AddDays(-1);
            }
            // Same steps one month further: day 1 plus three months minus one day lands on the
            // last day of month M+2, whether that month has 28, 29, 30 or 31 days.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.CurrentMonthPlusTwo) {
                duedate = new DateTime(date.Year, date.Month, 1);
                duedate = duedate.AddMonths(3);
                duedate = duedate.AddDays(-1);
            }
            // Calendar-day offsets from the invoice date. AddDays handles month and year rollover
            // and, unlike the month-based branches, keeps the input's time of day.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.Days90FromInvoiceDate) {
                duedate = date.AddDays(90);
            }
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.Days07FromInvoiceDate) {
                duedate = date.AddDays(7);
            }
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.Days60FromInvoiceDate) {
                duedate = date.AddDays(60);
            }
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.Days120FromInvoiceDate) {
                duedate = date.AddDays(120);
            }
            // Day 20 of the month after the invoice. Every month has at least 20 days, so the
            // constructor cannot fail, and AddMonths(1) rolls month 12 into month 1 of the next
            // year. An invoice on day 25 of month M is still due on day 20 of M+1.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.DayOfNextMonthPlus00) {
                duedate = new DateTime(date.Year, date.Month, 20);
                duedate = duedate.AddMonths(1);
            }
            // As above but two months on, giving day 20 of month M+2 regardless of the invoice's
            // day.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.DayOfNextMonthPlus01) {
                duedate = new DateTime(date.Year, date.Month, 20);
                duedate = duedate.AddMonths(2);
            }
            // Due on the invoice date itself, time of day included, which matches the result for
            // an unmatched term.
            if (this.PayablePaymentTerms == enumPayablePaymentTerms.PayWithProof) {
                duedate = date;
            }
            return duedate;
        }
	}
}
