/*
 * Static LINQ-style helpers for batching sequences, testing lists for emptiness without a null
 * check, collecting distinct non-blank strings, and iterating or filling sets with argument
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Common.Extensions
{
    public static class CollectionExtension
    {
        /// <summary>
        /// Items are numbered, grouped by index divided by subGroupSizeMax, and fully materialized:
        /// 5 items with size 2 give [0,1], [2,3], [4]. A size of 0 throws DivideByZeroException.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Chunck<T>(this IEnumerable<T> source, int subGroupSizeMax)
        {
            return source.Select((x, i) => new
            {
                Index = i,
                Value = x
            })
        .GroupBy(x => x.Index / subGroupSizeMax)
        .Select(x => x.Select(v => v.Value).ToList()).ToList();
        }

        /// <summary>
        /// Treats a null list the same as an empty one, so callers need no separate null test.
        /// </summary>
        public static bool HasValue<T>(this List<T> list)
        {
            return list != null && list.Count > 0;
        }

        /// <summary>
        /// Null, empty and whitespace-only strings are dropped; Distinct uses default string
        /// equality, so "A" and "a" both survive.
        /// </summary>
        public static List<string> DistinctNonEmptyValues<TSource>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<string>> selector)
        {
            return source
                .SelectMany(selector)
                .Where(s => !string.IsNullOrWhiteSpace(s))
                .Distinct()
                .ToList();
        }

        public static void AddIfNotEmpty(this List<string> list, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                list.Add(value);
            }
        }

        /// <summary>
        /// Both arguments are checked before iterating, so a null action fails even on an empty
        /// source.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source", "CollectionExtension.ForEach");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action", "CollectionExtension.ForEach");
            }

            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// A null item collection adds nothing; items already in the set are skipped by the set
        /// itself.
        /// </summary>
        public static void AddRange<T>(this HashSet<T> hashSet, IEnumerable<T> itemCollection)
        {
            if (hashSet == null)
            {
                throw new ArgumentNullException("hashSet", "CollectionExtension.AddRange");
            }
            if (itemCollection != null)
            {
                foreach (var item in itemCollection)
                {
                    hashSet.Add(item);
                }
            }
        }
    }
}
