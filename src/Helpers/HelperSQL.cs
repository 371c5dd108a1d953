namespace Veldazo
{
	/// <summary>
	/// Named by the "using HelperSQL = Veldazo.HelperSQL;" lines of DataDefinitions/; no member is used
	/// </summary>
	public static class HelperSQL
	{
	}
}
