/*
 * Serves reglement operations on documents (list a document's reglements, read one by id, insert
 * several) by handing each call to a new ReglementDocumentHelper built on the shared Manager.
 * Before an insert, the creator guid goes through a user-guid checker for the GestionCommerciale
 * application, and the helper gets the checked value instead of the caller's.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using Veldevo.SageFramework.Common;


namespace Veldevo.SageFramework.Bll._100C_V6.Manager.Gecomaes
{
    internal class ReglementDocumentManager : AbstractSageManagerable, Veldevo.SageFramework.Common.IReglementDocumentManager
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
            guidCreateur = this.CheckGuidCreateur(guidCreateur);

            this.GetNewReglementDocumentHelper().InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, new TypeApplicationSage[] { TypeApplicationSage.GestionCommerciale });
        }
        /// <summary>
        /// A helper is created on every call, so no helper state is kept between calls to this
        /// manager.
        /// </summary>
        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(this.Manager);
        }
    }
}
