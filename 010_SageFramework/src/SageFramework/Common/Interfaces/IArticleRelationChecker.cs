/*
 * Disposable contract that checks a reference's relations and offers two boolean queries per
 * article id, one for F_DOCLIGNE and one for F_ABOLIGNE.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleRelationChecker : IDisposable
    {
        void CheckRelation(string reference);
        bool GetNbPresencesDansF_DOCLIGNE(string idArticle);
        bool GetNbPresencesDansF_ABOLIGNE(string idArticle);
    }
}
