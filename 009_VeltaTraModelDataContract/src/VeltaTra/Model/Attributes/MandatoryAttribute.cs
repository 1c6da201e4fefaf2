/*
 * Declares a data-free marker attribute; without AttributeUsage, it can be applied to any target.
 */
using System;

namespace VeltaTra.Model.Attributes
{
    public class MandatoryAttribute : Attribute
    {
        public MandatoryAttribute()
        { }
    }
}
