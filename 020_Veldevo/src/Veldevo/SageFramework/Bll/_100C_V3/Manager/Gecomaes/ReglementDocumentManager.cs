namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    using System;
    using System.Collections.Generic;
    using Veldevo.SageFramework.Common;
    using DataModel;
    using Helper.Gecomaes;

    /// <summary>
    /// Représente le manager des règlements associés au documents
    /// </summary>
    internal class ReglementDocumentManager : AbstractSageManagerable, IReglementDocumentManager
    {
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        /// <param name="manager">Le manager sage</param>
        public ReglementDocumentManager(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Récupérer les règlements d'un document
        /// </summary>
        /// <param name="numeroDocument">Le numéro du document</param>
        /// <param name="typeDocument">Le type du document</param>
        /// <returns>La liste des règlements</returns>
        /// <example>
        /// Cet exemple montre comment récupérer les règlements d'un document
        /// <code>
        /// SageManager100C manager = new SageManager100C();
        /// 
        /// var numeroDocument = "33";
        /// var typeDocument = TypeDocument.VenteAuComptant;
        /// 
        /// var reglementsList = manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument);
        /// </code>
        /// </example>
        public IList<DataModel.Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            // On retourne le résultat
            return GetNewReglementDocumentHelper().GetReglementsDocument(numeroDocument, typeDocument);
        }

        /// <summary>
        /// Récupérer les information d'un reglement
        /// </summary>
        /// <param name="id">Id du règlement</param>
        /// <returns>le règlement</returns>
        public Reglement GetReglement(int id)
        {
            // Any check on the identifier, and what comes back for an unknown one, are left to the
            // helper.
            return GetNewReglementDocumentHelper().GetReglement(id);
        }

        /// <summary>
        /// Insérer la liste des règlements associés à un Document
        /// </summary>
        /// <param name="numeroDocument">Le numéro du document</param>
        /// <param name="typeDocument">Le type du document</param>
        /// <param name="reglementList">La liste des règlements pour le document</param>
        /// <param name="guidCreateur">Le guid du créateur</param>
        public void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<DataModel.Reglement> reglementList, Guid? guidCreateur)
        {
            // On vérifie les informations de l'utilisateur
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // On insere la liste des règlements
            GetNewReglementDocumentHelper().InsertReglements(numeroDocument, typeDocument, reglementList, guidCreateur);
        }

        /// <summary>
        /// Vérifier l'existance de l'identifiant du créateur
        /// </summary>
        /// <param name="guidCreateur">L'identifiant du créateur</param>
        /// <returns>L'id du créateur</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Unlike the attachment manager, no application type is passed to the checker here.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, null);
        }

        /// <summary>
        /// Obtenir une nouvelle instance du ReglementsDocumentHelper
        /// </summary>
        /// <returns>Une nouvelle instance du ReglementsDocumentHelper</returns>
        private ReglementDocumentHelper GetNewReglementDocumentHelper()
        {
            return new ReglementDocumentHelper(Manager);
        }
    }
}
