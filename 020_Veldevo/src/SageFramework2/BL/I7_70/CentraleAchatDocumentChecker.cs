/*
 * Checks the NumeroCentraleAchat set on a document against the document's domain. An empty number
 * is accepted for every domain. On Vente and DocumentInterne documents, the number must name an
 * existing tiers that is a Client and that has no centrale d'achat of its own. These three checks
 * are delegated in sequence to ICentraleAchatTiersChecker, each feeding its result to the next.
 * Achat and Stock documents reject any non-empty number.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CentraleAchatDocumentChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICentraleAchatDocumentChecker
    {
        
        #region CONSTRUCTION
        public CentraleAchatDocumentChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion
        #region Methods
        public void Check(string numeroCentraleAchat, DomaineDocument domaine)
        {
            if (string.IsNullOrEmpty(numeroCentraleAchat))
            {
                return;
            }

            switch (domaine)
            {
                case DomaineDocument.Vente:
                case DomaineDocument.DocumentInterne:
                    SageFramework.Common.Interfaces.ICentraleAchatTiersChecker centraleAchatTiersChecker = this.HelperHolder.CentraleAchatTiersChecker;
                    
                    // Each call throws when its condition fails, so reaching the next line means
                    // the previous step succeeded. The Client returned by the second call is what
                    // the third call inspects.
                    Tiers tiers = centraleAchatTiersChecker.GetTiersThrowExceptionIfNotExists(numeroCentraleAchat);
                    
                    Client clientCentraleAchat = centraleAchatTiersChecker.CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(tiers);
                    
                    centraleAchatTiersChecker.CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(clientCentraleAchat);

                    break;

                case DomaineDocument.Achat:
                    throw new Exception("Il est impossible de définir une centrale d'achat sur un document d'achat !");

                case DomaineDocument.Stock:
                    throw new Exception("Il est impossible de définir une centrale d'achat sur un document de stock !");

                // Any other domain value passes without a check.
                default:
                    break;
            }
        }
        #endregion
    }
}
