/*
 * Wraps one DataRow that holds integer Company and LetterMaster values together with a
 * PathAndFilename string, exposing each cell as a typed property. Reads go through HelperObject
 * conversions and writes assign the cell directly; OID and OptimisticLockField have getters only.
 */
using System.Data;


namespace Veldazo
{
    public class LetterMasterDocDR : VeldazoDR
    {


        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
					new VeldazoDBColumn("Company", SqlDbType.Int),
					new VeldazoDBColumn("LetterMaster", SqlDbType.Int),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
					new VeldazoDBColumn("PathAndFilename", SqlDbType.VarChar, 255)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public LetterMasterDocDR(DataRow row)
        {
            Row = row;
        }


        #region PublicMethods


        /// <summary>
        /// Returns the static definitions array that all instances of this type share.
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


        
        public int Company
        {
            get { return HelperObject.ObjectToInt(Row["Company"]); }
            set { Row["Company"] = value; }
        }


        
        public int LetterMaster
        {
            get { return HelperObject.ObjectToInt(Row["LetterMaster"]); }
            set { Row["LetterMaster"] = value; }
        }


        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        
        public int OptimisticLockField
        {
            // Casts the cell straight to int, so the column must hold a non-null integer when this
            // is read; DBNull makes the unbox throw InvalidCastException.
            get { return (int)Row["OptimisticLockField"]; }
        }


        
        public string PathAndFilename
        {
            get { return HelperObject.ObjectToString(Row["PathAndFilename"]); }
            set { Row["PathAndFilename"] = value; }
        }


        #endregion DROverrides

        #region GetNewRow

        #endregion GetNewRow


    } // class LetterMasterDocDR

} // namespace Veldazo
