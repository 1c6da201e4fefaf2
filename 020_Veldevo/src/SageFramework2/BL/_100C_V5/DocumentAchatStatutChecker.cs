/*
 * Checks whether a purchase document type may take a given status by reading the status flags
 * stored in the P_ORGAACH table. A lazily built dictionary turns the document type into the
 * cbIndice value that selects a P_ORGAACH row. The status then chooses which D_ flag of that row
 * must be true. An unmapped type, a missing row or a false flag each ends in an exception; success
 * returns nothing.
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
    internal class DocumentAchatStatutChecker : AbstractHelperHolderable, IDocumentAchatStatutChecker
    {
        #region Property

        private Dictionary<TypeDocument, int> _dicoTypeDocumentCbIndice;

        /// <summary>
        /// The dictionary is built on first read and reused for the life of this instance.
        /// </summary>
        private Dictionary<TypeDocument, int> DicoTypeDocumentCbIndice
        {
            get
            {
                if (_dicoTypeDocumentCbIndice == null)
                {
                    FillDicoTypeDocumentCbIndice();
                }

                return _dicoTypeDocumentCbIndice;
            }
        }

        #endregion

        #region Constructor

        public DocumentAchatStatutChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region Private Methodes

        private void FillDicoTypeDocumentCbIndice()
        {
            // Only these seven purchase types are accepted by Check; any other TypeDocument fails
            // the lookup and throws.
            _dicoTypeDocumentCbIndice = new Dictionary<TypeDocument, int>
            {
                {TypeDocument.DemandeAchat, 2},
                {TypeDocument.BonDeCommandeAchat, 3},
                {TypeDocument.BonDeLivraisonAchat, 4},
                {TypeDocument.FactureAchat, 5},
                {TypeDocument.BonDeRetourAchat, 6},
                {TypeDocument.BonAvoirAchat, 7},
                {TypeDocument.PreparationDeCommandeAchat, 10 }
            };
        }

        #endregion

        #region IDocumentAchatStatutChecker Implementation

        public void Check(TypeDocument typeDocument, StatutDocument statutDocument)
        {
            int cbIndice;

            if (!DicoTypeDocumentCbIndice.TryGetValue(typeDocument, out cbIndice))
            {
                throw new ApplicationException("Problème de construction du dictionnaire DicoTypeDocumentCbIndice !");
            }

            P_ORGAACHRepository repository = new P_ORGAACHRepository(Context);

            // The where clause is built as text, so FactureAchat gives "cbIndice = 5"; only the
            // first matching row is used.
            P_ORGAACH orgaAch = repository.GetByWhere(String.Format("{0} = {1}", "cbIndice", cbIndice))
                .FirstOrDefault() ?? throw new ApplicationException("Problème lors de la recherche dans la table P_ORGAACH");
            bool isOk = false;
            // Convert.ToBoolean turns a zero flag into false. A status without a case here keeps
            // isOk false and is therefore always rejected.
            switch (statutDocument)
            {
                case StatutDocument.Saisie:
                    isOk = Convert.ToBoolean(orgaAch.D_Saisie);
                    break;
                case StatutDocument.Archive:
                    isOk = Convert.ToBoolean(orgaAch.D_Archive);
                    break;
                case StatutDocument.Confirme:
                    isOk = Convert.ToBoolean(orgaAch.D_Confirme);
                    break;
                case StatutDocument.Accepte:
                    isOk = Convert.ToBoolean(orgaAch.D_Valide);
                    break;
                case StatutDocument.Perdu:
                    isOk = Convert.ToBoolean(orgaAch.D_Perdu);
                    break;
            }

            if (!isOk)
            {
                throw new Exception(string.Format("Le statut '{0}' n'est pas autorisé pour les documents de type '{1}' !", statutDocument, typeDocument));
            }
        }

        #endregion
    }
}
