/*
 * Reads and inserts the payments (Reglement) attached to a document, identified by its number and
 * TypeDocument. Each call builds a new ReglementDocumentHelper on the shared Manager and forwards
 * the arguments to it. Before insertion, the creator guid is run through a user-guid checker, and
 * the checker's return value replaces the one the caller gave.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        public ReglementDocumentManager(ISageManager manager) : base(manager) { }

        public IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            var helper = GetNewReglementDocumentHelper();
            var resultats = helper.GetReglementsDocument(numeroDocument, typeDocument);

            return resultats;
        }

        public Reglement GetReglement(int id)
        {
            var helper = GetNewReglementDocumentHelper();
            var resultat = helper.GetReglement(id);

            return resultat;
        }

        public void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            // The reassigned guid is what reaches the helper, so the caller's raw value is never
            // used for the insert.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            var helper = GetNewReglementDocumentHelper();
            helper.InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            var guidChecker = GlobalFactory.Checkers.GetNewGuidUserChecker();
            // The second argument to CheckUserGuid is passed as null.
            guidCreateur = guidChecker.CheckUserGuid(guidCreateur, null);
            return guidCreateur;
        }

        /// <summary>
        /// A fresh helper per call means no helper state carries over between calls; only the
        /// Manager is shared.
        /// </summary>
        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(Manager);
        }
    }
}
