/*
 * Maps a .NET type to a placeholder default value for entity fields. The instance method
 * DefaultValue simply calls the static GetDefaultValue, which matches on the type's full name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace PRIVEDEX.Engine.HelperClasses
{
	/// <summary>
	/// Implements the .NET specific ITypeDefaultValue for EntityFields2 object.
	/// </summary>
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>
		/// CTor
		/// </summary>
		public TypeDefaultValue()
		{
		}

		#region Class Members

		#endregion

		#region Custom TypeDefaultValue Code

		/// <summary>
		/// Returns default value for the type specifified. Only primitives are supported by this method. utility method.
		/// </summary>
		/// <param name="dataType">Type from which the default value is requested</param>
		/// <returns>the default value of that type</returns>
		public object DefaultValue(Type dataType)
		{
			return GetDefaultValue(dataType);
		}


		/// <summary>
		/// Returns default value for the type specified. utility method.
		/// </summary>
		/// <param name="dataType">Type from which the default value is requested</param>
		/// <returns>the default value of that type</returns>
		public static object GetDefaultValue(Type dataType)
		{
			// Matching is by full-name string, so only the exact types listed below match. A
			// nullable type such as int? has a full name starting with System.Nullable`1 and goes
			// to the default case. Enums and char go there as well.
			switch(dataType.UnderlyingSystemType.FullName)
			{
				case "System.String":
					{
						return string.Empty;
					}
				case "System.Byte":
					{
						return (byte)0;
					}
				case "System.Int32":
					{
						return 0;
					}
				case "System.Int16":
					{
						return (short)0;
					}
				case "System.Int64":
					{
						return (long)0;
					}
				case "System.DateTime":
					{
						// DateTime has no zero value, so the earliest representable value,
						// DateTime.MinValue, is used instead.
						return DateTime.MinValue;
					}
				case "System.Decimal":
					{
						return (decimal)0;
					}
				case "System.Double":
					{
						return (double)0;
					}
				case "System.Single":
					{
						return (float)0;
					}
				case "System.Boolean":
					{
						return false;
					}
				case "System.Byte[]":
					{
						// A new zero-length array is created on every call, so no two callers
						// share one array.
						return new byte[0];
					}
				case "System.Guid":
					{
						return Guid.Empty;
					}

				default:
					{
						return new object();
					}
			}
		}
		#endregion
	}
}
