using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for payments on a document. The insert and the list read use the document number
    /// with its type. GetReglement uses the numeric payment id.
    /// </summary>
    public interface IReglementDocumentManager
    {
        /// <summary>
        /// Inserts a list of payments onto one document. Here the number comes before the type,
        /// which is the same order GetReglementsDocument uses.
        /// </summary>
        void InsertReglements(string numDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur);

        /// <summary>
        /// Lists the payments of one document. The number and the type are both needed to identify
        /// it.
        /// </summary>
        IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument);

        /// <summary>
        /// Retourne le règlement document associé à l'identifiant passé en arrgument.
        /// </summary>
        /// <param name="id">Identifiant du règlement document dans la base Sage.</param>
        /// <returns></returns>
        Reglement GetReglement(int id);
    }
}
