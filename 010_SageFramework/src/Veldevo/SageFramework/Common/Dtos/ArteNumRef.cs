using System;

namespace Veldevo.SageFramework.Common.Dtos
{
    /// <summary>
    /// A combination of ranges of an article (F_ARTENUMREF).
    /// </summary>
    public class ArteNumRef
    {
        public string ARRef { get; set; }
        public int? AGNo1 { get; set; }
        public int? AGNo2 { get; set; }
        public short? Sommeil { get; set; }
        public string CbCreateur { get; set; }
        public string UtilisateurCreateur { get; set; }
        public DateTime? DateModification { get; set; }
    }
}
