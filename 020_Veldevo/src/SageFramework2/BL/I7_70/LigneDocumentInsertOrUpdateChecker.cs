/*
 * Checks that lines to insert agree with the documents they belong to, and normalises some of
 * their fields. Check groups the lines by document number and type and loads each document once.
 * For each group it verifies type and domain line by line, refuses posted invoices, rewrites
 * external references, and validates free fields against the line definitions read from the
 * database. Checks stop at the first exception, so lines of earlier groups may already have been
 * modified.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Helper;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class LigneDocumentInsertOrUpdateChecker : AbstractHelperHolderable, ILigneDocumentInsertOrUpdateChecker
    {
        public LigneDocumentInsertOrUpdateChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void Check(List<LigneDocument> lignesDocument)
        {
            var SouceDonnees = HelperHolder.ExistenceChecker;


            var dicoDocumentNumDoc_listsLignesDoc = lignesDocument.GroupBy(l => (l.NumeroDocument, l.TypeDocument)); // Création d'un dico contenant les doc.NumDoc en clé et leurs lignes correspondantes en valeurs

            foreach (var item in dicoDocumentNumDoc_listsLignesDoc)
            {

                Document document = HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(item.Key.TypeDocument, item.Key.NumeroDocument); // On récupére le document pour verifier sa cohérence par rapport au ligne passées en parmètres

                var listLignesDocument = item.ToList();

                // ===============================================
                // 1. VERIFICATION DE LA COHERENCE AVEC LE DOCUMENT
                // ===============================================

                foreach (LigneDocument ligneDoc in listLignesDocument)
                {
                    // The grouping key already holds the line's type; this compares it with the
                    // type stored on the fetched document, and the domain check below has no
                    // counterpart in the key.
                    if (document.TypeDocument != ligneDoc.TypeDocument)
                    {
                        throw new Exception(string.Format("Le type de document '{0}' du document '{1}' ne correspond pas au type de document '{2}' de la ligne.", document.TypeDocument, document.NumeroDocument, ligneDoc.TypeDocument));
                    }
                    if (document.Domaine != ligneDoc.Domaine)
                    {
                        throw new Exception(string.Format("Le domaine '{0}' du document ne correspond pas au domaine '{1}' de la ligne.", document.Domaine, ligneDoc.Domaine));
                    }
                }


                // =============================================
                // 2. VERIFICATION TYPE DE DOCUMENT NON COMPTABILISE
                // =============================================

                CheckTypeDocumentNonComptabilise(document.TypeDocument);

                // =============================================
                // 3. VERIFICATION OU INITIALISATION DES RéFERENCES EXTERNES
                // =============================================

                CheckOrInitializeRefExterne(listLignesDocument, document);

                // ==============================================
                // 4. VERIFICATION DES CHAMPS LIBRES
                // ==============================================

                CheckInfoLibres(listLignesDocument);
            }
        }

        /// <summary>
        /// Called once per document group, so a posted invoice fails the whole call even if only
        /// some of the groups target it.
        /// </summary>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Both posted sales invoices and posted purchase invoices are refused.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer ou supprimer des lignes dans une facture comptabilisée !");
            }
        }


        private void CheckOrInitializeRefExterne(List<LigneDocument> lignesDocument, Document document)
        {
            // Total lines always get an empty reference; other lines keep theirs only in the sales
            // domain.
            foreach (var item in lignesDocument)
            {
                var ligneTotal = item as LigneTotal;

                if (ligneTotal == null)
                {
                    // Outside sales the value is blanked here, so the null test below is false and
                    // LimitText then runs on the empty string.
                    if (document.Domaine != DomaineDocument.Vente)
                    {
                        item.ReferenceExterne = string.Empty;
                    }
                    if (item.ReferenceExterne == null)
                    {
                        item.ReferenceExterne = string.Empty;
                    }
                    else
                    {
                        // Sales references are passed through TextHelperCommon.LimitText with a
                        // length of 50.
                        item.ReferenceExterne = TextHelperCommon.LimitText(item.ReferenceExterne, 50);
                    }
                }
                else
                {
                    ligneTotal.ReferenceExterne = string.Empty;
                }
            }
        }

        private void CheckInfoLibres(List<LigneDocument> lignesDocument)
        {
            var myChecker = HelperHolder.InfoLibreChecker;

            // The definitions are read once for all lines rather than once per line.
            var infosLibresDocumentDb = HelperHolder.InfolibreMapper.GetInfoLibreLignesDocument();

            // InfosLibres must be a List<InfoLibre> at run time or the explicit cast throws
            // InvalidCastException; every line is checked against the same definitions with the
            // label "LigneDocument".
            lignesDocument.ForEach(ligneDoc => myChecker.CheckOrInitializeForInsert((List<InfoLibre>)ligneDoc.InfosLibres, infosLibresDocumentDb, "LigneDocument"));

        }
    }
}
