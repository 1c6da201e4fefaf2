/*
 * Internal read contract returning the tariff, family and remise views defined alongside it,
 * looked up by article reference with a tiers number, or by a category. The category is an int in
 * GetF_ArtClientFromCatTarifaire but a short in the quantity and family lookups. Three lookups
 * also take a decimal Valeur.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.DataModel;
namespace Veldevo.SageFramework.Bll.Interface.Gecomaes
{
    /// <exclude />
    internal interface IRemiseReader
    {
        IF_TarifArtClient GetF_ArtClientFromNumeroTiers(string referenceArticle, string numeroTiers);
        IF_TarifArtClient GetF_ArtClientFromCatTarifaire(string referenceArticle, int idCategorieTarifaire);
        IF_TarifQte GetFirstTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, decimal Valeur);
        IF_TarifQte GetFirstTarifQteByCatTarif_ArRef(short categorieTarifaire, string referenceArticle, decimal Valeur);
        IF_FamClient GetF_FamClient(string numeroTiers, string codeFamille);
        IF_FamFourniss GetF_FamFourniss(string numeroTiers, string codeFamille);
        IF_FamTarif GetF_FamTarif(short categorieTarifaire, string codeFamille);
        IF_FamTarifQte GetFamTarifQteCatTarif(short categorieTarifaire, string codeFamille, decimal Valeur);
        Article GetArticle(string refArticle);
        /// <summary>
        /// Takes no arguments and returns a plain int, unlike the nullable fields of the view
        /// interfaces.
        /// </summary>
        int GetRemiseConflitFromP_Preference();
        IF_TarifArtFourniss GetF_ArtFourniss(string referenceArticle, string numeroTiers);
    }
}
