// Stands in for Omu.ValueInjecter.StaticValueInjecter of Omu.ValueInjecter: the InjectFrom extension
// methods that run an injection from one or more sources into a target and return the target.
using Omu.ValueInjecter.Injections;

namespace Omu.ValueInjecter
{
    public static class StaticValueInjecter
    {
        public static object InjectFrom(this object target, IValueInjection injection, params object[] source)
        {
            foreach (var s in source)
                injection.Map(s, target);
            return target;
        }

        public static object InjectFrom(this object target, object source)
        {
            return target.InjectFrom(new LoopInjection(), source);
        }
    }
}
