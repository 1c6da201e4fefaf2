namespace Veldevo.SageFramework.Bll.Common.InternalDtos
{
    using System;

    /// <summary>
    /// Property bag where only GuidUtilisateur can be null. The numeric fields default to 0 and the
    /// strings to null.
    /// </summary>
    internal class TrackingInfo
    {
        internal TrackingInfo()
        {
        }

        internal int ItemId { get; set; }

        internal string DescriptionId { get; set; }

        internal Nullable<Guid> GuidUtilisateur { get; set; }

        internal string Createur { get; set; }

        internal string DescriptionValeur { get; set; }

        internal string NomTable { get; set; }

        internal short TypeOperation { get; set; }
    }
}
