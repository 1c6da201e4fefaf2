/*
 * Copies a bank's data-model fields onto a Sage Objets Métier bank object: identity fields first,
 * then the address sub-object, then the telecom sub-object. Each source string is passed to
 * MapIfNotWhiteSpace along with a setter lambda, so whether a target property is assigned is left
 * to that extension.
 */
using Objets100cLibV8_05;

using SageFramework.Common.OM.Extensions;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal static class BanqueOMMapper
    {
        internal static void Map(IBOBanque banqueOM, Banque banque)
        {
            banque.Abrege.MapIfNotWhiteSpace(v => banqueOM.BQ_Abrege = v);
            banque.Intitule.MapIfNotWhiteSpace(v => banqueOM.BQ_Intitule = v);
            banque.CodeBic.MapIfNotWhiteSpace(v => banqueOM.BQ_BIC = v);
            banque.Interlocuteur.MapIfNotWhiteSpace(v => banqueOM.BQ_Contact = v);
            banque.SiteRecuperationExtrait.MapIfNotWhiteSpace(v => banqueOM.BQ_TransSite = v);

            // These setters, like the telecom ones below, go through banqueOM.Adresse or
            // banqueOM.Telecom, so a null sub-object would throw when a setter runs.
            banque.Adresse.MapIfNotWhiteSpace(v => banqueOM.Adresse.Adresse = v);
            banque.ComplementAdresse.MapIfNotWhiteSpace(v => banqueOM.Adresse.Complement = v);
            banque.CodePostal.MapIfNotWhiteSpace(v => banqueOM.Adresse.CodePostal = v);
            banque.Ville.MapIfNotWhiteSpace(v => banqueOM.Adresse.Ville = v);
            banque.Region.MapIfNotWhiteSpace(v => banqueOM.Adresse.CodeRegion = v);
            banque.NomPays.MapIfNotWhiteSpace(v => banqueOM.Adresse.Pays = v);

            banque.Telephone.MapIfNotWhiteSpace(v => banqueOM.Telecom.Telephone = v);
            banque.Telecopie.MapIfNotWhiteSpace(v => banqueOM.Telecom.Telecopie = v);
            banque.Email.MapIfNotWhiteSpace(v => banqueOM.Telecom.EMail = v);
            banque.SiteInternet.MapIfNotWhiteSpace(v => banqueOM.Telecom.Site = v);
        }
    }
}
