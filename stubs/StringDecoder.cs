// Stand-in for the decoder of the code's hidden strings: it decodes nothing and returns the id's
// own digits, so each caller gets a distinct, stable text.
using System.Globalization;

/// <summary>
/// Stand-in for the decoder of the hidden strings; yields each id's digits.
/// </summary>
internal static class StringDecoder
{
	internal static string bai(int id)
	{
		return id.ToString(CultureInfo.InvariantCulture);
	}
}
