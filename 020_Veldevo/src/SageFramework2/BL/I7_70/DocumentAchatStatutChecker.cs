/*
 * Decides whether a purchase document status is allowed for a given document type, using the
 * P_ORGAACH settings. Each purchase type is mapped to a cbIndice value, and the P_ORGAACH rows
 * with that cbIndice are loaded through the repository. The first row's column for the status is
 * converted to a Boolean, and false means the status is rejected. The map is built lazily, once
 * per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentAchatStatutChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IDocumentAchatStatutChecker
    {
        /// <summary>
        /// Maps each TypeDocument to its cbIndice value; it stays null until the first read through
        /// DicoTypeDocumentCbIndice.
        /// </summary>
        private Dictionary<TypeDocument, int> _dicoTypeDocumentCbIndice;
        private Dictionary<TypeDocument, int> DicoTypeDocumentCbIndice
        {
            get
            {
                if (this._dicoTypeDocumentCbIndice == null)
                {
                    // Filled on the first read; every later read returns the same dictionary.
                    this.FillDicoTypeDocumentCbIndice();
                }
                
                return this._dicoTypeDocumentCbIndice;
            }            
        }

        public DocumentAchatStatutChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Methods
        private void FillDicoTypeDocumentCbIndice()
        {
            this._dicoTypeDocumentCbIndice = new Dictionary<TypeDocument, int>
            {
                { TypeDocument.BonDeCommandeAchat, 2 },
                { TypeDocument.BonDeLivraisonAchat, 3 },
                { TypeDocument.PreparationDeCommandeAchat, 4 },
                { TypeDocument.FactureComptabiliseeAchat, 5 },
                { TypeDocument.FactureAchat, 6 },
                { TypeDocument.BonAvoirAchat, 7 },
                { TypeDocument.BonDeRetourAchat, 10 }
            };
        }
        
        /// <summary>
        /// A type outside the map, for example a sales type, raises an error. The status must be
        /// enabled by the matching P_ORGAACH row: Saisie, Confirme and Accepte read their
        /// own column.
        /// </summary>
        public void Check(TypeDocument typeDocument, StatutDocument statutDocument)
        {
            int indice;
            
            if(!DicoTypeDocumentCbIndice.TryGetValue(typeDocument, out indice))
            {
                throw new ApplicationException("Problème de construction du dictionnaire DicoTypeDocumentCbIndice !");
            }

            // A new repository is created and queried on every call, so nothing read from
            // P_ORGAACH is kept between checks.
            P_ORGAACHRepository repo = new P_ORGAACHRepository(this.Context);
            // Example: FactureAchat maps to 6, which gives the filter 'cbIndice = 6'.
            List<P_ORGAACH> repoDTO = repo.GetByWhere($"cbIndice = {indice}");
            // If several rows share the index, only the first one is read; if there are none, the
            // code below throws.
            P_ORGAACH row = repoDTO.FirstOrDefault();

            if (row == null)
            {
                throw new ApplicationException("Problème lors de la recherche dans la table P_ORGAACH");
            }

            // Starts false, so any status without a case in the switch is rejected by the final
            // check.
            Boolean cbValeur = false;
            switch (statutDocument)
            {

                case StatutDocument.Saisie:
                    cbValeur = Convert.ToBoolean(row.D_Saisie);
                    break;

                case StatutDocument.Confirme:
                    cbValeur = Convert.ToBoolean(row.D_Confirme);
                    break;

                case StatutDocument.Accepte:
                    cbValeur = Convert.ToBoolean(row.D_Valide);
                    break;

                case StatutDocument.Perdu:   
                case StatutDocument.Archive:
                    // Perdu and Archive throw their own message before the permission check is
                    // reached.
                    throw new Exception(string.Format("Le statut '{0}' n'est pas géré dans cette version de Sage !", statutDocument));
            }

            if (!cbValeur)
            {
                throw new Exception(string.Format("Le statut '{0}' n'est pas autorisé pour les documents de type '{1}' !", statutDocument, typeDocument));
            }
        }       
        #endregion
    }
}
