/*
 * Exposes reads and inserts of Reglement records for a document, handing each call to a new
 * ReglementDocumentHelper built on the shared Manager. The only logic kept here is the creator
 * GUID check that runs before inserting.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    internal class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        public ReglementDocumentManager(ISageManager manager)
            : base(manager)
        {
        }

        public IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            return this.GetNewReglementDocumentHelper().GetReglementsDocument(numeroDocument, typeDocument);
        }

        public Reglement GetReglement(int id)
        {
            return this.GetNewReglementDocumentHelper().GetReglement(id);
        }

        public void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            // The GUID returned by the check, not the argument, is what reaches the helper.
            guidCreateur = this.CheckGuidCreateur(guidCreateur);
            this.GetNewReglementDocumentHelper().InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The check is given an array holding only TypeApplicationSage.GestionCommerciale.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, new TypeApplicationSage[] { TypeApplicationSage.GestionCommerciale });
        }

        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(this.Manager);
        }        
    }
}
