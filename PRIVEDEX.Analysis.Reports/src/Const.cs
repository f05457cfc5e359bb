// ReSharper disable All

/// <summary>Decodes shifted strings</summary>
internal static class Const
{
    internal static string dec(string text)
    {
        char[] decode = text.ToCharArray();

        // Every character is lowered by the same fixed offset and the closing character is
        // dropped; walking backward gives the same result as walking forward.
        for (int i = decode.Length - 1; 0 <= i; i--)
            decode[i] = (char)(decode[i] - 5225);

        // Equal decoded results share one instance.
        return string.Intern(new string(decode, 0, decode.Length - 1));                    // return interned string version of array
    } // decode
}

namespace PRIVEDEX.Analysis.Reports
{
    /// <summary>
    /// The delimiters and option tokens of the report option strings, as 013's forms append them
    /// (the same hidden literals, through the project's decoder); the generators read them.
    /// </summary>
    public static class Constants
    {
        /// <summary>The first field of one of the screens' option literals: its token.</summary>
        private static string Token(string options)
        {
            return PRIVEDEX.Generic.PRIVEDEXFunction.GetDelimitedField(StringDecoder.DecodeString(options), 1, FIELDDELIMITDEFAULT);
        }

        /// <summary>Between option fields.</summary>
        public static readonly string FIELDDELIMITDEFAULT = StringDecoder.DecodeString("ᔕᑦ");
        /// <summary>Between the ids of one field (the comparison's ticked subjects).</summary>
        public static readonly string ITEMDELIMITDEFAULT = StringDecoder.DecodeString("ᒌᑦ");
        /// <summary>Report on the whole business (frmHome's first field), or unweighted forecast.</summary>
        public static readonly string TOTAL = Token("ᒽᒸᒽᒪᒵᔕᑦ");
        public static readonly string ACTUAL = Token("ᒪᒬᒽᒾᒪᒵᔕᑦ");
        public static readonly string WEIGHTED = Token("ᓀᒮᒲᒰᒱᒽᒮᒭᔕᑦ");
        public static readonly string FORECAST = Token("ᒯᒸᒻᒮᒬᒪᒼᒽᔕᑦ");
        /// <summary>Sales values (otherwise profit).</summary>
        public static readonly string SALES = Token("ᒼᒪᒵᒮᒼᔕᑦ");
        public static readonly string PRODUCT = Token("ᒹᒻᒸᒭᒾᒬᒽᔕᒙᔕᑦ");
        public static readonly string PRODUCTGROUP = Token("ᒹᒻᒸᒭᒾᒬᒽᒰᒻᒹᔕᑦ");
        public static readonly string COMPANY = Token("ᒬᒸᒶᒹᒪᒷᓂᔕᒙᔕᑦ");
        public static readonly string COMPANYGROUP = Token("ᒬᒸᒶᒹᒪᒷᓂᒰᒻᒹᔕᑦ");
        /// <summary>frmHome's summary (top slices) overview.</summary>
        public static readonly string SUMMARY = StringDecoder.DecodeString("ᒼᒾᒶᒶᒪᒻᓂᑦ");
    }
}
