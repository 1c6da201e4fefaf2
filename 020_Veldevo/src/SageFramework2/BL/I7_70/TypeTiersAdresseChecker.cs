/*
 * Loads the tiers named by an address through ExistenceChecker, which handles a missing tiers, and
 * rejects any tiers that is not a client.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;


namespace SageFramework2.BL.I7_70
{
    internal class TypeTiersAdresseChecker : AbstractHelperHolderable, ITypeTiersAdresseChecker
    {
        public TypeTiersAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(AdresseLivraison adresse)
        {
            Tiers tiers = HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(adresse.NumeroTiers, null);
            // Any Tiers that is not a Client, or a type derived from it, is rejected with an
            // ArgumentException.
            if (!(tiers is Client))
            {
                throw new System.ArgumentException("Seuls les tiers de type " + typeof(Client).Name + " peuvent avoir des adresses de livraisons !");
            }            
        }        
    }
}
