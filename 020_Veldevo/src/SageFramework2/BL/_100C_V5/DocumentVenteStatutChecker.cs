/*
 * Checks whether a sales document status is allowed for a sales document type, using the status
 * flags stored in the P_ORGAVEN table. Check turns the type into a cbIndice through a dictionary
 * built on first read, loads the P_ORGAVEN row with that cbIndice, then reads the flag column that
 * matches the status. It returns quietly when the flag is set and throws otherwise, so a normal
 * return means the status is accepted.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class DocumentVenteStatutChecker : AbstractHelperHolderable, IDocumentVenteStatutChecker
    {
        private Dictionary<TypeDocument, int> _dicoTypeDocumentCbIndice;
        /// <summary>
        /// The first read fills the backing field; later reads reuse the same dictionary for as
        /// long as this checker lives.
        /// </summary>
        private Dictionary<TypeDocument, int> DicoTypeDocumentCbIndice
        {
            get
            {
                if (_dicoTypeDocumentCbIndice == null)
                {
                    FilleDicoTypeDocumentCbIndice();
                }
                return _dicoTypeDocumentCbIndice;
            }
        }

        /// <summary>
        /// le constructeur
        /// </summary>
        /// <param name="helperHolder"></param>
        public DocumentVenteStatutChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {   
        }

        private void FilleDicoTypeDocumentCbIndice()
        {
            // Each entry links a document type to the cbIndice of its P_ORGAVEN row; FactureVente,
            // for example, is looked up with cbIndice = 11. Any type missing from this list makes
            // Check throw before the table is queried.
            _dicoTypeDocumentCbIndice = new Dictionary<TypeDocument, int>
            {
                { TypeDocument.DevisVente, 1 },
                { TypeDocument.BonDeCommandeVente, 2 },
                { TypeDocument.BonDeLivraisonVente, 3 },
                { TypeDocument.BonAvoirVente, 4 },
                { TypeDocument.BonDeRetourVente, 5 },
                { TypeDocument.FactureComptabiliseeVente, 6 },
                { TypeDocument.PreparationDeLivraisonVente, 7 },
                { TypeDocument.FactureVente, 11 }
            };
        }
        #region Check
        /// <summary>
        /// Check si le statut est autorisé pour le type
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="statutDocument"></param>
        public void Check(TypeDocument typeDocument, StatutDocument statutDocument)
        {
            if (!DicoTypeDocumentCbIndice.TryGetValue(typeDocument, out int cbindice))
            {
                throw new ApplicationException("Problème de construction du dictionnaire DicoTypeDocumentCbIndice !");
            }

            // Gestion position document indiquée dans P_ORGAVEN
            SageFramework2.Dal._100C_V5.P_ORGAVENRepository orgaven = new SageFramework2.Dal._100C_V5.P_ORGAVENRepository(Context);

            // The where text is built from the integer taken from the dictionary, so FactureVente
            // gives "cbIndice = 11". Only the first matching row is used, and finding no row
            // raises an ApplicationException.
            P_ORGAVEN orgaven0 = orgaven.GetByWhere($"{nameof(P_ORGAVEN.cbIndice)} = {cbindice}").FirstOrDefault() ?? throw new ApplicationException("Problème lors de la recherche dans la table P_ORGAVEN");
            bool toCheck = false;
            // Only five statuses have a flag here; any other value leaves toCheck false, so that
            // status is refused. Accepte is read from the D_Valide column.
            switch (statutDocument)
            {
                case StatutDocument.Saisie:
                    toCheck = Convert.ToBoolean(orgaven0.D_Saisie);
                    break;
                case StatutDocument.Archive:
                    toCheck = Convert.ToBoolean(orgaven0.D_Archive);
                    break;
                case StatutDocument.Confirme:
                    toCheck = Convert.ToBoolean(orgaven0.D_Confirme);
                    break;
                case StatutDocument.Accepte:
                    toCheck = Convert.ToBoolean(orgaven0.D_Valide);
                    break;
                case StatutDocument.Perdu:
                    toCheck = Convert.ToBoolean(orgaven0.D_Perdu);
                    break;
            }

            // A flag that Convert.ToBoolean reads as false, such as zero, ends here with the
            // exception naming both the status and the type.
            if (!toCheck)
            {
                throw new Exception($"Le statut '{statutDocument}' n'est pas autorisé pour les documents de type '{typeDocument}' !");
            }
        }
        #endregion
    }
}
