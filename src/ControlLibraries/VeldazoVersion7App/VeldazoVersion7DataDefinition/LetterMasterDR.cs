/*
 * Wraps one DataRow of a letter master table and exposes its eight defined columns as typed
 * properties. Getters go through HelperObject conversions, while setters store the value straight
 * into the row cell; OID and OptimisticLockField can only be read through this wrapper. The
 * wrapped row must already have columns named as in DBColumnDefinitions, since every access is by
 * column name.
 */
using System.Data;

namespace Veldazo
{
    public class LetterMasterDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
					new VeldazoDBColumn("Active", SqlDbType.Bit),
					new VeldazoDBColumn("Audit", SqlDbType.Int),
					new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
					new VeldazoDBColumn("CommunicationType", SqlDbType.Int),
					new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
					new VeldazoDBColumn("IsMasterLetter", SqlDbType.Bit),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)};

        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public LetterMasterDR(DataRow row)
        {
            Row = row;
        }


        #region PublicMethods


        /// <summary>
        /// Hands back the shared static DBColumnDefinitions array, not a copy, so a change to one
        /// of its elements is seen by every LetterMasterDR.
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


        public bool Active
        {
            get { return HelperObject.ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }

        
        public int Audit
        {
            get { return HelperObject.ObjectToInt(Row["Audit"]); }
            set { Row["Audit"] = value; }
        }


        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }

        
        public int CommunicationType
        {
            get { return HelperObject.ObjectToInt(Row["CommunicationType"]); }
            set { Row["CommunicationType"] = value; }
        }


        
        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }


        
        public bool IsMasterLetter
        {
            get { return HelperObject.ObjectToBool(Row["IsMasterLetter"]); }
            set { Row["IsMasterLetter"] = value; }
        }


        
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }


        
        public int OptimisticLockField
        {
            // Unlike the other getters, this unboxes the cell directly, so the cell must hold a
            // boxed int; a DBNull value here raises InvalidCastException instead of going through
            // a HelperObject conversion.
            get { return (int)Row["OptimisticLockField"]; }
        }


        #endregion DROverrides

        #region GetNewRow


        #endregion GetNewRow


    } // class LetterMasterDR

} // namespace Veldazo
