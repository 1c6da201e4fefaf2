/*
 * Resolves a document's tiers by number, throwing if it does not exist. It then checks that the
 * tiers' kind suits the document domain, and returns the tiers so callers can use it in further
 * checks such as the payer check.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroTiersDocumentChecker
        : AbstractHelperHolderable, INumeroTiersDocumentChecker
    {
        #region ctor

        public NumeroTiersDocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        public Tiers CheckAndGetTiers(String numeroTiers, DomaineDocument domaineDocument, TypeDocument typeDocument)
        {
            //PUF : Dt10_V7\V710.S\User.pas :: t_Tiers_Exist et t_Four_Exist
            var tiers = HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);

            // Vente delegates to the sales tiers checker with the document type, Achat requires a
            // Fournisseur, and DocumentInterne requires a Client. Any other domain, Stock
            // included, gets no kind check.
            switch (domaineDocument)
            {
                case DomaineDocument.Vente:
                    HelperHolder.NumeroTiersDocumentVenteChecker.Check(tiers, typeDocument);
                    break;
                case DomaineDocument.Achat:
                    if (!(tiers is Fournisseur))
                    {
                        throw new ArgumentException("Le tiers '" + numeroTiers + "' n'est pas un fournisseur !");
                    }
                    break;
                case DomaineDocument.DocumentInterne:
                    if (!(tiers is Client))
                    {
                        throw new ArgumentException("Le tiers '" + tiers.NumeroTiers + "' n'est pas un client !");
                    }
                    break;
                    
            }
            return tiers;
        }

        #endregion
    }
}
