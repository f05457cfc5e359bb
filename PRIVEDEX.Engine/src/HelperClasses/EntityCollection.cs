using System;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using PRIVEDEX.Engine;
using PRIVEDEX.Engine.HelperClasses;

namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>
	/// Converted base class for the strong-typed collection classes.
	/// </summary>
	[Serializable()]
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2 {

		/// <summary>
		/// CTor
		/// </summary>
		public EntityCollection() : base() {
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="entityFactoryToUse">Entity factory to use</param>
		/// <remarks>Using this CTor will make this an unsorted collection.</remarks>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) {
		}

		/// <summary>
		/// CTor. Deserialization constructor
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
