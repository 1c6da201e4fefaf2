/*
 * ConditionReglement payment condition tied to one third party by its number.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ReglementTiers : ConditionReglement
    {
        public string NumeroTiers { get; set; }
    }
}
