/*
 * Copies a collaborator data-model object onto its Objets100c business object and manages its link
 * to a sales manager. MapToOM hands each text field to MapIfNotWhiteSpace with a setter for the
 * matching OM property, including properties of the nested Adresse and Telecom sub-objects, then
 * assigns the role flags directly. SetChefVenteInsert and SetChefVenteUpdate decide whether the
 * manager link must change, then call LinkVendeurToChef or UnlinkVendeurFromChef. Those two look
 * the manager up through CollaborateurHelper and edit that manager's FactoryVendeurs list.
 */
namespace TorveVia;

using System;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Extensions;

internal static class CollaborateurOMMapper
{
    internal static void MapToOM(IBOCollaborateur collaborateurOM, Collaborateur collaborateur)
    {
        collaborateur.Nom.MapIfNotWhiteSpace(v => collaborateurOM.Nom = v);
        collaborateur.Prenom.MapIfNotWhiteSpace(v => collaborateurOM.Prenom = v);
        collaborateur.Service.MapIfNotWhiteSpace(v => collaborateurOM.Service = v);
        collaborateur.Matricule.MapIfNotWhiteSpace(v => collaborateurOM.Matricule = v);
        collaborateur.Fonction.MapIfNotWhiteSpace(v => collaborateurOM.Fonction = v);


        // Utilisation de la méthode d'extension sur chaque propriété
        collaborateur.Adresse.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Adresse = v);
        collaborateur.Complement.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Complement = v);
        collaborateur.CodePostal.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.CodePostal = v);
        collaborateur.Ville.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Ville = v);
        collaborateur.Region.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.CodeRegion = v);
        collaborateur.Pays.MapIfNotWhiteSpace(v => collaborateurOM.Adresse.Pays = v);

        // Utilisation de la méthode d'extension sur chaque propriété
        collaborateur.Telephone.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Telephone = v);
        collaborateur.Fax.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Telecopie = v);
        collaborateur.Gsm.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.Portable = v);
        collaborateur.Email.MapIfNotWhiteSpace(v => collaborateurOM.Telecom.EMail = v);
        collaborateur.Facebook.MapIfNotWhiteSpace(v => collaborateurOM.Facebook = v);
        collaborateur.Skype.MapIfNotWhiteSpace(v => collaborateurOM.Skype = v);
        collaborateur.LinkedIn.MapIfNotWhiteSpace(v => collaborateurOM.LinkedIn = v);

        // Booléens directs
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
        // No link is made for an id of zero or below, nor when the manager id equals the
        // collaborator's own id; for example, collaborateurId 5 with idChefVente 5 returns here.
        if (idChefVente <= 0 || idChefVente == collaborateurId)
        {
            return;
        }

        LinkVendeurToChef(collaborateurOM, idChefVente, collaborateurHelper);
    }

    internal static void SetChefVenteUpdate(IBOCollaborateur collaborateurOM, int collaborateurId, int idChefVente, CollaborateurHelper collaborateurHelper, int previousIdChefVente)
    {
        // Nothing changes when the new manager is the collaborator itself or is the same as the
        // previous one. Otherwise, with previous 3 and new 7, the collaborator is removed from
        // manager 3 and then added to manager 7; with previous 3 and new 0, it is only removed.
        if (idChefVente == collaborateurId || idChefVente == previousIdChefVente)
        {
            return;
        }

        if (previousIdChefVente > 0)
        {
            UnlinkVendeurFromChef(collaborateurOM, previousIdChefVente, collaborateurHelper);
        }

        if (idChefVente > 0)
        {
            LinkVendeurToChef(collaborateurOM, idChefVente, collaborateurHelper);
        }
    }

    /// <summary>
    /// Throws when GetById finds no manager for the id; otherwise adds the collaborator to that
    /// manager's vendor list.
    /// </summary>
    private static void LinkVendeurToChef(IBOCollaborateur collaborateurOM, int idChefVente, CollaborateurHelper collaborateurHelper)
    {
        (collaborateurHelper.GetById(idChefVente)
            ?? throw new Exception($"Le chef de vente Id='{idChefVente}' n'existe pas !")).FactoryVendeurs.AddVendeur(collaborateurOM);
    }

    /// <summary>
    /// Same lookup as LinkVendeurToChef, with its own error message; after removal, Read re-reads
    /// the collaborator object before SetChefVenteUpdate may link it to a new manager.
    /// </summary>
    private static void UnlinkVendeurFromChef(IBOCollaborateur collaborateurOM, int idChefVente, CollaborateurHelper collaborateurHelper)
    {
        (collaborateurHelper.GetById(idChefVente)
            ?? throw new Exception($"L'ancien chef de vente Id='{idChefVente}' n'existe pas !")).FactoryVendeurs.RemoveVendeur(collaborateurOM);

        collaborateurOM.Read();
    }
}
