/*
 * Declares the internal cache used during line and document work. It returns articles, clients,
 * depots, documents, gammes, locations, nomenclatures, taxes, currencies, sales units and
 * parameters, and exposes rounding and location-management settings as properties. It also
 * computes values such as the next line number of a document and default location ids.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Interface.Helpers
{
    internal interface ICacheHelper
    {        
        Arrondis Arrondis { get; }  

        Article GetArticle(string refArticle);

        Client GetClient(string numeroTiers);

        Depot GetDepot(int idDepot);

        /// <summary>
        /// The two GetDocument overloads take the document type either as a short id or as
        /// TypeDocument.
        /// </summary>
        Document GetDocument(short idTypeDocument, string numDocument);
        Document GetDocument(TypeDocument typeDocument, string numDocument);

        /// <summary>
        /// The first and second gamme lists of an article are read by separate methods.
        /// </summary>
        IList<GammeArticle> GetGammeArticle1(string refArticle);
        IList<GammeArticle> GetGammeArticle2(string refArticle);
            

        /// <summary>
        /// Both gamme ids are optional and default to 0, the same convention used by
        /// GetNomenclatureArticle and the client and supplier reference lookups.
        /// </summary>
        int GetIdEmplacementDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);

        Emplacement GetEmplacement(int idDepot, int idEmplacement);

        IList<NomenclatureArticle> GetNomenclatureArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Returns an int for a document given by type and number, and has no parameter for the
        /// line itself.
        /// </summary>
        int GetNextNumeroLigne(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// GestionEmplacement and GestionPrioriteDestockage are read-only properties, not lookups,
        /// so they take no key.
        /// </summary>
        bool GestionEmplacement { get; }

        PrioriteDestockage GestionPrioriteDestockage { get; }

        /// <summary>
        /// Unlike the client and supplier lookups, both gamme ids here are required and have no
        /// default.
        /// </summary>
        string GetRefArticleFournisseurPrincipal(string refArticle, int idGamme1, int idGamme2);

        /// <summary>
        /// The lot and serial number format and complement format are returned as short values.
        /// </summary>
        short GetFormatNumeroLotSerie();

        short GetFormatComplementLotSerie();

        /// <summary>
        /// The client reference lookup takes the client id as a string and has optional gamme ids.
        /// </summary>
        string GetRefArticleClient(string refArticle, string idClient, int idGamme1 = 0, int idGamme2 = 0);

        string GetRefArticleFournisseur(string refArticle, string idFournisseur, int idGamme1 = 0, int idGamme2 = 0);

        Veldevo.SageFramework.DataModel.DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument);
        
        Taxe GetTaxe(string codeTaxe);

        ParametresCommercial GetParametreCial();

        /// <summary>
        /// Finds the supplier article by article reference and supplier number, without gamme ids.
        /// </summary>
        ArticleFournisseur GetArticleFournisseur(string refArticle, string numFournisseur);

        IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle);

        /// <summary>
        /// Sales units can be looked up either by packaging name or by integer id.
        /// </summary>
        UniteVente GetUniteVenteByName(string conditionnement);

        UniteVente GetUniteVenteById(int id);

        Preferences GetPreferences();

        /// <summary>
        /// Currencies are keyed by a short id.
        /// </summary>
        Devise GetDevise(short idDevise);
    }
}
