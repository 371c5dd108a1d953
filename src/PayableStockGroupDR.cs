/*
 * Wraps one DataRow of a payable stock group record: active flag, code, description, key, lock
 * field, payable account and a PayableStockCategory number. It uses the same name-indexed get and
 * set pattern and shared static column list as the category wrapper. OID and OptimisticLockField
 * are the only properties without setters.
 */
namespace Veldazo {
    using System.Data;
    using System.Windows.Forms;
    
    
    public class PayableStockGroupDR : VeldazoDR {
        
        public PayableStockGroupDR(System.Data.DataRow row) {
            this.Row = row;
        }
        
        public override VeldazoDBColumn[] GetColumnDefinitions {
            get {
                return DBColumnDefinitions;
            }
        }
        
        public bool Active {
            get {
                return HelperObject.ObjectToBool(this.Row["Active"]);
            }
            set {
                this.Row["Active"] = value;
            }
        }
        
        public string Code {
            get {
                return HelperObject.ObjectToString(this.Row["Code"]);
            }
            set {
                this.Row["Code"] = value;
            }
        }
        
        public string Description {
            get {
                return HelperObject.ObjectToString(this.Row["Description"]);
            }
            set {
                this.Row["Description"] = value;
            }
        }
        
        public int Oid {
            get {
                return HelperObject.ObjectToInt(this.Row["OID"]);
            }
        }
        
        /// <summary>
        /// Plain unboxing cast: a DBNull or non-int cell throws InvalidCastException instead of
        /// converting.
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
        /// Holds the category as a bare int. This class does not look up the matching category row,
        /// and an empty cell reads back as whatever HelperObject.ObjectToInt returns for it.
        /// </summary>
        public int PayableStockCategory {
            get {
                return HelperObject.ObjectToInt(this.Row["PayableStockCategory"]);
            }
            set {
                this.Row["PayableStockCategory"] = value;
            }
        }
        
        /// <summary>
        /// Same layout as the category list plus a PayableStockCategory Int entry. Code is length
        /// 70 and Description 255, and the setters do not enforce either length.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                new VeldazoDBColumn("Active", SqlDbType.Bit),
                new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("PayableAccount", SqlDbType.Int),
                new VeldazoDBColumn("PayableStockCategory", SqlDbType.Int)};
    }
}
