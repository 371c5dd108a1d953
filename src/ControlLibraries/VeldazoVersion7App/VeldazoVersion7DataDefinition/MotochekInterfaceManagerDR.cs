/*
 * Wraps one DataRow holding a MotochekCommunicationType value, Username and Password strings, and
 * the OID and OptimisticLockField integers, each exposed as a property that reads or writes the
 * named cell. Getters convert through HelperObject, except OptimisticLockField, which unboxes
 * directly.
 */
using System.Data;

namespace Veldazo
{
    public class MotochekInterfaceManagerDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
					new VeldazoDBColumn("MotochekCommunicationType", SqlDbType.Int),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
					new VeldazoDBColumn("Password", SqlDbType.VarChar, 70),
					new VeldazoDBColumn("Username", SqlDbType.VarChar, 70)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public MotochekInterfaceManagerDR(DataRow row)
        {
            Row = row;
        }


        #region PublicMethods


        /// <summary>
        /// Returns the static column definition array that every instance shares.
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

        
        public int MotochekCommunicationType
        {
            get { return HelperObject.ObjectToInt(Row["MotochekCommunicationType"]); }
            set { Row["MotochekCommunicationType"] = value; }
        }


        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        
        public int OptimisticLockField
        {
            // Needs a boxed int in the cell; reading it while the cell is DBNull throws
            // InvalidCastException.
            get { return (int)Row["OptimisticLockField"]; }
        }


        
        /// <summary>
        /// Password is held and returned as the plain string stored in the row cell; this wrapper
        /// does not transform it.
        /// </summary>
        public string Password
        {
            get { return HelperObject.ObjectToString(Row["Password"]); }
            set { Row["Password"] = value; }
        }


        
        public string Username
        {
            get { return HelperObject.ObjectToString(Row["Username"]); }
            set { Row["Username"] = value; }
        }


        #endregion DROverrides

        #region GetNewRow

 
        #endregion GetNewRow


    } // class MotochekInterfaceManagerDR

} // namespace Veldazo
