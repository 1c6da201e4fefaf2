using System;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// Name of the table column a data model property is stored in, with an optional conversion
    /// of criteria values from the model form to the column form.
    /// </summary>
    public class PropertyNameMapping
    {
        public PropertyNameMapping(string propertyName, Func<object, object> mappingFunction)
        {
            PropertyName = propertyName;
            MappingFunction = mappingFunction;
        }

        public string PropertyName { get; private set; }
        public Func<object, object> MappingFunction { get; private set; }
    }
}
