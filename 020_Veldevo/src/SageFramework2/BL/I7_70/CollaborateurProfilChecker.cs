/*
 * Requires a collaborateur to have at least one of six profile flags set, and throws a message
 * naming them by Prenom and Nom when all are false. It reads the object but never modifies it.
 */
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common;

namespace SageFramework2.BL.I7_70 {
    class CollaborateurProfilChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICollaborateurProfilChecker {       
        #region CTR
        public CollaborateurProfilChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion  

        #region ICollaborateurProfilChecker Members

        public virtual void CheckOrInitialize(Collaborateur collaborateur) {

            // Example: a collaborateur with only EstCaissier true passes; one with all six flags
            // false throws.
            if (!collaborateur.EstVendeur && !collaborateur.EstAcheteur && !collaborateur.EstCaissier && !collaborateur.EstControleur && !collaborateur.EstChargeRecouvrement && !collaborateur.EstResponsableFinancier) {
                throw new Exception ("Le collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' doit avoir au moins un profil (Vendeur, Acheteur, Caissier, Contrôleur, Chargé de recouvrement ou Responsable financier).");
            }
        }

        #endregion
    }
}
