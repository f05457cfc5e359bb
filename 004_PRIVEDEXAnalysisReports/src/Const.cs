// ReSharper disable All

/// <summary>Decodes shifted strings</summary>
internal static class Const
{
    internal static string dec(string text)
    {
        char[] decode = text.ToCharArray();

        // Every character is lowered by the same fixed offset, so the result is as long as the
        // input; walking backward gives the same result as walking forward.
        for (int i = decode.Length - 1; 0 <= i; i--)
            decode[i] = (char)(decode[i] - 5225);

        // Equal decoded results share one instance.
        return string.Intern(new string(decode));                    // return interned string version of array
    } // decode
}
