using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Data type of a custom field.
    /// </summary>
    public enum TypeInfoLibre
    {
        String = 0,
        SmallDate = 1,
        LongDate = 2,
        Decimal = 3
    }
}
