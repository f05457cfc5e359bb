/// <summary>
/// Constants of the interface: the launch types and the delimiter that ctlPersonalMenu reads from
/// a button's tag (TYPE|Assembly|Form), and the database mode whose help text warns of the prefab.
/// </summary>
public class PRIVEDEXConstant
{
	private PRIVEDEXConstant()
	{
	}

	public const string ASSEMBLY_TYPE_MDI = "MDI";
	public const string ASSEMBLY_TYPE_NORMAL = "NORMAL";
	public const string ASSEMBLY_TYPE_EXE = "EXE";
	public const string ASSEMBLY_TYPE_SCR = "SCR";
	public const string ASSEMBLY_TYPE_ALTERNATIVE = "ALTERNATIVE";
	public const string ASSEMBLYDELIMETER = ".";

	/// <summary>The demo mode that ApplicationInterface sets when the data file is not the live one.</summary>
	public static readonly string DATABASE_MODE_GDB = StringDecoder.DecodeString("ᒭᒮᒶᒸᑦ");
}
