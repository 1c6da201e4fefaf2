/*
 * Translates values between pairs of enums through one dictionary per pair. Derived classes keep a
 * static map from the WS enum to the OM enum. They send the forward direction to Map and the
 * backward one to MapReverse, which inverts that same map. A value with no entry throws an
 * exception whose message lists every member of the enum passed in, with its integer value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveVia
{
    internal abstract class EnumMapperWSOM
    {
        // --- Méthodes protected ---

        protected static TTarget Map<TSource, TTarget>(TSource value, Dictionary<TSource, TTarget> mapping)
            where TSource : struct, Enum
            where TTarget : struct, Enum
        {
            if (mapping.TryGetValue(value, out var target))
            {
                return target;
            }

            var supportedValues = Enum.GetValues(typeof(TSource))
                .Cast<TSource>()
                .Select(e => $"{e} ({Convert.ToInt32(e)})");

            throw new Exception(
                $"La valeur '{value}' de l'énumération {typeof(TSource).Name} n'a pas d'équivalent. " +
                $"Les valeurs possibles sont : {string.Join(", ", supportedValues)}"
                );
        }
        protected static TSource MapReverse<TSource, TTarget>(TTarget value, Dictionary<TSource, TTarget> mapping)
            where TSource : struct, Enum
            where TTarget : struct, Enum
        {
            // The inverse is rebuilt on every call, so the cost grows with the map size.
            // ToDictionary throws if two keys share one target value, so each map must keep its
            // targets distinct.
            var dict = mapping.ToDictionary(kv => kv.Value, kv => kv.Key);

            if (dict.TryGetValue(value, out var target))
            {
                return target;
            }

            var supportedValues = Enum.GetValues(typeof(TTarget))
                .Cast<TTarget>()
                .Select(e => $"{e} ({Convert.ToInt32(e)})");

            throw new Exception(
                $"La valeur '{value}' de l'énumération {typeof(TTarget).Name} n'a pas d'équivalent. " +
                $"Les valeurs possibles sont : {string.Join(", ", supportedValues)}"
            );
        }
    }
}
