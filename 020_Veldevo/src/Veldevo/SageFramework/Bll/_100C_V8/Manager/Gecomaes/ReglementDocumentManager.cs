using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using DataModel = Veldevo.SageFramework.DataModel;
using Bll = Veldevo.SageFramework.Bll;
using Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes;

namespace Veldevo.SageFramework.Bll._100C_V8.Manager.Gecomaes
{
    /// <summary>
    /// Thin entry point over ReglementDocumentHelper; only insertion adds the creating-user check.
    /// </summary>
    internal class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        public ReglementDocumentManager(ISageManager manager) : base(manager)
        {
        }

        public IList<DataModel.Reglement> GetReglementsDocument(string numeroDocument, DataModel.TypeDocument typeDocument)
        {
            return GetNewReglementDocumentHelper().GetReglementsDocument(numeroDocument, typeDocument);
        }

        public DataModel.Reglement GetReglement(int id)
        {
            return GetNewReglementDocumentHelper().GetReglement(id);
        }

        /// <summary>
        /// The creator is checked before the helper is called, so the helper receives the checked
        /// guid and never the raw input.
        /// </summary>
        public void InsertReglements(string numeroDocument, DataModel.TypeDocument typeDocument, IList<DataModel.Reglement> reglementList, Guid? guidCreateur)
        {
            // May replace the supplied guid, including null, with an existing user's guid.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            GetNewReglementDocumentHelper().InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }

        /// <summary>
        /// Controle si le guid utilisateur passé en paramètre correspond à un utilisateur Sage existant.
        /// S'il est existant, méthode renvoie guid passé en paramètre,
        /// sinon elle renvoi guid utilisateur Sage existant.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Only users of the GestionCommerciale application type count as valid creators here.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, new DataModel.TypeApplicationSage[]
            {
                DataModel.TypeApplicationSage.GestionCommerciale
            });
        }
        private Helper.Gecomaes.ReglementDocumentHelper GetNewReglementDocumentHelper() =>
            new Helper.Gecomaes.ReglementDocumentHelper(this.Manager);
    }
}
