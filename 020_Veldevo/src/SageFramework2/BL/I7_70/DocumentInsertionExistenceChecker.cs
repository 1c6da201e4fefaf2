/*
 * Stops an insertion from reusing a document number. It asks the document manager for a document
 * with the same type and number, and throws if one comes back.
 */
using System;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Contient des méthodes pour effectuer des controles d'existences de certains éléments
    /// </summary>
    internal class DocumentInsertionExistenceChecker
        : AbstractHelperHolderable, IDocumentInsertionExistenceChecker
    {
        #region ctor

        public DocumentInsertionExistenceChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion



        #region Interface

        /// <summary>
        /// Uniqueness is per type, so the same number under another TypeDocument passes. A null or
        /// empty number throws ArgumentNullException, so callers must filter out blank numbers
        /// first, as DocumentChecker does.
        /// </summary>
        public void Check(String numeroDocument, TypeDocument typeDocument)
        {
            if (String.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException("numeroDocument");
            }

            var doc = HelperHolder.SageManager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            if (doc != null)
            {
                throw new Exception(String.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' ! ", typeDocument, numeroDocument));
            }
        }


        #endregion

    }
}
