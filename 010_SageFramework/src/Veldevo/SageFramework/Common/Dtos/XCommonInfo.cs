using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// Content of CommonInfo.xml.
    /// </summary>
    public class XCommonInfo
    {
        public List<CodeEdiUnitePoids> ListCodeEdiUnitePoids { get; set; }
    }
}
