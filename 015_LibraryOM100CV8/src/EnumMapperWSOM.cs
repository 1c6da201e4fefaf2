/*
 * Base for the static enum translators. Each subclass keeps one dictionary from a service-side
 * enum to a library enum, calls Map for the forward direction and MapReverse for the way back.
 * When a value has no counterpart, either direction throws a plain Exception whose message lists
 * every member of the looked-up enum as "Name (number)".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LibraryOM100CV8
{
    internal class EnumMapperWSOM
    {
        protected static TTarget Map<TSource, TTarget>(TSource value, Dictionary<TSource, TTarget> mapping)
            where TSource : struct, Enum
            where TTarget : struct, Enum
        {
            if (mapping.TryGetValue(value, out var result))
            {
                return result;
            }

            var validValues = Enum.GetValues(typeof(TSource))
                                  .Cast<TSource>()
                                  .Select(e => $"{e} ({Convert.ToInt32(e)})");

            throw new Exception(
                $"La valeur '{value}' de l'énumération {typeof(TSource).Name} n'a pas d'équivalent. " +
                $"Les valeurs possibles sont : {string.Join(", ", validValues)}");
        }

        /// <summary>
        /// Inverts the dictionary on each call. ToDictionary throws ArgumentException if two keys
        /// share a target, so the targets must be distinct for any reverse lookup to work.
        /// </summary>
        protected static TSource MapReverse<TSource, TTarget>(TTarget value, Dictionary<TSource, TTarget> mapping)
            where TSource : struct, Enum
            where TTarget : struct, Enum
        {
            var reverse = mapping.ToDictionary(kv => kv.Value, kv => kv.Key);

            if (reverse.TryGetValue(value, out var result))
            {
                return result;
            }

            // The message lists every member of the enum, including members absent from the
            // dictionary, so a listed value can still fail.
            var validValues = Enum.GetValues(typeof(TTarget))
                                  .Cast<TTarget>()
                                  .Select(e => $"{e} ({Convert.ToInt32(e)})");

            throw new Exception(
                $"La valeur '{value}' de l'énumération {typeof(TTarget).Name} n'a pas d'équivalent. " +
                $"Les valeurs possibles sont : {string.Join(", ", validValues)}");
        }
    }
}
