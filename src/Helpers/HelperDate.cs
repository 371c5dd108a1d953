/*
 * Computes month start and end dates, whole days between two dates with their times dropped, and
 * an age in completed years as of today.
 */
using System;

namespace Veldazo
{
	public static class HelperDate
	{
		public static DateTime GetMonthBeginDate(DateTime date)
		{
			return new DateTime(date.Year, date.Month, 1);
		}
		public static DateTime GetMonthEndDate(DateTime date)
		{
			return GetMonthBeginDate(date).AddMonths(1).AddDays(-1);
		}
		public static int GetDaysBetweenTwoDates(DateTime fromDate, DateTime toDate)
		{
			return (toDate.Date - fromDate.Date).Days;
		}
		/// <summary>
		/// The age in whole years today
		/// </summary>
		public static int GetAge(DateTime birthDate)
		{
			DateTime today = DateTime.Today;
			int age = today.Year - birthDate.Year;
			// Subtracts one when this year's birthday is still to come.
			if (birthDate.Date > today.AddYears(-age))
				age--;
			return age;
		}
	}
}
