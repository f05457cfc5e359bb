// Stand-in for SKCLNET.LFile and SKGETVARNUM (a licence-file library). It always answers
// unlicensed: the library test and the computer check fail, every user number and trigger code is
// 0, and writes change nothing.
namespace SKCLNET
{
	public class LFile
	{
		public int CPAlgorithm { get; set; }
		public string CPAlgorithmDrive { get; set; }
		public bool UseEZTrigger { get; set; }
		public string LFPassword { get; set; }
		public int TCSeed { get; set; }
		public int TCRegKey2Seed { get; set; }
		public string LFName { get; set; }

		/// <summary>No licence file is ever genuine here.</summary>
		public int LibTest(int seed) { return 0; }

		public int GetUserNumber(int slot) { return 0; }

		/// <summary>The computer is never confirmed.</summary>
		public int CPCheck(int index) { return 0; }

		public int SetVarNum(SKGETVARNUM variable, int value) { return 0; }
		public int CPDelete(int index) { return 0; }
		public int CPAdd(int index, int flags) { return 0; }
		public int CPCompNo { get { return 0; } }
		public int TCSessionCode { get { return 1; } }

		/// <summary>Every trigger code is refused.</summary>
		public int TCode(int modules, int client, int codeId, int computerId, ref int error)
		{
			error = 1;
			return 0;
		}
	}
}

/// <summary>Named without a namespace by 005 LicenseFile.</summary>
public enum SKGETVARNUM
{
	SK_VAR_USERSPECIFIC_ONE = 1,
	SK_VAR_USERSPECIFIC_FIVE = 5
}
