/*
 * Serves as the base for the row wrappers: each instance holds one DataRow plus a LastError text,
 * and the DataSet and DataTable constructors attach to the first row of the first table. Instance
 * helpers read and write columns by name, and GetChangeDetails uses the subclass's column
 * definitions to describe what changed in a modified row. The static helpers build DataTable
 * columns from those definitions, add extra in-memory columns, and copy values between rows by
 * column name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Veldazo
{
	public class VeldazoDR
	{

		public VeldazoDR()
		{

		}
		public VeldazoDR(DataSet ds)
		{
			if (ds == null)
				throw new Exception("VeldazoDR constructor called when data set is null");
			if (ds.Tables.Count == 0)
				throw new Exception("VeldazoDR constructor called when no data set tables are present");
			if (ds.Tables[0].Rows.Count == 0)
				throw new Exception("VeldazoDR constructor called when no table rows are present");
			Row = ds.Tables[0].Rows[0];
		}
		public VeldazoDR(DataTable dt)
		{
			if (dt == null)
				throw new Exception("VeldazoDR constructor called when data table is null");
			if (dt.Rows.Count == 0)
				throw new Exception("VeldazoDR constructor called when no table rows are present");
			Row = dt.Rows[0];
		}
		/// <summary>
		/// Subclasses must override this; the base throws, so GetChangeDetails fails on any wrapper
		/// without its own definitions.
		/// </summary>
		public virtual VeldazoDBColumn[] GetColumnDefinitions
		{
			get { throw new Exception("GetColumns not implemented"); }
		}
		/// <summary>
		/// Drops the last two characters of the runtime type name, so JobCostingLineDR gives
		/// JobCostingLine; TaxDR gives Tax, which maps to V7Tax.
		/// </summary>
		public string GetTableName
		{
			get
			{
				Type type = this.GetType();
				string s = type.Name;
				s = s.Substring(0, s.Length - 2);
				if (s == "Tax") s = "V7Tax";
				return s;
			}
		}
		public string GetString(string columnName)
		{
			return HelperObject.ObjectToString(Row[columnName]);
		}
		/// <summary>
		/// Any exception from the lookup, such as a missing column, is swallowed and gives an empty
		/// string.
		/// </summary>
		public string GetStringMayNotExist (string columnName)
		{
			try
			{
                return HelperObject.ObjectToString(Row[columnName]);
			}
			catch{}
			return "";
		}
		public int GetInt(string columnName)
		{
			return HelperObject.ObjectToInt(Row[columnName]);
		}
		public void SetString(string columnName, string val)
		{
			Row[columnName] = val;
		}
		public void SetStringOrDBNull(string columnName, string val)
		{
			if (string.IsNullOrEmpty(val))
				Row[columnName] = DBNull.Value;
			else
				Row[columnName] = val;
		}
		public void SetInt(string columnName, int val)
		{
			 Row[columnName] = val;
		}
		public void SetIntOrDBNull(string columnName, int val)
		{
			if (val == 0)
				Row[columnName] = DBNull.Value;
			else
				Row[columnName] = val;
		}
		public string LastError;
		public System.Data.DataRow Row;
		/// <summary>
		/// CRLF is replaced before lone CR and LF so it becomes one space; "a\r\nb" gives "a b"
		/// rather than two spaces.
		/// </summary>
		protected static string removeFormatting(string str)
		{
			str = str.Replace("\r\n", " ");
			str = str.Replace("\r", " ");
			str = str.Replace("\n", " ");
			str = str.Replace("<br>", " ");
			return str;
		}
		/// <summary>
		/// Added and Deleted rows give fixed text, and Unchanged or any other state gives an empty
		/// string. For a Modified row, each audited column whose value differs contributes "Name :
		/// new (old)", joined by HelperString.AddWithComma; Code changed from A1 to B2 gives "Code
		/// : B2 (A1)".
		/// </summary>
		public string GetChangeDetails()
		{
			string s = "";

			DataRowState rowState = Row.RowState;
			if (rowState == DataRowState.Added)
				return "Row Added";
			if (rowState == DataRowState.Deleted)
				return "Row Deleted";
			if (rowState == DataRowState.Unchanged)
				return "";
			if (rowState != DataRowState.Modified)
				return "";

			VeldazoDBColumn[] columnDefinitions = this.GetColumnDefinitions;
			foreach (VeldazoDBColumn column in columnDefinitions)
			{
				if (column.IsAuditRequired == false)
					continue;
                
				object origVal = Row[column.GetColumnName, DataRowVersion.Original];
				object val = Row[column.GetColumnName, DataRowVersion.Current];

				// Ignore Default values
				bool includeInHistory = true;
				// A column that was DBNull and now holds 0, DateTime.MinValue, an empty string or
				// decimal 0 is treated as a default fill, not a change.
				if (origVal == DBNull.Value && val.GetType() == typeof(int) && (int)val == 0)
					includeInHistory = false;
				if (origVal == DBNull.Value && val.GetType() == typeof(DateTime) && (DateTime)val == DateTime.MinValue)
					includeInHistory = false;
				if (origVal == DBNull.Value && val.GetType() == typeof(string) && string.IsNullOrEmpty((string)val))
					includeInHistory = false;
				if (origVal == DBNull.Value && val.GetType() == typeof(decimal) && (decimal)val == 0)
					includeInHistory = false;
				

				if (includeInHistory && origVal.Equals(val) == false)
				{
					string newValue = val.ToString();
					newValue = removeFormatting(newValue);
					// Enum columns show the member name; Enum.GetName returns null for a value
					// with no member, which prints as empty text, and a thrown exception keeps the
					// plain text.
					if (column.IsEnumType)
					{
						try { newValue = Enum.GetName(column.GetEnumType, val); }
						catch { }
					}


					string oldValue = origVal.ToString();
					oldValue = removeFormatting(oldValue);
					if (column.IsEnumType)
					{
						try { oldValue = Enum.GetName(column.GetEnumType, origVal); }
						catch { }
					}

					string str = column.GetColumnName + " : " + newValue + " (" + oldValue + ")";
					s = HelperString.AddWithComma(s, str);
				}
			}
			return s;
		}


		#region DataRow Methods
		/// <summary>
		/// Returns an existing column of the same name without checking its type, so repeat calls
		/// add nothing.
		/// </summary>
		public static DataColumn AddColumnToTable(DataTable table, string columnName, Type type)
		{
			if (table.Columns.Contains(columnName))
				return table.Columns[columnName];
			return table.Columns.Add(columnName, type);
		}
		/// <summary>
		/// Maps each SqlDbType to a CLR type and throws on any other type; Columns.Add throws
		/// DuplicateNameException if the name exists, so this runs before the in-memory column
		/// helpers.
		/// </summary>
		public static void AddColumnsToTable(DataTable table, VeldazoDBColumn[] columns)
		{
			foreach (VeldazoDBColumn column in columns)
			{
				Type type = null;
				// String Types
				if (column.GetSqlDataType == SqlDbType.Bit) type = typeof(bool);
				if (column.GetSqlDataType == SqlDbType.Decimal) type = typeof(decimal);
				if (column.GetSqlDataType == SqlDbType.Int) type = typeof(int);
				if (column.GetSqlDataType == SqlDbType.VarChar) type = typeof(string);
				if (column.GetSqlDataType == SqlDbType.NVarChar) type = typeof(string);
                if (column.GetSqlDataType == SqlDbType.DateTime) type = typeof(DateTime);
				if (column.GetSqlDataType == SqlDbType.UniqueIdentifier) type = typeof(Guid);
				if (type == null)
					throw new Exception("VeldazoDR.AddColumnsToTable :: Cannot convert SqlDbType " + column.GetSqlDataType.ToString());
				table.Columns.Add(new DataColumn(column.GetColumnName, type));
			}
		}
		public static void CopyFromOneRowToAnotherRow(DataRow fromRow, DataRow toRow)
		{
			DataTable from = fromRow.Table;
			DataTable to = toRow.Table;

			foreach (DataColumn dc in from.Columns)
			{
				// Only names present in both tables are copied; destination columns with an
				// Expression are computed and cannot be written, so they are skipped.
				string colName = dc.ColumnName;
				// Ignore destination calculated columns
				if (to.Columns.Contains(colName) && string.IsNullOrEmpty(to.Columns[colName].Expression))
					toRow[colName] = fromRow[colName];
			}
		}
		/// <summary>
		/// Clone copies the schema without rows, so the returned table holds just this one Added
		/// row with the source values, apart from computed columns.
		/// </summary>
		public static System.Data.DataTable CreateTableAndCloneRow(DataRow row)
		{
			DataTable tmpTable = row.Table.Clone();
			DataRow newRow = tmpTable.NewRow();
			tmpTable.Rows.Add(newRow);
			CopyFromOneRowToAnotherRow(row, newRow);
			return tmpTable;
		}
		/// <summary>
		/// A DataTable source gives its first row, and Rows[0] throws on an empty table; a
		/// VeldazoDR source gives its Row; anything else throws.
		/// </summary>
		public static void CopyFromBindingSourceToRow(BindingSource bindingSource, DataRow toRow)
		{
			DataRow tmpRow = null;
			DataTable tmpDataTable = bindingSource.DataSource as DataTable;
			if (tmpDataTable != null)
				tmpRow = tmpDataTable.Rows[0];

			VeldazoDR tmpVeldazoDR = bindingSource.DataSource as VeldazoDR;
			if (tmpVeldazoDR != null)
				tmpRow = tmpVeldazoDR.Row;

			if (tmpRow == null)
				throw new Exception("BindingSource.DataSource is not a DataTable or a VeldazoDR");
			VeldazoDR.CopyFromOneRowToAnotherRow(tmpRow, toRow);
		}
		
		#endregion
		#region Static Properties

		#endregion

	}
}
