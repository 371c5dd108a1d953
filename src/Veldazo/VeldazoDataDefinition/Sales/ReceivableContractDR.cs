/*
 * Wraps one receivable contract row: its link to either a contract group or a receivable account,
 * the stock, stock group, stock category or discount group it targets, and its pricing terms.
 * AddNonDBColumnsToTable adds display columns that hold the codes and descriptions of linked
 * records, and the matching properties read them. GetContractRef builds a display reference from
 * the group code and ContractRef. CheckValidAndReturnLastError applies the business rules and
 * gathers one message per broken rule into LastError. A table used with this wrapper needs both
 * the DBColumnDefinitions columns and the non-DB columns, because the DataRow string indexer
 * throws ArgumentException for an unknown column name.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    public class ReceivableContractDR : VeldazoDR
    {
        public ReceivableContractDR(DataRow row)
        {
            Row = row;
        }
        public ReceivableContractDR(DataSet ds)
            : base(ds)
        {

        }
        /// <summary>
        /// Adds columns that are not in DBColumnDefinitions. Calling it twice on the same table
        /// throws DuplicateNameException, because DataColumnCollection rejects a repeated name.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            table.Columns.Add(new DataColumn("ReceivableAccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("ReceivableAccountDescription", typeof(string)));
            table.Columns.Add(new DataColumn("ReceivableContractGroupCode", typeof(string)));
            table.Columns.Add(new DataColumn("ReceivableContractGroupDescription", typeof(string)));
            table.Columns.Add(new DataColumn("DiscountGroupCode", typeof(string)));
            table.Columns.Add(new DataColumn("DiscountGroupDescription", typeof(string)));
            table.Columns.Add(new DataColumn("StockCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockDescription", typeof(string)));
            table.Columns.Add(new DataColumn("StockGroupCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockGroupDescription", typeof(string)));
            table.Columns.Add(new DataColumn("StockCategoryCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockCategoryDescription", typeof(string)));
            
            table.Columns.Add(new DataColumn("ReceivableContractDescription", typeof(string)));

            // Unlike the other non-DB columns, PricingReference has a setter on its property as
            // well as a getter.
            table.Columns.Add(new DataColumn("PricingReference", typeof(string)));
        }

        /// <summary>
        /// The pricing columns (Price, DiscountPercent, CostPlusMargin, MinimumInvoiceQuantity,
        /// MarginProtectionClaimPercent) are Decimal, and CheckValidAndReturnLastError compares
        /// several of them against zero.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("OID",  SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField",  SqlDbType.Int, 0, false, false, false, null),
                new VeldazoDBColumn("ReceivableContractGroup", SqlDbType.Int),
                new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
                new VeldazoDBColumn("ContractRef", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("SupplierContractRef", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("DiscountGroup", SqlDbType.Int),
                new VeldazoDBColumn("Stock", SqlDbType.Int),
                new VeldazoDBColumn("StockCategory", SqlDbType.Int),
                new VeldazoDBColumn("StockGroup", SqlDbType.Int),
                new VeldazoDBColumn("Price", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("DiscountPercent", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("CostPlusMargin", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("MinimumInvoiceQuantity", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("PresentAsNettPrice", SqlDbType.Bit),
                new VeldazoDBColumn("ExpiryDate", SqlDbType.DateTime),
                new VeldazoDBColumn("MarginProtectionClaimPercent", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("Audit", SqlDbType.Int),
                new VeldazoDBColumn("EffectiveDate", SqlDbType.DateTime)
            };


        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #region Non DB properties
        public string ContractRef { get { return HelperObject.ObjectToString(Row["ContractRef"]); } set { Row["ContractRef"] = value; } }
        public string SupplierContractRef { get { return HelperObject.ObjectToString(Row["SupplierContractRef"]); } set { Row["SupplierContractRef"] = value; } }
        public int DiscountGroup { get { return HelperObject.ObjectToInt(Row["DiscountGroup"]); } set { Row["DiscountGroup"] = value; } }
        public decimal DiscountPercent { get { return HelperObject.ObjectToDecimal(Row["DiscountPercent"]); } set { Row["DiscountPercent"] = value; } }
        /// <summary>
        /// CheckValidAndReturnLastError treats a value of DateTime.MinValue as "no expiry date
        /// entered".
        /// </summary>
        public DateTime ExpiryDate { get { return HelperObject.ObjectToDateTime(Row["ExpiryDate"]); } set { Row["ExpiryDate"] = value; } }
        public decimal MinimumInvoiceQuantity { get { return HelperObject.ObjectToDecimal(Row["MinimumInvoiceQuantity"]); } set { Row["MinimumInvoiceQuantity"] = value; } }
        public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
        /// <summary>
        /// Cast directly, so a DBNull value in this column throws InvalidCastException instead of
        /// being converted.
        /// </summary>
        public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }
        public bool PresentAsNettPrice { get { return HelperObject.ObjectToBool(Row["PresentAsNettPrice"]); } set { Row["PresentAsNettPrice"] = value; } }
        public decimal Price { get { return HelperObject.ObjectToDecimal(Row["Price"]); } set { Row["Price"] = value; } }
        public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); } set { Row["ReceivableAccount"] = value; } }
        public int ReceivableContractGroup { get { return HelperObject.ObjectToInt(Row["ReceivableContractGroup"]); } set { Row["ReceivableContractGroup"] = value; } }
        public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } set { Row["Stock"] = value; } }
        public int StockCategory { get { return HelperObject.ObjectToInt(Row["StockCategory"]); } set { Row["StockCategory"] = value; } }
        public int StockGroup { get { return HelperObject.ObjectToInt(Row["StockGroup"]); } set { Row["StockGroup"] = value; } }
        public decimal CostPlusMargin { get { return HelperObject.ObjectToDecimal(Row["CostPlusMargin"]); } set { Row["CostPlusMargin"] = value; } }
        public decimal MarginProtectionClaimPercent { get { return HelperObject.ObjectToDecimal(Row["MarginProtectionClaimPercent"]); } set { Row["MarginProtectionClaimPercent"] = value; } }
        public int Audit { get { return HelperObject.ObjectToInt(Row["Audit"]); } set { Row["Audit"] = value; } }

        /// <summary>
        /// The lookup properties from here down to ReceivableContractDescription are read-only, so
        /// their values come only from whatever was loaded into the non-DB columns.
        /// </summary>
        public string ReceivableAccountCode { get { return HelperObject.ObjectToString(Row["ReceivableAccountCode"]); } }
        public string ReceivableAccountDescription { get { return HelperObject.ObjectToString(Row["ReceivableAccountDescription"]); } }
        public string ReceivableContractGroupCode { get { return HelperObject.ObjectToString(Row["ReceivableContractGroupCode"]); } }
        public string ReceivableContractGroupDescription { get { return HelperObject.ObjectToString(Row["ReceivableContractGroupDescription"]); } }
        public string DiscountGroupCode { get { return HelperObject.ObjectToString(Row["DiscountGroupCode"]); } }
        public string DiscountGroupDescription { get { return HelperObject.ObjectToString(Row["DiscountGroupDescription"]); } }
        public string StockCode { get { return HelperObject.ObjectToString(Row["StockCode"]); } }
        public string StockDescription { get { return HelperObject.ObjectToString(Row["StockDescription"]); } }
        public string StockGroupCode { get { return HelperObject.ObjectToString(Row["StockGroupCode"]); } }
        public string StockGroupDescription { get { return HelperObject.ObjectToString(Row["StockGroupDescription"]); } }
        public string StockCategoryCode { get { return HelperObject.ObjectToString(Row["StockCategoryCode"]); } }
        public string StockCategoryDescription { get { return HelperObject.ObjectToString(Row["StockCategoryDescription"]); } }
        public string ReceivableContractDescription { get { return HelperObject.ObjectToString(Row["ReceivableContractDescription"]); } }
        public string PricingReference { get { return HelperObject.ObjectToString(Row["PricingReference"]); } set { Row["PricingReference"] = value; } }
        public DateTime EffectiveDate { get { return HelperObject.ObjectToDateTime(Row["EffectiveDate"]); } set { Row["EffectiveDate"] = value; } }

        

        /// <summary>
        /// Starts from an empty string and takes the joined ReceivableContractGroupCode only when a
        /// group id is set. ContractRef is then appended with HelperString.AddWithComma. For
        /// example, with ReceivableContractGroup 0 the result is AddWithComma("", ContractRef), and
        /// the group code is ignored even if that column holds text.
        /// </summary>
        public string GetContractRef
        {
            get
            {
                string result = "";
                if (ReceivableContractGroup != 0)
                {
                    result = ReceivableContractGroupCode; //get the join
                }
                result = HelperString.AddWithComma(result, ContractRef);
                return result;
            }
        }
        #endregion

        /// <summary>
        /// Clears LastError first so messages from an earlier call do not carry over. Each rule is
        /// checked on its own and appends its own line, so one call can report several problems. It
        /// returns "" only when no rule fires.
        /// </summary>
        public string CheckValidAndReturnLastError()
        {
            base.LastError = "";

            #region Must enter one of Stock, Stock Group, Stock Category or Discount Group
            // Exactly one of the four ids must be non-zero. Each if tests one id non-zero with the
            // other three zero. Example: Stock 12 and StockGroup 3 match none of them, and all
            // four zero also match none, so both cases report the error.
            bool mustEnterOne = false;
            if (this.Stock != 0 && this.StockGroup == 0 && this.StockCategory == 0 && this.DiscountGroup == 0) { mustEnterOne = true; }
            if (this.Stock == 0 && this.StockGroup != 0 && this.StockCategory == 0 && this.DiscountGroup == 0) { mustEnterOne = true; }
            if (this.Stock == 0 && this.StockGroup == 0 && this.StockCategory != 0 && this.DiscountGroup == 0) { mustEnterOne = true; }
            if (this.Stock == 0 && this.StockGroup == 0 && this.StockCategory == 0 && this.DiscountGroup != 0) { mustEnterOne = true; }
            if (!mustEnterOne) { LastError = HelperString.AddLine(LastError, "Must enter one of Stock, Stock Group, Stock Category or Discount Group"); }
            #endregion

            // A contract linked to neither a group nor an account must carry both a ContractRef
            // and an ExpiryDate. A missing value for either one adds this message.
            if (ReceivableContractGroup == 0 && ReceivableAccount == 0)
            {
                if (string.IsNullOrEmpty(ContractRef) || ExpiryDate == DateTime.MinValue)
                {
                    LastError = HelperString.AddLine(LastError, "If no receivable account or contract group is entered then a contract reference and expiry date must be entered");
                }
            }

            // This rule overlaps with the one above, so a row with no group, no account and no
            // stock can add both messages.
            if (ReceivableContractGroup == 0 && ReceivableAccount == 0 && Stock == 0)
            {
                LastError = HelperString.AddLine(LastError, "If no receivable account or contract group is entered then a stock item must be entered");
            }

            // Example: Price 50 with Stock 0 fails here. With CostPlusMargin also non-zero it
            // fails again at the cost-plus rule below.
            if (Price != 0 && Stock == 0)
            {
                LastError = HelperString.AddLine(LastError, "A price can only be entered if a stock item is also entered");
            }

            if (MinimumInvoiceQuantity != 0 && Stock == 0)
            {
                LastError = HelperString.AddLine(LastError, "A minimum quantity can only be entered if a stock item is also entered");
            }

            // A group and an account are mutually exclusive. Together with the rules above, a
            // valid contract has at most one of them.
            if (ReceivableAccount != 0 && ReceivableContractGroup != 0)
            {
                LastError = HelperString.AddLine(LastError, "A Receivable Account or a Receivable Contract Group may be entered but not both");
            }

            // Example: CostPlusMargin 10 with Price 0 and DiscountPercent 0 passes. CostPlusMargin
            // 10 with DiscountPercent 5 fails.
            if (CostPlusMargin != 0)
            {
                if (DiscountPercent != 0 || Price != 0)
                {
                    LastError = HelperString.AddLine(LastError, "When using Cost Plus the price and discount percent should be zero");
                }
            }
            
            

            return LastError;
        }
    }
}
