/*
 * Disposable mapper for article-supplier links, returned either as a list filtered by optional
 * criteria or singly by article reference and tiers id.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleFournisseurMapper : IDisposable
    {
        List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null);
        ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers);
    }
}
