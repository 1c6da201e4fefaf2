/*
 * Checks that the lines to insert match their document by comparing TypeDocument values only; no
 * other line field is examined. It throws ArgumentException when the lines carry more than one
 * type, or when their single type differs from the document's.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentAndLignesOMChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IDocumentAndLignesOMChecker
    {
        #region CONSTRUCTION
        public DocumentAndLignesOMChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion        

        #region Methods
        /// <summary>
        /// A null or empty line list passes. Otherwise every line must share one document type, and
        /// that type must equal the document's type.
        /// </summary>
        public void Check(Document document, List<LigneDocument> ligneDocuments)
        {
            if (ligneDocuments != null && ligneDocuments.Any())
            {
                // Distinct keeps one entry per type, so lines typed A, A, B yield A and B and fail
                // the count check. The query is deferred and is enumerated again by Count and by
                // FirstOrDefault.
                IEnumerable<TypeDocument> typesDocument = ligneDocuments.Select(o => o.TypeDocument).Distinct();
                
                if (typesDocument.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                else
                {
                    // The list is non-empty here, so exactly one type is present and
                    // FirstOrDefault returns that type.
                    TypeDocument typeDocument = typesDocument.FirstOrDefault();

                    if (typeDocument != document.TypeDocument)
                    {
                        throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {0} du document : {2}]", "TypeDocument", typeDocument, document.TypeDocument));
                    }
                }
            }
        }
        #endregion
    }
}
