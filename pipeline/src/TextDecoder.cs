/// <summary>
/// Decodes a string by lowering each character code by a fixed offset, from the last character to
/// the first, drops the closing character and returns the interned result.
/// </summary>
internal static class TextDecoder {

    #region "Procedures"

    internal static string Decode(string value)
    {
        char[] _chars = value.ToCharArray();
        char[] _source = _chars;
        int _length = _chars.Length;
        while ((_length > 0))
        {
            int _previousLength = (_length - 1);
            int _index = _previousLength;
            _chars[_previousLength] = ((char)((_source[_index] - 5225)));
            _chars = _source;
            _length = _index;
        }
        return string.Intern(new string(_chars, 0, _chars.Length - 1));
    }

    #endregion
}
