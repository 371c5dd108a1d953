/*
 * Describes one database column: its name, SqlDbType, length, nullability, identity flag, audit
 * flag and optional enum type. The values are fixed once constructed, since every field is private
 * and is only read through getters. Shorter constructors fill in defaults: nullable, not identity,
 * audit required, no enum type, and length 0 when omitted. HasChanged compares a row's Original
 * and Current values for one column according to its SQL type.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class VeldazoDBColumn
	{
		#region Private Variables
		private string ColumnName;
		private SqlDbType SqlDataType;
		private int Length;
		private bool AllowNulls;
		private bool Identity;
		private bool AuditRequired;
		private Type EnumType;
		#endregion

		#region Constructors
		public VeldazoDBColumn(string columnName, SqlDbType dataType, int length, bool allowNulls, bool identity, bool auditRequired, Type enumType)
		{ColumnName = columnName; SqlDataType = dataType; Length = length; AllowNulls = allowNulls; Identity = identity; AuditRequired = auditRequired; EnumType = enumType;}
		public VeldazoDBColumn(string columnName, SqlDbType dataType, int length, bool allowNulls, bool identity)
		{ColumnName = columnName; SqlDataType = dataType; Length = length; AllowNulls = allowNulls; Identity = identity; AuditRequired = true;}
		public VeldazoDBColumn(string columnName, SqlDbType dataType, int length, bool allowNulls) 
		{ColumnName = columnName; SqlDataType = dataType; Length = length; AllowNulls = allowNulls; Identity = false; AuditRequired = true;}
		public VeldazoDBColumn(string columnName, SqlDbType dataType, int length) 
		{ColumnName = columnName; SqlDataType = dataType; Length = length; AllowNulls = true; Identity = false; AuditRequired = true;}
		public VeldazoDBColumn(string columnName, SqlDbType dataType) 
		{ColumnName = columnName; SqlDataType = dataType; Length = 0; AllowNulls = true; Identity = false; AuditRequired = true;}
		#endregion

		#region Read Only Properties
		public string GetColumnName {get{return ColumnName;}}
		public SqlDbType GetSqlDataType {get{return SqlDataType;}}
		public bool GetAllowNulls {get{return AllowNulls;}}
		public int GetLength {get{return Length;}}
		public bool IsIdentity {get{return Identity;}}
		public bool IsAuditRequired {get{return AuditRequired;}}
		/// <summary>
		/// True only when the seven-argument constructor was given a non-null enum type.
		/// </summary>
		public bool IsEnumType {get{if (EnumType != null) return true; return false;}}
		public Type GetEnumType {get{return EnumType;}}
		/// <summary>
		/// Int, DateTime and Decimal/Money values are compared after HelperObject conversion, so
		/// 1.0m and 1.00m count as equal even though their text differs. Every other type, Bit and
		/// VarChar included, is compared by ToString. A row with no Original version, such as one
		/// added but not yet accepted, makes the indexer throw, and that error is rethrown with the
		/// column name in front.
		/// </summary>
		public static bool HasChanged(VeldazoDBColumn column, DataRow row)
		{
			try
			{
				SqlDbType dataType = column.GetSqlDataType; 
				string columnName = column.GetColumnName;
				object oldValue = row[columnName,DataRowVersion.Original];
				object currentValue = row[columnName,DataRowVersion.Current];

				if (dataType == SqlDbType.Int)
				{
					int data = HelperObject.ObjectToInt(oldValue);
					int newdata = HelperObject.ObjectToInt(currentValue);
					if (data == newdata) return false;
				}
				else
					if (dataType == SqlDbType.DateTime)
				{
					DateTime data = HelperObject.ObjectToDateTime(oldValue);
					DateTime newdata = HelperObject.ObjectToDateTime(currentValue);
					if (data == newdata) return false;
				}
				else
					if (dataType == SqlDbType.Decimal || dataType == SqlDbType.Money)
				{
					decimal data = HelperObject.ObjectToDecimal(oldValue);
					decimal newdata = HelperObject.ObjectToDecimal(currentValue);
					if (data == newdata) return false;
				}
				else
					if (currentValue.ToString() == oldValue.ToString())
					return false;
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("VeldazoDBColumn.HasChanged :: [" + column.GetColumnName + "] " + ex.Message,ex);
			}
		}
		#endregion
	}
}
