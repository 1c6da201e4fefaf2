/*
 * Runs the insert-time validation chain for document lines in a fixed order. It checks every line,
 * optionally checks whether the documents are in use, then checks the article lines and finally
 * the depot-to-depot lines. Each step throws on the first problem, and several steps also modify
 * the lines (external references, designations, location ids), so a failure can leave earlier
 * lines changed.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Helper;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SageFramework2.BL.I7_70
{
    internal class LigneOMChecker : AbstractHelperHolderable, ILigneOMChecker
    {
        public LigneOMChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void CheckInsert(List<LigneDocument> lignes, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse)
        {
            // 1. VERIFICATIONS EFFECTUEES SUR TOUTES LES LIGNES
            // =================================================
            // 1.1 VERIFICATION DES CHAMPS OBLIGATOIRES POUR TOUTES LES LIGNES
            // ---------------------------------------------------------------
            HelperHolder.LigneDocumentMandatoryFieldsAndExistenceChecker.Check(lignes);

            // 1.2 VERIFICATION DE LA CONSISTENCE DES LIGNES
            // ---------------------------------------------
            HelperHolder.LigneDocumentInsertOrUpdateChecker.Check(lignes);

            // 1.3 VERIFICATION POUR SAVOIR SI LES DOCUMENTS ASSOCIÉS SONT EN COURS D'UTILISATION
            // ----------------------------------------------------------------------------------
            if (checkDocIsInUse)
            {
                // One tuple per line, not per document, so a document with three lines is queried
                // three times and can appear three times in the error message.
                CheckDocumentsInUseForUpdateChamps(lignes.Select(l => (l.NumeroDocument, l.TypeDocument)));
            }

            // 2. VERIFICATIONS SUR LES LIGNE ARTICLE
            // ======================================
            List<LigneArticle> ligneArticleList = lignes.OfType<LigneArticle>().ToList();

            // 2.1 VERIFICATION DES CHAMPS OBLIGATOIRES
            // ----------------------------------------
            HelperHolder.LigneArticleMandatoryFieldsAndExistenceChecker.Check(ligneArticleList);

            // 2.2 VERIFICATION DE LA CONSISTENCE DES LIGNES
            // ---------------------------------------------
            HelperHolder.LigneArticleInsertOrUpdateChecker.Check(ligneArticleList);

            // 2.3 LIMITATION DE LA LONGUEUR DES DESIGNATIONS
            // ----------------------------------------------
            ligneArticleList.ForEach(l => LimitText(l));

            // 2.4 VERIFICATION LIES AU PARAM NOMENCLATURE
            // -------------------------------------------
            HelperHolder.LigneDocumentNomenclatureHelper.CheckParamNomenclatureDetails(lignes, null);

            // Runs last, after the generic and article checks, on the lines that are
            // LigneDepotDepot; an empty subset makes the call do nothing.
            List<LigneDepotDepot> ligneDepotDepotList = lignes.OfType<LigneDepotDepot>().ToList();

            HelperHolder.LigneDepotDepotChecker.CheckOrInitialize(ligneDepotDepotList);
            
        }

        private void CheckDocumentsInUseForUpdateChamps(IEnumerable<(string NumeroDocument, TypeDocument TypeDocument)> numeroDocs)
        {
            // Every tuple is queried before throwing, so the message lists all busy documents, one
            // line per entry in the form "- Numéro : number, Type : type".
            var docInUseList = numeroDocs.Where(doc => HelperHolder.SageManager.CommonManager.UtilitiesManager.IsDocumentInUse(doc.TypeDocument, doc.NumeroDocument)).ToList();

            if(docInUseList.Any())
            {
                throw new Exception("Les documents suivants sont en cours d'utilisation :\n" + string.Join("\n", docInUseList.Select(d => $"- Numéro : {d.NumeroDocument}, Type : {d.TypeDocument}")));
            }
        }

        private static void LimitText(LigneArticle ligneArticle)
        {
            // The designation is passed through TextHelperCommon.LimitText with 69 as the limit,
            // and the result replaces the original value on the line.
            ligneArticle.Designation = TextHelperCommon.LimitText(ligneArticle.Designation, 69);
        }

    }
}
