/*
 * Copies the values of internal and protected internal instance properties from a T object onto
 * same-named, type-matching, writable non-public properties of a U object, as a ValueInjecter loop
 * injection. The untyped Inject casts both objects, and the typed Inject sends each non-public
 * property of T through DefineValue's filters.
 */
using Omu.ValueInjecter;
using Omu.ValueInjecter.Injections;
using System.Linq;
using System.Reflection;

namespace VeltaTra.Core.Mappers
{
    internal class InternalPropertyInjection<T, U> : LoopInjection
    {
        public InternalPropertyInjection(string[] ignoredProps) : base(ignoredProps) { }
        public InternalPropertyInjection() : base() { }

        protected override void Inject(object source, object target)
        {
            // These casts throw InvalidCastException when the objects are not a T and a U.
            Inject((T)source, (U)target);
        }

        protected void Inject(T source, U target)
        {

            foreach (var sp in typeof(T).GetProperties(Flags))
                DefineValue(sp, source, target);

        }

        protected void DefineValue(PropertyInfo sp, T source, U target)
        {
            if (sp.CanRead)
            {
                var getMethod = sp.GetGetMethod(true);
                // IsFamilyOrAssembly holds only for protected internal getters and IsAssembly for
                // internal ones, so private and protected-only properties are skipped even though
                // Flags returns them.
                if (getMethod != null && (getMethod.IsFamilyOrAssembly || getMethod.IsAssembly))
                {
                    // A null ignoredProps list ignores nothing, so every name passes this check.
                    if (ignoredProps == null || !ignoredProps.Contains(sp.Name))
                    {
                        // Flags has no Public, so a same-named public property on U is not found
                        // and that value is not copied.
                        var tp = typeof(U).GetProperty(sp.Name, Flags);

                        if (tp != null && tp.CanWrite && tp.GetSetMethod(true) != null && MatchTypes(sp.PropertyType, tp.PropertyType))
                        {
                            SetValue(source, target, sp, tp);
                        }
                    }
                }
            }
        }
        private static BindingFlags
                Flags = BindingFlags.NonPublic
                      | BindingFlags.Instance;
    }
}
