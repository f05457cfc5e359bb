// Stand-in for the LLBLGen Pro Firebird query engine (SD.LLBLGen.Pro.DQE.Firebird): own code written
// from the calls in this project. The Firebird 3 (dialect 3) parts of the SQL the adapter builds.
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.DQE.Firebird
{
	public class DynamicQueryEngine : DynamicQueryEngineBase
	{
		public override string CreateRowLimitClause(string firstRowParameter, string lastRowParameter)
		{
			return "ROWS " + firstRowParameter + " TO " + lastRowParameter;
		}

		public override string CreateReturningClause(string column)
		{
			return "RETURNING " + column;
		}

		public override string CreateInsertDefaultValues(string table)
		{
			return "INSERT INTO " + table + " DEFAULT VALUES";
		}
	}
}
