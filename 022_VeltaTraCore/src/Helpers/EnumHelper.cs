/*
 * Turns text into an enum member, by name or number, rejecting values the enum does not define.
 */
using System;

namespace VeltaTra.Core.Helpers
{
	internal class EnumHelper
	{
		/// <summary>
		/// Convert string value received in Soap to Enum
		/// </summary>
		public static T TryConvert<T>(string enumValue) where T : struct, IConvertible
		{
			T result;
			if (!Enum.TryParse(enumValue, out result))
			{
				try
				{
					result = (T)(object)Convert.ToInt16(enumValue);
				}
				catch (Exception)
				{
					throw new ArgumentException(String.Format("Impossible de convertir la valeur '{0}' dans le type {1} !", enumValue, typeof(T)));
				}
			}

			// Numeric text parses even without a matching member, for example "99"; this check
			// rejects it.
			if (!Enum.IsDefined(typeof(T), result))
			{
				throw new ArgumentException(String.Format("La valeur {0} n'est pas une valeur valide pour le type {1}", enumValue, typeof(T)));
			}

			return result;
		}
	}
}
