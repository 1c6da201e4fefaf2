/*
 * Abstract base for contact-tiers actors that adds no members, only passing the helper holder and
 * connection parameters through to BaseActorOM.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal abstract class ContactTiersBaseActorOM : BaseActorOM
    {
        protected ContactTiersBaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) 
            : base(helperHolder, omConnectionParameters)
        {
        }
    }
}
