/// <summary>
/// The name 013's forms call the project's string decoder by; it hands every call on to
/// StringDecoder.DecodeString (001).
/// </summary>
internal static class TextHelpers
{
	internal static string OffsetChars(string text)
	{
		return StringDecoder.DecodeString(text);
	}
}
