/*
 * A mutable data holder with only auto-properties and a parameterless constructor, so it is filled
 * through object initializers; GuidUtilisateur may be null.
 */
namespace Veldevo.SageFramework.Bll.Common.InternalDtos
{
    using System;

    public class TrackingInfo
    {
        public TrackingInfo()
        {
        }

        public int ItemId { get; set; }

        public string DescriptionId { get; set; }

        public Nullable<Guid> GuidUtilisateur { get; set; }

        public string Createur { get; set; }

        public string DescriptionValeur { get; set; }

        public string NomTable { get; set; }

        public short TypeOperation { get; set; }
    }
}
