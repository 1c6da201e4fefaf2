using SageFramework2.BL.Interfaces;
using System;

namespace Veldevo.SageFramework.Bll.Interface
{
    /// <exclude />
    internal interface IExistenceCheckerV1 : IDisposable
    {
        /// <summary>
        /// Recherche le tiers identifié par son "CT_Num" et retourne une Datamodel de celui-ci.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns>Datamoel Tiers</returns>
        DataModel.Tiers GetTiersThrowExceptionIfNotExists(string numeroTiers, string errorMessage = null);

        /// <summary>
        /// Recherche l'article identifié par son "AR_Ref" et retourne une Datamodel de celui-ci.
        /// </summary>
        /// <param name="idArticle"></param>
        /// <returns>Datamoel Article</returns>
        DataModel.Article GetArticleThrowExceptionIfNotExist(string idArticle, string errorMessage = null);

        /// <summary>
        /// Recherche le document identifié par son "Type" et son "Numéro" et retourne une Datamodel de celui-ci.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns>Datamodel Document</returns>
        DataModel.Document GetDocumentThrowExceptionIfNotExist(DataModel.TypeDocument typeDocument, string numeroDocument, string errorMessage = null);
    }

    /// <exclude />
    internal interface IParametreCialReader
    {
        /// <summary>
        /// Returns the commercial parameters read through this interface.
        /// </summary>
        Veldevo.SageFramework.Common.Dtos.ParametresCommercial Get();
    }
}
