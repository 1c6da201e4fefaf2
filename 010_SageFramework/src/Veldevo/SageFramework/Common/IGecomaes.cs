/*
 * Groups the commercial-side managers behind one entry point: catalogue (families, articles,
 * gammes), pricing, stock, addresses, documents and their payments, linked files, number series
 * (souches) and subscriptions. Each area is reached through a read-only property. Because the
 * interface extends IDisposable, whoever obtains an instance should dispose it when finished.
 */
using System;

namespace Veldevo.SageFramework.Common
{
    public interface IGecomaes : IDisposable
    {
        ICategorieComptableManager CategorieComptableManager { get; }
        ICategorieTarifaireManager CategorieTarifaireManager { get; }
        IConditionLivraisonManager ConditionLivraisonManager { get; }
        IModeExpeditionManager ModeExpeditionManager { get; }
        IAdresseLivraisonManager AdresseLivraisonManager { get; }
        IFamilleManager FamilleManager { get; }
        IArticleManager ArticleManager { get; }
        IGammeManager GammeManager { get; }
        ITarifManager TarifManager { get; }
        IStockManager StockManager { get; }
        IFichierLieManager FichierLieManager { get; }
        IFileManager FileManager { get; }
        ICollaborateurManager CollaborateurManager { get; }
        IDocumentManager DocumentManager { get; }
        IDocumentPeppolManager DocumentPeppolManager { get; } 
        IReglementDocumentManager ReglementDocumentManager { get; }
        IDossierCommercialManager DossierCommercialManager { get; }
        ISoucheManager SoucheManager { get; }
        IAbonnementManager AbonnementManager { get; }

        /// <summary>
        /// Document transformation is kept apart from the other managers, next to DocumentManager,
        /// which it would typically be used with.
        /// </summary>
        ITransformationDocumentManager TransformationDocumentManager { get; }
    }
}
