/*
 * Wraps one DataRow with an OID and a ResultPathAndFilename string, both reached by column name.
 * The definition list has no OptimisticLockField, so this type exposes no such property; OID is
 * read-only, and ResultPathAndFilename is read and written through the row.
 */
using System.Data;

namespace Veldazo
{
    public class MotochekSearchDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("ResultPathAndFilename", SqlDbType.VarChar, 254)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public MotochekSearchDR(DataRow row)
        {
            Row = row;
        }



        #region PublicMethods


        /// <summary>
        /// Returns the two-entry static definitions array that all instances share.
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

        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        
        public string ResultPathAndFilename
        {
            get { return HelperObject.ObjectToString(Row["ResultPathAndFilename"]); }
            set { Row["ResultPathAndFilename"] = value; }
        }


        #endregion DROverrides

        #region GetNewRow

        #endregion GetNewRow


    } // class MotochekSearchDR

} // namespace Veldazo
