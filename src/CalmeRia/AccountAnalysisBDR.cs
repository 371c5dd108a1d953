/*
 * Gives the same typed view of a single DataRow as the A variant: active flag, code, description,
 * read-only OID and lock counter. Getters convert through HelperObject, setters store values
 * unchanged, and DBColumnDefinitions is exposed through GetColumnDefinitions.
 */
using System.Data;
using System.Windows.Forms;

namespace Veldazo {
	public class AccountAnalysisBDR: VeldazoDR {
		public AccountAnalysisBDR(DataRow row) {
			Row = row;
		}
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

		public bool Active {
			get { return HelperObject.ObjectToBool(Row["Active"]); }
			set { Row["Active"] = value; }
		}
		public string Code {
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}
		public string Description {
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
		public int Oid {
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField {
			get { return (int)(Row["OptimisticLockField"]); }
		}
	
	
		/// <summary>
		/// Code is VarChar of 70 and Description VarChar of 255. Each name must equal the string
		/// its property indexes Row with, or the lookup fails.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("Active",SqlDbType.Bit),
			new VeldazoDBColumn("Code",SqlDbType.VarChar,70),
			new VeldazoDBColumn("Description",SqlDbType.VarChar,255),
			new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false)
		};
	}
}
