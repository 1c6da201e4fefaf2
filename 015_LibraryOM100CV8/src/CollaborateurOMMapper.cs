/*
 * Fills a Sage collaborator object from a data-model Collaborateur and manages the link between a
 * salesperson and their sales manager. MapToOM copies strings through MapIfNotWhiteSpace setters
 * and assigns the role and status flags directly. SetChefVenteInsert and SetChefVenteUpdate decide
 * whether a link must change. They then hand off to the private link and unlink helpers, which
 * look up the manager through CollaborateurHelper and edit that manager's FactoryVendeurs list.
 */
using Objets100cLibV8_05;

using SageFramework.Common.OM.Extensions;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal static class CollaborateurOMMapper
    {
        internal static void MapToOM(IBOCollaborateur collaborateurOM, Collaborateur collaborateur)
        {
            collaborateur.Nom.MapIfNotWhiteSpace(v => collaborateurOM.Nom = v);
            collaborateur.Prenom.MapIfNotWhiteSpace(v => collaborateurOM.Prenom = v);
            collaborateur.Service.MapIfNotWhiteSpace(v => collaborateurOM.Service = v);
            collaborateur.Matricule.MapIfNotWhiteSpace(v => collaborateurOM.Matricule = v);
            collaborateur.Fonction.MapIfNotWhiteSpace(v => collaborateurOM.Fonction = v);

            collaborateur.Adresse.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Adresse = v);
            collaborateur.Complement.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Complement = v);
            collaborateur.CodePostal.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.CodePostal = v);
            collaborateur.Ville.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Ville = v);
            collaborateur.Region.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.CodeRegion = v);
            collaborateur.Pays.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Pays = v);

            collaborateur.Telephone.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Telephone = v);
            collaborateur.Fax.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Telecopie = v);
            collaborateur.Gsm.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Portable = v);
            collaborateur.Email.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.EMail = v);
            collaborateur.Facebook.MapIfNotWhiteSpace(v => collaborateurOM.Facebook = v);
            collaborateur.Skype.MapIfNotWhiteSpace(v => collaborateurOM.Skype = v);
            collaborateur.LinkedIn.MapIfNotWhiteSpace(v => collaborateurOM.LinkedIn = v);

            // The boolean flags are assigned on every call, unlike the strings, so each call
            // overwrites them. EstControleur feeds the Receptionnaire property.
            collaborateurOM.Vendeur = collaborateur.EstVendeur;
            collaborateurOM.Caissier = collaborateur.EstCaissier;
            collaborateurOM.Receptionnaire = collaborateur.EstControleur;
            collaborateurOM.Acheteur = collaborateur.EstAcheteur;
            collaborateurOM.ChargeRecouvrement = collaborateur.EstChargeRecouvrement;
            collaborateurOM.Financier = collaborateur.EstResponsableFinancier;

            collaborateurOM.Sommeil = collaborateur.EstEnSommeil;
            collaborateurOM.ChefVentes = collaborateur.EstChefVente;
        }

        internal static void SetChefVenteInsert(IBOCollaborateur collaborateurOM, int collaborateurId, int idChefVente, CollaborateurHelper collaborateurHelper)
        {
            // Nothing is linked for a missing id (zero or negative), or when the collaborator
            // would become its own manager, e.g. collaborateurId 12 with idChefVente 12.
            if (idChefVente <= 0 || idChefVente == collaborateurId)
            {
                return;
            }

            LinkVendeurToChef(collaborateurOM, idChefVente, collaborateurHelper);
        }

        internal static void SetChefVenteUpdate(IBOCollaborateur collaborateurOM, int collaborateurId, int idChefVente, CollaborateurHelper collaborateurHelper, int previousIdChefVente)
        {
            // Returning here leaves the current link as it is when the collaborator names itself
            // or the same manager is sent again. Traces: previous 5 and new 0 only unlinks from 5;
            // previous 0 and new 7 only links to 7; previous 5 and new 7 unlinks, then links, in
            // that order.
            if (idChefVente == collaborateurId || idChefVente == previousIdChefVente)
            {
                return;
            }

            //desattacher du chefvente existant
            if (previousIdChefVente > 0)
            {
                UnlinkVendeurFromChef(collaborateurOM, previousIdChefVente, collaborateurHelper);
            }

            //attacher au nouveau chef de vente
            if (idChefVente > 0)
            {
                LinkVendeurToChef(collaborateurOM, idChefVente, collaborateurHelper);
            }
        }

        private static void LinkVendeurToChef(IBOCollaborateur collaborateurOM, int idChefVente, CollaborateurHelper collaborateurHelper)
        {
            // An unknown manager id raises an exception rather than being skipped, so the caller
            // learns that the requested link was not made.
            var chefVenteColab = collaborateurHelper.GetById(idChefVente);
            if (chefVenteColab == null)
            {
                throw new System.Exception($"Le chef de vente Id='{idChefVente}' n'existe pas !");
            }

            chefVenteColab.FactoryVendeurs.AddVendeur(collaborateurOM);
        }

        private static void UnlinkVendeurFromChef(IBOCollaborateur collaborateurOM, int idChefVente, CollaborateurHelper collaborateurHelper)
        {
            var chefVenteColab = collaborateurHelper.GetById(idChefVente);
            if (chefVenteColab == null)
            {
                throw new System.Exception($"L'ancien chef de vente Id='{idChefVente}' n'existe pas !");
            }

            chefVenteColab.FactoryVendeurs.RemoveVendeur(collaborateurOM);
            // After the removal the collaborator object is read again, before SetChefVenteUpdate
            // goes on to any new link.
            collaborateurOM.Read();
        }
    }
}
