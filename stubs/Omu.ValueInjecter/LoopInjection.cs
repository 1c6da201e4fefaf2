// Stands in for Omu.ValueInjecter.Injections.LoopInjection of Omu.ValueInjecter: copies each public
// readable property of the source into the target's public writable property of the same name when
// MatchTypes accepts the pair of types (by default: the same type), skipping the ignored names.
using System;
using System.Linq;
using System.Reflection;

namespace Omu.ValueInjecter.Injections
{
    public class LoopInjection : ValueInjection
    {
        protected string[] ignoredProps;

        public LoopInjection()
        {
        }

        public LoopInjection(string[] ignoredProps)
        {
            this.ignoredProps = ignoredProps;
        }

        protected virtual bool MatchTypes(Type source, Type target)
        {
            return source == target;
        }

        protected virtual void SetValue(object source, object target, PropertyInfo sp, PropertyInfo tp)
        {
            tp.SetValue(target, sp.GetValue(source, null), null);
        }

        protected override void Inject(object source, object target)
        {
            var targetProps = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var sp in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!sp.CanRead || sp.GetIndexParameters().Length > 0) continue;
                if (ignoredProps != null && ignoredProps.Contains(sp.Name)) continue;
                // A property redeclared with "new" appears once per declaring class: the most derived one is used.
                var tp = targetProps.FirstOrDefault(p => p.Name == sp.Name && p.GetIndexParameters().Length == 0);
                if (tp != null && tp.CanWrite && MatchTypes(sp.PropertyType, tp.PropertyType))
                    SetValue(source, target, sp, tp);
            }
        }
    }
}
