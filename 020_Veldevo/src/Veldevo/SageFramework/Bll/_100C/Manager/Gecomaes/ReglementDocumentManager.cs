/*
 * Reads and inserts Reglement lists for a document identified by number and TypeDocument, passing
 * every call to a freshly created ReglementDocumentHelper built on the inherited Manager. Inserts
 * first run the creator guid through the user guid checker, so the helper receives the checked
 * value.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        public ReglementDocumentManager(ISageManager manager) : base(manager)
        {
        }

        public IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            return GetNewReglementDocumentHelper().GetReglementsDocument(numeroDocument, typeDocument);
        }

        public Reglement GetReglement(int id)
        {
            return GetNewReglementDocumentHelper().GetReglement(id);
        }

        public void InsertReglements(string numeroDocument, TypeDocument typeDocument,
            IList<Reglement> reglementList, Guid? guidCreateur)
        {
            // The checker's result replaces the caller's value, which may be null, before the
            // insert.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            GetNewReglementDocumentHelper().InsertReglements(numeroDocument, typeDocument, reglementList,
                guidCreateur);
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, null);
        }

        /// <summary>
        /// A new helper per call keeps no helper state between operations, and each one shares the
        /// same Manager.
        /// </summary>
        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(Manager);
        }
    }
}
