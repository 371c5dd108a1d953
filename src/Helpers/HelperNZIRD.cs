/*
 * Validates an IRD number string: all digits, parsed to an int strictly between 10000000 and
 * 150000000, with a last digit that matches a mod 11 check digit over the first eight, weighted by
 * the second table when the first gives 10.
 */
namespace Veldazo
{
	/// <summary>
	/// The NZ IRD number check (mod 11 with a check digit)
	/// </summary>
	public static class HelperNZIRD
	{
		private static readonly int[] PrimaryWeights = { 3, 2, 7, 6, 5, 4, 3, 2 };
		private static readonly int[] SecondaryWeights = { 7, 4, 3, 2, 5, 2, 7, 6 };

		public static bool IsIRDStringValid(string irdString, out int irdNo)
		{
			irdNo = 0;
			if (!HelperString.IsNumeric(irdString) || !int.TryParse(irdString, out irdNo))
				return false;
			if (irdNo <= 10000000 || irdNo >= 150000000)
				return false;
			// 49123671 gives "04912367", whose weighted sum is 131; 131 % 11 is 10, so the check
			// digit is 11 - 10 = 1, which matches.
			string baseDigits = (irdNo / 10).ToString().PadLeft(8, '0');
			int checkDigit = GetCheckDigit(baseDigits, PrimaryWeights);
			if (checkDigit == 10)
				checkDigit = GetCheckDigit(baseDigits, SecondaryWeights);
			return checkDigit != 10 && checkDigit == irdNo % 10;
		}
		private static int GetCheckDigit(string baseDigits, int[] weights)
		{
			int sum = 0;
			for (int i = 0; i < 8; i++)
				sum += (baseDigits[i] - '0') * weights[i];
			int remainder = sum % 11;
			if (remainder == 0)
				return 0;
			return 11 - remainder;
		}
	}
}
