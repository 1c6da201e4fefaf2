/*
 * Ensures that a batch of lines all carry one document type and that this type matches the type of
 * the target document.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class LignesDocumentConsistencyChecker : AbstractHelperHolderable, ILignesDocumentConsistencyChecker
    {
        public LignesDocumentConsistencyChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(List<LigneDocument> ligneList, TypeDocument typeDocument)
        {
            // First throws InvalidOperationException on an empty list, so callers must pass at
            // least one line.
            TypeDocument typeLigneReference = ligneList.First().TypeDocument;

            // Vérifier que toutes les lignes ont le même type de document
            LigneDocument ligne = ligneList.FirstOrDefault(l => l.TypeDocument != typeLigneReference);
            if (ligne != null)
            {
                throw new Exception("Toutes les lignes à insérer doivent avoir le même type de document ! ");
            }

            // Once the first check passes every line shares one type, so this fails either for all
            // lines or for none; lines of one type checked against another type report the first
            // line.
            ligne = ligneList.FirstOrDefault(l => l.TypeDocument != typeDocument);
            if (ligne != null)
            {
                throw new Exception(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [TypeDocument des lignes : {0} - TypeDocument du document : {1}]", ligne.TypeDocument, typeDocument));
            }
        }
    }
}
