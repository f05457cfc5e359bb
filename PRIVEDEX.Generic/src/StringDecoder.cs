/// <summary>
/// Subtracts a fixed offset from every character code, drops the closing character, and returns the interned string.
/// </summary>
public class StringDecoder
{
	private StringDecoder()
	{
	}

	public static string DecodeString(string encoded)
	{
		char[] chars = encoded.ToCharArray();
		for (int index = chars.Length - 1; index >= 0; index--)
		{
			chars[index] = (char)(chars[index] - 5225);
		}
		return string.Intern(new string(chars, 0, chars.Length - 1));
	}
}
