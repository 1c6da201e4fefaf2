/*
 * Copies a bank DTO onto a bank object of the object model: its identity fields, address and
 * telecom details. Every field goes through MapIfNotWhiteSpace with a setter delegate. A target
 * property therefore changes only when that extension invokes the delegate and keeps its existing
 * value otherwise.
 */
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Extensions;

namespace TorveVia
{
    internal static class BanqueOMMapper
    {
        /// <summary>
        /// banqueOM is changed in place. This method only sets properties and calls no Write or
        /// Remove on it, so storing the values is left to the caller.
        /// </summary>
        internal static void Map(IBOBanque banqueOM, Banque banque)
        {
            banque.Abrege.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.BQ_Abrege = v;
            });
            banque.Intitule.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.BQ_Intitule = v;
            });
            banque.CodeBic.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.BQ_BIC = v;
            });
            banque.Interlocuteur.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.BQ_Contact = v;
            });
            banque.SiteRecuperationExtrait.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.BQ_TransSite = v;
            });
            // Address and telecom values go to the Adresse and Telecom sub-objects rather than to
            // BQ_ properties. For example, NomPays is stored as Adresse.Pays and SiteInternet as
            // Telecom.Site.
            banque.Adresse.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.Adresse = v;
            });
            banque.ComplementAdresse.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.Complement = v;
            });
            banque.CodePostal.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.CodePostal = v;
            });
            banque.Ville.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.Ville = v;
            });
            banque.Region.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.CodeRegion = v;
            });
            banque.NomPays.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Adresse.Pays = v;
            });
            banque.Telephone.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Telecom.Telephone = v;
            });
            banque.Telecopie.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Telecom.Telecopie = v;
            });
            banque.Email.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Telecom.EMail = v;
            });
            banque.SiteInternet.MapIfNotWhiteSpace(delegate (string v)
            {
                banqueOM.Telecom.Site = v;
            });
        }
    }
}
