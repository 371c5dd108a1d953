using System;

namespace Veldazo
{
	/// <summary>
	/// Converts the values of a DataRow to typed values: null and DBNull give the default (0, "", false, DateTime.MinValue)
	/// </summary>
	public class HelperObject
	{
		protected HelperObject()
		{
		}
		public static int ObjectToInt(object value)
		{
			if (value == null || value == DBNull.Value)
				return 0;
			try
			{
				return Convert.ToInt32(value);
			}
			catch
			{
				return 0;
			}
		}
		public static string ObjectToString(object value)
		{
			if (value == null || value == DBNull.Value)
				return "";
			return value.ToString();
		}
		public static decimal ObjectToDecimal(object value)
		{
			if (value == null || value == DBNull.Value)
				return 0m;
			try
			{
				return Convert.ToDecimal(value);
			}
			catch
			{
				return 0m;
			}
		}
		public static bool ObjectToBool(object value)
		{
			if (value == null || value == DBNull.Value)
				return false;
			try
			{
				return Convert.ToBoolean(value);
			}
			catch
			{
				return false;
			}
		}
		public static DateTime ObjectToDateTime(object value)
		{
			if (value == null || value == DBNull.Value)
				return DateTime.MinValue;
			try
			{
				return Convert.ToDateTime(value);
			}
			catch
			{
				return DateTime.MinValue;
			}
		}
		public static object ObjectToIntOrDBNULL(int value)
		{
			if (value == 0)
				return DBNull.Value;
			return value;
		}
	}
}

namespace Veldazo.SpeedTransport.Library.Helpers
{
	/// <summary>
	/// The name the security classes of C_/ use: the same one Veldazo.HelperObject
	/// </summary>
	public class HelperObject : Veldazo.HelperObject
	{
	}
}
