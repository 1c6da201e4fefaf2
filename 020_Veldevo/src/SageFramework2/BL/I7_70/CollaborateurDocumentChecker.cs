/*
 * Checks that the collaborateur set on a document has a profile suited to the document's domain.
 * An id of zero or below means none is set and passes. Otherwise the collaborateur is loaded,
 * throwing if it does not exist. Achat documents then need EstAcheteur or EstControleur, while
 * Vente and DocumentInterne need EstVendeur; Stock and any other domain accept any profile.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CollaborateurDocumentChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICollaborateurDocumentChecker
    {
        #region CONSTRUCTION
        public CollaborateurDocumentChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion

        #region Methods
        public void Check(Int32 idCollaborateur, DomaineDocument domaineDocument)
        {
            // Using <= rather than == also lets negative ids through without a lookup.
            if (idCollaborateur <= (Int32)0)
                return;

            // The existence check runs before the domain switch, so an unknown positive id throws
            // even on a Stock document.
            Collaborateur collaborateur = this.HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(idCollaborateur);

            switch (domaineDocument)
            {
                case DomaineDocument.Achat:
                    if (collaborateur.EstAcheteur || collaborateur.EstControleur)
                    {
                        return;
                    }
                    throw new ArgumentException(string.Format("Le profil du collaborateur {0} {1} ({2}) n'est pas de type Acheteur ou Contrôleur !", collaborateur.Nom, collaborateur.Prenom, idCollaborateur));

                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    if (collaborateur.EstVendeur)
                    {
                        return;
                    }
                    throw new ArgumentException(string.Format("Le profil du collaborateur {0} {1} ({2}) n'est pas du type Vendeur !", collaborateur.Nom, collaborateur.Prenom, idCollaborateur));
                
                case DomaineDocument.Stock:
                default:
                    return;
            }
        }
        #endregion
    }
}
