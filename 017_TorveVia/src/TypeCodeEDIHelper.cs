using System.Collections.Generic;
using Objets100cLib;
using DataModel = Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Static mapping for EDI code types; the same table serves both directions.
    /// </summary>
    internal class TypeCodeEDIHelper : EnumMapperWSOM
    {
        /// <summary>
        /// Each key and each value must appear once, otherwise the reverse lookup becomes
        /// ambiguous.
        /// </summary>
        private static readonly Dictionary<DataModel.TypeCodeEDI, EdiCodeType> _map = new Dictionary<DataModel.TypeCodeEDI, EdiCodeType>
        {
            { DataModel.TypeCodeEDI.GLN, EdiCodeType.CodeGLN },
            // another version: the enum has no such member // { DataModel.TypeCodeEDI.Interne, EdiCodeType.CodeInterne },
            // another version: the enum has no such member // { DataModel.TypeCodeEDI.SIRET, EdiCodeType.CodeSIRET }
        };

        public static EdiCodeType ConvertWSTypeToOMType(DataModel.TypeCodeEDI typeWS) => Map(typeWS, _map);

        public static DataModel.TypeCodeEDI ConvertTypeOMToWSType(EdiCodeType typeOM) => MapReverse(typeOM, _map);
    }
}
