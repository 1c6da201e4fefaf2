using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace TorveVia
{
    /// <summary>
    /// Règle de transformation : types de document d'origine autorisés pour un type de destination
    /// </summary>
    internal class DocumentTransformationRule
    {
        internal DocumentTransformationRule(TypeDocument typeDestination, HashSet<TypeDocument> typesOrigines, bool isNotImplementedInSageOM = false)
        {
            TypeDestination = typeDestination;
            TypesOrigines = typesOrigines;
            IsNotImplementedInSageOM = isNotImplementedInSageOM;
        }

        internal TypeDocument TypeDestination { get; }

        internal HashSet<TypeDocument> TypesOrigines { get; }

        internal bool IsNotImplementedInSageOM { get; }
    }
}
