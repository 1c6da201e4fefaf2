/*
 * Enforces the fields every document needs. For depot-to-depot transfers, it also derives
 * NumeroTiers and IdDepot from the two depot ids. DocumentChecker calls it before any other check,
 * so later steps see the derived values.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class MandatoryFieldsDocumentChecker
        : AbstractHelperHolderable, IMandatoryFieldsDocumentChecker
    {
        #region ctor

        public MandatoryFieldsDocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        public void CheckOrInitialize(Document document)
        {
            // For a DocumentDepotDepot, both depots must be non-zero. The destination then becomes
            // NumeroTiers as text (3 gives "3") and the origin becomes IdDepot, overwriting
            // whatever the caller had set.
            DocumentDepotDepot documentPouDepotDepot = document as DocumentDepotDepot;
            if (documentPouDepotDepot != null)
            {
                if (documentPouDepotDepot.IdDepotOrigine == 0)
                {
                    throw new Exception(String.Format("Le champ '{0}.{1}' est obligatoire pour les documents de type {2} !", typeof(DocumentDepotDepot).Name, "IdDepotOrigine", TypeDocument.VirementDeDepotDepotStock));
                }
                if (documentPouDepotDepot.IdDepotDestination == 0)
                {
                    throw new Exception(String.Format("Le champ '{0}.{1}' est obligatoire pour les documents de type {2} !", typeof(DocumentDepotDepot).Name, "IdDepotDestination", TypeDocument.VirementDeDepotDepotStock));
                }
                document.NumeroTiers = documentPouDepotDepot.IdDepotDestination.ToString();
                document.IdDepot = documentPouDepotDepot.IdDepotOrigine;
            }

            if (String.IsNullOrEmpty(document.NumeroTiers))
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            // DateTime.MinValue is the default of an unset DateTime, so a document whose Date was
            // never assigned fails here.
            if (document.Date == DateTime.MinValue)
            {
                throw new Exception("Le champ 'Document.Date' est obligatoire !");
            }
        }


        #endregion
    }
}
