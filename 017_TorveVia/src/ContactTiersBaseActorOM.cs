using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.Common.Interfaces;
using TorveVia.Mappers;
using TorveVia.Mappers.DateTimeHandlers;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.OM.Classes;

namespace TorveVia
{
    /// <summary>
    /// Common base for the contact actors on customers and suppliers; it adds nothing to
    /// BaseActorOM yet.
    /// </summary>
    internal abstract class ContactTiersBaseActorOM : BaseActorOM
    {
        protected ContactTiersBaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) 
            : base(helperHolder, omConnectionParameters)
        {
        }
    }
}
