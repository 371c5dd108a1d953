/*
 * Typed wrapper over one industry DataRow holding an active flag, a code and a description, plus
 * the column list that GetColumnDefinitions returns to the base class.
 */
using System.Data;

namespace Veldazo
{
    public class IndustryDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
            };
        public IndustryDR(System.Data.DataRow row)
        {
            this.Row = row;
        }
        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }

        public bool Active
        {
            get { return HelperObject.ObjectToBool(this.Row["Active"]); }
            set { this.Row["Active"] = value; }
        }

        public string Code
        {
            get { return HelperObject.ObjectToString(this.Row["Code"]); }
            set { this.Row["Code"] = value; }
        }
        public string Description
        {
            get { return HelperObject.ObjectToString(this.Row["Description"]); }
            set { this.Row["Description"] = value; }
        }
        /// <summary>
        /// Read-only: this wrapper reads the OID but never sets it.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        /// <summary>
        /// Unboxes directly, so a DBNull or non-int value in the row throws InvalidCastException
        /// instead of being converted by HelperObject.
        /// </summary>
        public int OptimisticLockField
        {
            get { return (int)(this.Row["OptimisticLockField"]); }
        }
    }
}
