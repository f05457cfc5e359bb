using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for LogActionType. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum LogActionTypeFieldIndex. </summary>
	public enum LogActionTypeFieldIndex 
	{
		 /// <summary>LogActionTypeID.</summary>
		LogActionTypeID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>Name.</summary>
		Name = 2,
		/// <summary>AmountOfFields. Amount of fields in LogActionType. </summary>
		AmountOfFields = 3
	};

}
