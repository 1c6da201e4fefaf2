using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// EDI code of a weight unit, as stored in CommonInfo.xml.
    /// </summary>
    public class CodeEdiUnitePoids
    {
        public UnitePoids UnitePoids { get; set; }
        public string CodeEdi { get; set; }
    }
}
