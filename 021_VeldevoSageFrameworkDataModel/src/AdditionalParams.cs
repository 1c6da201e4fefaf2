/*
 * Holds one optional flag, CalculAutoPrixUnitaire, on top of the empty abstract base Params.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public abstract class Params { }

    public class AdditionalParams : Params
    {
        public AdditionalParams()
        {
        }

        public Boolean CalculAutoPrixUnitaire { get; set; }
    }
}
