// Stands in for Omu.ValueInjecter.Injections.IValueInjection and ValueInjection of Omu.ValueInjecter:
// an injection copies values from a source object into a target object.
namespace Omu.ValueInjecter.Injections
{
    public interface IValueInjection
    {
        object Map(object source, object target);
    }

    public abstract class ValueInjection : IValueInjection
    {
        public object Map(object source, object target)
        {
            Inject(source, target);
            return target;
        }

        protected abstract void Inject(object source, object target);
    }
}
