/*
 * Uses reflection to list the members of an enum type that carry a chosen attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace VeltaTra.Admin.Helpers
{
    public static class EnumExtension
    {
        /// <summary>
        /// The members of TEnum marked with TAttribute, in declaration order.
        /// </summary>
        public static IEnumerable<TEnum> GetEnumValuesByAttribute<TEnum, TAttribute>()
            where TEnum : struct, Enum
            where TAttribute : Attribute
        {
            // An enum's members are its public static fields, so each field marked with TAttribute
            // (inherited attributes ignored, false) is read with a null target and cast; ToList
            // runs the query once, at the call.
            return typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static)
                                .Where(field => field.IsDefined(typeof(TAttribute), false))
                                .Select(field => (TEnum)field.GetValue(null))
                                .ToList();
        }
    }
}
