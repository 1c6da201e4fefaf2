using System;

namespace Veldevo.SageFramework.DataModel
{
    public class Preferences
    {
        public UnitePoids UnitePoids { get; set; }
    }
}
