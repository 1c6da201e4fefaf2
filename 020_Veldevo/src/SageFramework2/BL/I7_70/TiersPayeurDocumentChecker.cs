/*
 * Settles the paying third party of a document. A blank payer is filled from the given third party
 * record, or set to null when that record has none, and a payer equal to the document's own
 * NumeroTiers is accepted as it is. Any other payer is fetched through ExistenceChecker and must
 * suit the document's domain: sales delegate to TiersPayeurDocumentVenteChecker, purchases require
 * a Fournisseur and internal documents require a Client.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class TiersPayeurDocumentChecker : AbstractHelperHolderable, ITiersPayeurDocumentChecker, IDisposable
    {
        public TiersPayeurDocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Document document, Tiers tiers)
        {
            // Whitespace counts as blank, so '  ' is replaced by the tiers value or by null; tiers
            // is read only on this path.
            if (string.IsNullOrWhiteSpace(document.NumeroTiersPayeur))
            {
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                    return;
                }
                document.NumeroTiersPayeur = tiers.NumeroTiersPayeur;
                return;
            }
            // The comparison is ordinal and case-sensitive, so 'cli001' against 'CLI001' goes
            // through the full check.
            if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
                Tiers tiersThrowExceptionIfNotExists = HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(document.NumeroTiersPayeur, null);
                switch (document.Domaine)
                {
                    case DomaineDocument.Vente:
                        {
                            HelperHolder.TiersPayeurDocumentVenteChecker.Check(document, tiersThrowExceptionIfNotExists);
                            break;
                        }
                    case DomaineDocument.Achat:
                        {
                            if (!(tiersThrowExceptionIfNotExists is Fournisseur))
                            {
                                throw new Exception("Le tiers '" + document.NumeroTiersPayeur + "' n'est pas un fournisseur ! Il ne peut pas être défini comme tiers encaisseur !");
                            }
                            break;
                        }
                    case DomaineDocument.DocumentInterne:
                        {
                            if (!(tiersThrowExceptionIfNotExists is Client))
                            {
                                throw new ArgumentException("Le tiers '" + document.NumeroTiersPayeur + "' n'est pas un client ! Il ne peut pas être défini comme tiers payeur !");
                            }
                            break;
                        }
                    // Any other domain value throws, so a new DomaineDocument member needs its own
                    // case here.
                    default:
                        {
                            throw new Exception(string.Format("Vérification du tiers payeur non implémenté sur les domaines de document {0} !", document.Domaine));
                        }
                }
            }
        }
    }
}
