/*
 * Exposes only the read-only primary key of a variable loan account row; the column list holds
 * just OID and the class has no setter, so nothing in the row can be changed through this wrapper.
 */
using System.Data;

namespace Veldazo
{
public class VariableLoanAccountDR : VeldazoDR
{
    public VariableLoanAccountDR(DataRow row)
    {
        Row = row;
    }

    public override VeldazoDBColumn[] GetColumnDefinitions
    {
        get
        {
                return DBColumnDefinitions;
        }
    }

    // Render Column Properties

    #region Column Properties


    public int Oid
{
    get
    {
        return HelperObject.ObjectToInt(Row["OID"]);
    }
}



    #endregion

    // Render Class Constants

    #region Class Constants
    public static VeldazoDBColumn[] DBColumnDefinitions = {
           new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true) // Primary Key
	  
    };
    #endregion




}
}
