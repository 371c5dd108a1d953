/*
 * Wraps one DataRow of a sales promotion table in typed getters and setters for its active flag,
 * audit, code, description and OID. DBColumnDefinitions lists the database columns, and
 * GetColumnDefinitions returns that shared static array.
 */
using System.Data;


namespace Veldazo
{
    public class SalesPromotionDR : VeldazoDR
    {
        /// <summary>
        /// Wraps a row supplied by the caller, which must already have the columns listed below.
        /// </summary>
        public SalesPromotionDR(DataRow row) { Row = row; }

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("Active",SqlDbType.Bit),
            new VeldazoDBColumn("Audit",SqlDbType.Int),
            new VeldazoDBColumn("Code",SqlDbType.VarChar,70),
       		new VeldazoDBColumn("Description",SqlDbType.VarChar,255),
           	new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
           };

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        

        public bool Active
        {
            get
            {
                return HelperObject.ObjectToBool(this.Row["Active"]);
            }
            set
            {
                this.Row["Active"] = value;
            }
        }

        public int Audit
        {
            get
            {
                return HelperObject.ObjectToInt(this.Row["Audit"]);
            }
            set
            {
                this.Row["Audit"] = value;
            }
        }

		public string Code
		{
		    get{
				return HelperObject.ObjectToString(this.Row["Code"]);
			}
			set{
				this.Row["Code"]  = value;
			}
		}
		public string Description
		{
		    get{
				return HelperObject.ObjectToString(this.Row["Description"]);
			}
			set{
				this.Row["Description"]  = value;
			}
		}
		
		
		/// <summary>
		/// Read-only here; this class never assigns the OID column.
		/// </summary>
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["OID"]);
			}
	    }

    }
}
