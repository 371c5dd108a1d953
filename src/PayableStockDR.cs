/*
 * Wraps one DataRow that pairs a stock number with a payable account and carries supplier-side
 * codes, a supplier number and buying and selling unit numbers, each column exposed as a typed
 * property. Getters convert through the HelperObject method for the type, and setters store values
 * straight into the row. Only Oid and OptimisticLockField have no setters. DBColumnDefinitions
 * lists the same column names and SQL types, and GetColumnDefinitions returns that shared static
 * array.
 */
namespace Veldazo {
    using System.Data;
    using System.Windows.Forms;
    
    
    public class PayableStockDR : VeldazoDR {
        
        /// <summary>
        /// Takes the row as it is. A column missing from its table throws ArgumentException only
        /// when the property that names it is used.
        /// </summary>
        public PayableStockDR(System.Data.DataRow row) {
            this.Row = row;
        }
        
        public override VeldazoDBColumn[] GetColumnDefinitions {
            get {
                return DBColumnDefinitions;
            }
        }
        
        public int Oid {
            get {
                return HelperObject.ObjectToInt(this.Row["OID"]);
            }
        }
        
        /// <summary>
        /// Plain unboxing cast, so the cell must hold a boxed int. DBNull or any other boxed type
        /// throws InvalidCastException.
        /// </summary>
        public int OptimisticLockField {
            get {
                return ((int)(this.Row["OptimisticLockField"]));
            }
        }
        
        public int PayableAccount {
            get {
                return HelperObject.ObjectToInt(this.Row["PayableAccount"]);
            }
            set {
                this.Row["PayableAccount"] = value;
            }
        }
        
        /// <summary>
        /// Stock and PayableAccount are independent int columns. Nothing here checks the pair for
        /// duplicates or validates either number.
        /// </summary>
        public int Stock {
            get {
                return HelperObject.ObjectToInt(this.Row["Stock"]);
            }
            set {
                this.Row["Stock"] = value;
            }
        }
        
        /// <summary>
        /// The five Supplier string properties are each VarChar length 70 in the column list. Their
        /// setters store the string without trimming or length checks.
        /// </summary>
        public string SupplierStockCategory {
            get {
                return HelperObject.ObjectToString(this.Row["SupplierStockCategory"]);
            }
            set {
                this.Row["SupplierStockCategory"] = value;
            }
        }
        
        public string SupplierStockCode {
            get {
                return HelperObject.ObjectToString(this.Row["SupplierStockCode"]);
            }
            set {
                this.Row["SupplierStockCode"] = value;
            }
        }
        
        public string SupplierStockGroup {
            get {
                return HelperObject.ObjectToString(this.Row["SupplierStockGroup"]);
            }
            set {
                this.Row["SupplierStockGroup"] = value;
            }
        }
        
        public string SupplierDiscountGroup {
            get {
                return HelperObject.ObjectToString(this.Row["SupplierDiscountGroup"]);
            }
            set {
                this.Row["SupplierDiscountGroup"] = value;
            }
        }
        
        /// <summary>
        /// Held as a single string; this class does not parse it into separate options.
        /// </summary>
        public string SupplierPackSizeOptions {
            get {
                return HelperObject.ObjectToString(this.Row["SupplierPackSizeOptions"]);
            }
            set {
                this.Row["SupplierPackSizeOptions"] = value;
            }
        }
        
        /// <summary>
        /// The column entries for NationalSupplierOid, BuyingUnit and SellingUnit pass the extra
        /// arguments 0 and false, unlike PayableAccount and Stock. The getters still treat all five
        /// ints the same way.
        /// </summary>
        public int NationalSupplierOid {
            get {
                return HelperObject.ObjectToInt(this.Row["NationalSupplierOid"]);
            }
            set {
                this.Row["NationalSupplierOid"] = value;
            }
        }
        
        /// <summary>
        /// Buying and selling units are stored as separate ints. No conversion between them happens
        /// here.
        /// </summary>
        public int BuyingUnit {
            get {
                return HelperObject.ObjectToInt(this.Row["BuyingUnit"]);
            }
            set {
                this.Row["BuyingUnit"] = value;
            }
        }
        
        public int SellingUnit {
            get {
                return HelperObject.ObjectToInt(this.Row["SellingUnit"]);
            }
            set {
                this.Row["SellingUnit"] = value;
            }
        }
        
        /// <summary>
        /// Entry order follows the property order in this file, but the properties look up columns
        /// by name, so that order does not affect them.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("PayableAccount", SqlDbType.Int),
                new VeldazoDBColumn("Stock", SqlDbType.Int),
                new VeldazoDBColumn("SupplierStockCategory", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("SupplierStockCode", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("SupplierStockGroup", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("SupplierDiscountGroup", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("SupplierPackSizeOptions", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("NationalSupplierOid", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("BuyingUnit", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("SellingUnit", SqlDbType.Int, 0, false)};
    }
}
