using Omu.ValueInjecter;
using Omu.ValueInjecter.Injections;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Base of the mappers between the wire contracts (VeltaTra.Model.DataContract) and the data
    /// model (Veldevo.SageFramework.DataModel). Each class has its namesake on the other side, and
    /// an object becomes the namesake of its runtime type, so a Client stays a Client and a
    /// LigneArticle a LigneArticle. Properties are copied by name: the public ones with
    /// InjectFrom, the protected internal ones with InternalPropertyInjection. Enums go by member
    /// name; nested objects, lists and arrays are mapped in turn into new instances.
    /// </summary>
    public abstract class MapperBase
    {
        private static readonly Assembly ContractAssembly = typeof(VeltaTra.Model.DataContract.Tiers).Assembly;
        private static readonly Assembly ModelAssembly = typeof(Veldevo.SageFramework.DataModel.Tiers).Assembly;

        /// <summary>The classes named differently on the two sides: data model name, contract name.</summary>
        private static readonly Dictionary<string, string> ModelToContractNames = new Dictionary<string, string>
        {
            { "AutreTiers", "AutresTiers" },
        };

        private static readonly Dictionary<string, Type> ContractTypes = TypesByName(ContractAssembly, "VeltaTra.Model.DataContract");
        private static readonly Dictionary<string, Type> ModelTypes = TypesByName(ModelAssembly, "Veldevo.SageFramework.DataModel");

        protected static T MapItem<T>(object source)
        {
            return (T)Convert(source, typeof(T));
        }

        protected static List<T> MapList<T>(IEnumerable source)
        {
            return source?.Cast<object>().Select(MapItem<T>).ToList();
        }

        private static Dictionary<string, Type> TypesByName(Assembly assembly, string rootNamespace)
        {
            return assembly.GetExportedTypes()
                           .Where(t => !t.IsGenericTypeDefinition && t.Namespace != null && t.Namespace.StartsWith(rootNamespace))
                           .GroupBy(t => t.Name)
                           .ToDictionary(g => g.Key, g => g.OrderBy(t => t.Namespace == rootNamespace ? 0 : 1).First());
        }

        /// <summary>The namesake of a contract or data model type on the other side, or null.</summary>
        internal static Type Counterpart(Type type)
        {
            Type counterpart;
            if (type.Assembly == ModelAssembly)
            {
                string name;
                if (!ModelToContractNames.TryGetValue(type.Name, out name)) name = type.Name;
                if (ContractTypes.TryGetValue(name, out counterpart) && counterpart.IsEnum == type.IsEnum) return counterpart;
            }
            else if (type.Assembly == ContractAssembly)
            {
                var name = ModelToContractNames.Where(p => p.Value == type.Name).Select(p => p.Key).FirstOrDefault() ?? type.Name;
                if (ModelTypes.TryGetValue(name, out counterpart) && counterpart.IsEnum == type.IsEnum) return counterpart;
            }
            return null;
        }

        /// <summary>Whether a value of type source can be mapped into a property of type target.</summary>
        internal static bool CanConvert(Type source, Type target)
        {
            var s = Nullable.GetUnderlyingType(source) ?? source;
            var t = Nullable.GetUnderlyingType(target) ?? target;
            if (t.IsAssignableFrom(s)) return true;
            if (t.IsEnum) return s.IsEnum || s.IsPrimitive;
            var counterpart = Counterpart(s);
            if (counterpart != null && t.IsAssignableFrom(counterpart)) return true;
            if ((s.IsPrimitive || s == typeof(decimal)) && (t.IsPrimitive || t == typeof(decimal))) return true;
            var sourceElement = ElementType(s);
            var targetElement = ElementType(t);
            return sourceElement != null && targetElement != null && s != typeof(string) && CanConvert(sourceElement, targetElement);
        }

        /// <summary>Maps a value into the given type (its namesake when it has one on the other side).</summary>
        internal static object Convert(object value, Type targetType)
        {
            if (value == null)
                return targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null ? Activator.CreateInstance(targetType) : null;
            var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
            var counterpart = Counterpart(value.GetType());
            if (counterpart != null && type.IsAssignableFrom(counterpart))
                type = counterpart;
            if (type.IsEnum)
                return value is Enum ? Enum.Parse(type, value.ToString()) : Enum.ToObject(type, value);
            if (value is string || !(value is IEnumerable))
            {
                if (type == counterpart)
                    return MapObject(value, type);
                if (type.IsInstanceOfType(value))
                    return value;
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            return MapCollection((IEnumerable)value, type);
        }

        private static object MapObject(object source, Type targetType)
        {
            // Some contracts (the Criteria family, Order) have constructors with arguments only.
            var target = targetType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(targetType, true)
                : FormatterServices.GetUninitializedObject(targetType);
            target.InjectFrom(new PropertyInjection(), source);
            var internalInjection = typeof(InternalInjection<,>).MakeGenericType(source.GetType(), targetType);
            target.InjectFrom((IValueInjection)Activator.CreateInstance(internalInjection), source);
            return target;
        }

        private static object MapCollection(IEnumerable source, Type type)
        {
            if (type.IsArray)
            {
                var element = type.GetElementType();
                var items = source.Cast<object>().Select(i => Convert(i, element)).ToArray();
                var array = Array.CreateInstance(element, items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }
            var dictionary = source as IDictionary;
            if (dictionary != null)
            {
                var arguments = GenericArguments(type, typeof(IDictionary<,>)) ?? new[] { typeof(object), typeof(object) };
                var result = (IDictionary)Activator.CreateInstance(type.IsInterface || type.IsAbstract ? typeof(Dictionary<,>).MakeGenericType(arguments) : type);
                foreach (DictionaryEntry entry in dictionary)
                    result.Add(Convert(entry.Key, arguments[0]), Convert(entry.Value, arguments[1]));
                return result;
            }
            var elementType = ElementType(type) ?? typeof(object);
            var list = (IList)Activator.CreateInstance(type.IsInterface || type.IsAbstract ? typeof(List<>).MakeGenericType(elementType) : type);
            foreach (var item in source)
                list.Add(Convert(item, elementType));
            return list;
        }

        private static Type ElementType(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            return GenericArguments(type, typeof(IEnumerable<>))?[0];
        }

        private static Type[] GenericArguments(Type type, Type openInterface)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == openInterface)
                return type.GetGenericArguments();
            return type.GetInterfaces()
                       .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == openInterface)
                       .Select(i => i.GetGenericArguments())
                       .FirstOrDefault();
        }

        /// <summary>Copies the public properties, mapping each value into the target property's type.</summary>
        private class PropertyInjection : LoopInjection
        {
            protected override bool MatchTypes(Type source, Type target)
            {
                return CanConvert(source, target);
            }

            protected override void SetValue(object source, object target, PropertyInfo sp, PropertyInfo tp)
            {
                tp.SetValue(target, Convert(sp.GetValue(source, null), tp.PropertyType), null);
            }
        }

        /// <summary>Copies the protected internal properties, mapping each value like PropertyInjection.</summary>
        private class InternalInjection<T, U> : InternalPropertyInjection<T, U>
        {
            protected override bool MatchTypes(Type source, Type target)
            {
                return CanConvert(source, target);
            }

            protected override void SetValue(object source, object target, PropertyInfo sp, PropertyInfo tp)
            {
                tp.SetValue(target, Convert(sp.GetValue(source, null), tp.PropertyType), null);
            }
        }
    }
}

// InfoLibreService imports this namespace; none of the types it uses comes from it.
namespace VeltaTra.Core.Mappers.DataModel
{
}
