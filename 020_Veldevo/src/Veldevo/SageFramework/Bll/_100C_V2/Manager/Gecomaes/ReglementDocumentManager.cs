/*
 * Thin facade over ReglementDocumentHelper for reading a document's payments and inserting them.
 * It creates a new helper over Manager for each call. Only the insert path checks the creator guid
 * first.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Gecomaes
{
    internal class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        public ReglementDocumentManager(ISageManager manager) : base(manager)
        {
        }

        public IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            var helper = GetNewReglementDocumentHelper();

            return helper.GetReglementsDocument(numeroDocument, typeDocument);
        }

        public Reglement GetReglement(int id)
        {
            var helper = GetNewReglementDocumentHelper();

            return helper.GetReglement(id);
        }

        /// <summary>
        /// The checked guid, not the raw argument, is passed on to the helper for insertion.
        /// </summary>
        public void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            guidCreateur = CheckGuidCreateur(guidCreateur);
            var helper = GetNewReglementDocumentHelper();
            helper.InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Null is cast to IEnumerable<TypeApplicationSage> to pick that overload of
            // CheckUserGuid, so no application type is passed here, unlike the GestionCommerciale
            // check in FichierLieManager.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, (IEnumerable<TypeApplicationSage>)null);
        }

        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(Manager);
        }
    }
}
