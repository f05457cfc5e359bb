using System;

namespace PRIVEDEX.Engine
{
	// Field Index enum for System. Contains an entry for each of the non-typedlist fields mapped / present in this entity.
	// this is used to get a string (fieldname) from a numeric index.
	/// <summary>Enum SystemFieldIndex. </summary>
	public enum SystemFieldIndex 
	{
		 /// <summary>SystemID.</summary>
		SystemID = 0,
		 /// <summary>Deleted.</summary>
		Deleted = 1,
		 /// <summary>DatabaseVersion.</summary>
		DatabaseVersion = 2,
		 /// <summary>IsFirstOpened.</summary>
		IsFirstOpened = 3,
		 /// <summary>IsDemo.</summary>
		IsDemo = 4,
		 /// <summary>FilePassword.</summary>
		FilePassword = 5,
		/// <summary>AmountOfFields. Amount of fields in System. </summary>
		AmountOfFields = 6
	};

}
