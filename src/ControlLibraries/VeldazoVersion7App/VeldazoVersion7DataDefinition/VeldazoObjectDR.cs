/*
 * Wraps one DataRow holding a Description, OID and OptimisticLockField and exposes each as a
 * property addressed by column name; only Description has a setter. Description is declared as
 * NVarChar with length 100.
 */
using System.Data;

namespace Veldazo
{
    public class VeldazoObjectDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{		
					new VeldazoDBColumn("Description", SqlDbType.NVarChar, 100),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public VeldazoObjectDR(DataRow row)
        {
            Row = row;
        }


        #region PublicMethods


        /// <summary>
        /// Returns the static array itself, which all instances share.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }
       


        #endregion PublicMethods

        #region DROverrides

        
        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }


        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        
        public int OptimisticLockField
        {
            // Unboxes the cell directly, so a DBNull value throws InvalidCastException instead of
            // being converted.
            get { return (int)Row["OptimisticLockField"]; }
        }


        #endregion DROverrides

        #region GetNewRow

        #endregion GetNewRow


    } // class VeldazoObjectDR

} // namespace Veldazo
