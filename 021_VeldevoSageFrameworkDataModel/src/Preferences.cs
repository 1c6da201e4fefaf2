/*
 * Company preferences: weight unit, whether negative stock is allowed, and a discount choice.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Preferences
    {
        public UnitePoids UnitePoids { get; set; }
        public bool GestionStockNegatifAutorisee { get; set; }
        public int ChoixRemise { get; set; }
    }
}
