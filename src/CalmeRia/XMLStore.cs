namespace Veldazo
{
	using System;
	using System.Data;

	/// <summary>
	/// Data Definition for Business Object XMLStore
	/// </summary>
	public class XMLStoreDR : VeldazoDR
	{
		/// <summary>
		/// Code is NVarChar of 100 and XmlData is VarChar of 6000 here, unlike the 70-character
		/// codes of the ledger tables. The size of 5 must equal the number of entries.
		/// </summary>
		public static VeldazoDBColumn[]	DBColumnDefinitions = new VeldazoDBColumn[5] {
			new VeldazoDBColumn("Code", SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("User", SqlDbType.Int),
			new VeldazoDBColumn("XmlData", SqlDbType.VarChar, 6000)
		};			

		/// <summary>
		/// Constructor with given System.Data.DataRow
		/// </summary>
		/// <param name="row"> System.Data.DataRow pointing to contents of this class </param>
		public XMLStoreDR(System.Data.DataRow row)
		{
			// This is the only constructor; it wraps a row of a table that already exists.
			Row = row;
		}
	    
		/// <summary> Returns the Column Definition (DataType and Length) for a given Column Name.  Used when constructing a DataSet, when created this class instance</summary> 
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get 
			{
				return DBColumnDefinitions; 
			}
		}

		/// <summary> Gets the value of the Code column </summary> 
		public string Code
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["Code"]); 
			}
			set 
			{ 
				Row["Code"] = value; 
			}
		}

		/// <summary> Gets the value of the OID column </summary> 
		public int Oid
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["OID"]); 
			}
		}

		/// <summary> Gets the value of the OptimisticLockField column </summary> 
		public int OptimisticLockField
		{
			get 
			{ 
				// Unboxing cast, so DBNull in this column throws InvalidCastException.
				return (int) Row["OptimisticLockField"]; 
			}
		}

		/// <summary> Gets the value of the User column </summary> 
		public int User
		{
			get 
			{ 
				return HelperObject.ObjectToInt(Row["User"]); 
			}
			set 
			{ 
				Row["User"] = value; 
			}
		}

		/// <summary> Gets the value of the XmlData column </summary> 
		public string XmlData
		{
			get 
			{ 
				return HelperObject.ObjectToString(Row["XmlData"]); 
			}
			set 
			{ 
				Row["XmlData"] = value; 
			}
		}


	}
}
