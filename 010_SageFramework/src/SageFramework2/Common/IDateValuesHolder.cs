/*
 * Internal contract that exposes minimum and maximum DateTime bounds plus a minimum modification
 * date.
 */
using System;

namespace SageFramework2.Common
{
    internal interface IDateValuesHolder
    {
        DateTime MinDateValue { get; }
        DateTime MaxDateValue { get; }
        DateTime ModificationMinDateValue { get; }
    }
}
