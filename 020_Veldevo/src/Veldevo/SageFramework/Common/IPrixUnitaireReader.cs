/*
 * Internal read contract returning the tariff, stock, condition, currency, lot and line views,
 * looked up by article reference with a depot, a tiers number or a pair of integer gamme ids.
 * Several lookups chain: the IF_TarifArtClient from GetF_ARTCLIENT feeds GetF_TarifQte,
 * GetF_TarifGamme and GetTarifCondition, and the If_Condition from GetF_CONDITION feeds
 * GetTarifCondition as well.
 */
namespace Veldevo.SageFramework.Common
{
    internal interface IPrixUnitaireReader
    {
        Bll.InternalDtos.Interface.IF_TarifArtClient GetF_ARTCLIENT(string referenceArticle, string numeroTiers, int idCategorieTarifaire);
        Bll.InternalDtos.Interface.IF_TarifGamStock GetF_GAMSTOCK(int idDepot, string referenceArticle, int idGamme1, int idGamme2);
        /// <summary>
        /// The two overloads of GetF_TarifQte and of GetF_TarifGamme differ only in taking a client
        /// or a supplier record, so the caller picks the one matching the record it already holds.
        /// </summary>
        Bll.InternalDtos.Interface.IF_TarifQte GetF_TarifQte(string referenceArticle, Bll.InternalDtos.Interface.IF_TarifArtClient f_ArtClient, decimal quantite);
        Bll.InternalDtos.Interface.IF_TarifQte GetF_TarifQte(string referenceArticle, Bll.InternalDtos.Interface.IF_TarifArtFourniss f_ArtFourniss, decimal quantite);
        Bll.InternalDtos.Interface.IF_TarifGam GetF_TarifGamme(Bll.InternalDtos.Interface.IF_TarifArtClient f_ArtClient, string referenceArticle, int idGamme1, int idGamme2);
        Bll.InternalDtos.Interface.IF_TarifGam GetF_TarifGamme(Bll.InternalDtos.Interface.IF_TarifArtFourniss f_ArtFourniss, string referenceArticle, int idGamme1, int idGamme2);
        /// <summary>
        /// Takes the condition id as a string, while If_Condition exposes CO_No as a nullable int.
        /// </summary>
        Bll.InternalDtos.Interface.If_Condition GetF_CONDITION(string referenceArticle, string idCondition);
        Bll.InternalDtos.Interface.IF_TarifArtPrix GetF_ARTPRIX(string referenceArticle, int idGamme1, int idGamme2);
        Bll.InternalDtos.Interface.IF_TarifArtStock GetF_ARTSTOCK(int idDepot, string referenceArticle);
        Bll.InternalDtos.Interface.IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numTiers);
        Bll.InternalDtos.Interface.IF_EnumCond GetF_EnumCond(string intitule);
        Bll.InternalDtos.Interface.IF_TarifCondition GetTarifCondition(string referenceArticle, Bll.InternalDtos.Interface.If_Condition f_Condition, Bll.InternalDtos.Interface.IF_TarifArtClient f_ArtClient);
        Bll.InternalDtos.Interface.IP_Devise GetDevise(int idDevise);
        Bll.InternalDtos.Interface.IF_LotSerie GetF_LotSerie(string referenceArticle, int idGamme1, int idGamme2, int idDepot);
        Bll.InternalDtos.Interface.IF_DocLigne Get_DocLigne(int dl_No);
        Bll.InternalDtos.Interface.IF_TarifArtFourniss GetF_ArtFournissPrincipal(string reference);
    }
}
