/*
 * A disposable lookup service for document lines. By article reference it gives conditionnement
 * lists, the ArticleFournisseur, the default emplacement id, nomenclature, the Article itself and
 * LotSerie lists. It also gives a Document by type and number, and an Arrondis property.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneDocumentCacheHelper : IDisposable
    {
        IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle);

        ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroFournisseur);

        Arrondis Arrondis { get; }

        /// <summary>
        /// Omitted gamme ids default to 0.
        /// </summary>
        int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);

        IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        Article GetArticle(string refArticle);

        Document GetDocument(TypeDocument typeDocument, string numDocument);
        IList<LotSerie> GetLotSerie(int idDepot, string refArticle, string numLotSerie);
    }
}
