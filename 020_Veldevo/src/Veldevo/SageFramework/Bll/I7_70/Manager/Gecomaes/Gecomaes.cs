/*
 * Groups the business managers behind IGecomaes so callers reach each area through one object. The
 * constructor asks FactoryBll for every manager, and each one is stored in a property that only
 * this class can set. Nothing is created lazily, so building a Gecomaes builds all twenty managers
 * up front. Dispose only clears references and calls nothing on the managers themselves. It clears
 * fifteen of them: FileManager, DossierCommercialManager, SoucheManager, AbonnementManager and
 * TransformationDocumentManager keep their values after it runs.
 */
#region Using

using System;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.Factory;

#endregion Using

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    internal class Gecomaes : IGecomaes, IDisposable
    {

        #region Constructor

        /// <summary>
        /// The factory is called once per manager, in this order. If any factory method throws,
        /// construction stops and no Gecomaes is returned. A null factory fails on the first call
        /// with NullReferenceException.
        /// </summary>
        public Gecomaes(FactoryBll factory)
        {
            CategorieComptableManager = factory.GetCategorieComptableManager();
            CategorieTarifaireManager = factory.GetCategorieTarifaireManager();
            ConditionLivraisonManager = factory.GetConditionLivraisonManager();
            ModeExpeditionManager = factory.GetModeExpeditionManager();
            AdresseLivraisonManager = factory.GetAdresseLivraisonManager();
            FamilleManager = factory.GetFamilleManager();
            ArticleManager = factory.GetArticleManager();
            GammeManager = factory.GetGammeManager();
            StockManager = factory.GetStockManager();
            FichierLieManager = factory.GetFichierLieManager();
            FileManager = factory.GetFileManager();
            // This call and the DocumentManager call pass false to the factory. What the flag
            // selects is decided inside FactoryBll.
            CollaborateurManager = factory.GetCollaborateurManager(false);
            DocumentManager = factory.GetDocumentManager(false);
            DocumentPeppolManager = factory.GetDocumentPeppolManager();
            TarifManager = factory.GetTarifManager();
            ReglementDocumentManager = factory.GetReglementDocumentManager();
            DossierCommercialManager = factory.GetDossierCommercialManager();
            SoucheManager = factory.GetSoucheManager();
            AbonnementManager = factory.GetAbonnementManager();
            TransformationDocumentManager = factory.GetTransformationDocumentManager();
        }

        #endregion Constructor

        #region Implementation of IGecomaes

        #region Implementation of ICategorieComptableManager

        /// <summary>
        /// With a private setter, only the constructor and Dispose assign these properties. Outside
        /// code reads the same instance for the object's whole life until Dispose clears it.
        /// </summary>
        public ICategorieComptableManager CategorieComptableManager { get; private set; }

        #endregion Implementation of ICategorieComptableManager

        #region Implementation of ICategorieTarifaire

        public ICategorieTarifaireManager CategorieTarifaireManager { get; private set; }
        #endregion Implementation of ICategorieTarifaire

        #region Implementation of IConditionLivraisonManager
        public IConditionLivraisonManager ConditionLivraisonManager { get; private set; }
        #endregion Implementation of IConditionLivraisonManager

        #region Implementation of IModeExpeditionManager
        public IModeExpeditionManager ModeExpeditionManager { get; private set; }
        #endregion Implementation of IModeExpeditionManager

        #region Implementation of IAdresseLivraisonManager

        public IAdresseLivraisonManager AdresseLivraisonManager { get; private set; }

        #endregion Implementation of IAdresseLivraisonManager

        #region Implementation of IFamilleManager

        public IFamilleManager FamilleManager { get; private set; }

        #endregion Implementation of IFamilleManager

        #region Implementation of IArticleManager

        public IArticleManager ArticleManager { get; private set; }

        #endregion Implementation of IArticleManager

        #region Implementation of IGammeManager
        public IGammeManager GammeManager { get; private set; }

        #endregion Implementation of IGammeManager

        #region Implementation of ITarifManager

        public ITarifManager TarifManager { get; private set; }

        #endregion Implementation of ITarifManager

        #region Implementation of IStockManager

        public IStockManager StockManager { get; private set; }

        #endregion Implementation of IStockManager

        #region Implementation of IFichierLie

        public IFichierLieManager FichierLieManager { get; private set; }

        #endregion Implementation of IFichierLie

        #region Implementation of IFile

        public IFileManager FileManager { get; private set; }

        #endregion Implementation of IFile

        #region Implementation of ICollaborateurManager

        public ICollaborateurManager CollaborateurManager { get; private set; }

        #endregion Implementation of ICollaborateurManager

        #region Implementation of IDocumentManager

        public IDocumentManager DocumentManager { get; private set; }

        #endregion Implementation of IDocumentManager

        #region Implementation of IDocumentPeppolManager

        public IDocumentPeppolManager DocumentPeppolManager { get; private set; }

        #endregion Implementation of IDocumentPeppolManager


        #region Implementation of IReglementDocumentManager

        public IReglementDocumentManager ReglementDocumentManager { get; private set; }

        #endregion Implementation of IReglementDocumentManager

        #region Implementation of IDossierCommercialManager
        public IDossierCommercialManager DossierCommercialManager { get; private set; }
        #endregion Implementation of IDossierCommercialManager

        #region Implementation of ISoucheManager

        public ISoucheManager SoucheManager { get; private set; }

        #endregion Implementation of ISoucheManager

        #region Implementation of IAbonnementManager

        public IAbonnementManager AbonnementManager { get; private set; }

        #endregion Implementation of IAbonnementManager

        #region Implementation of ITransformationDocumentManager

        public ITransformationDocumentManager TransformationDocumentManager { get; private set; }

        #endregion Implementation of ITransformationDocumentManager
        #endregion Implementation of IGecomaes

        #region Implementation of IDisposable

        /// <summary>
        /// After Dispose, each cleared property returns null, so a later call such as
        /// FamilleManager.GetFamille("X") throws NullReferenceException. Calling Dispose twice just
        /// sets the same properties to null again. The managers themselves are not disposed here,
        /// so any resources they hold stay with them.
        /// </summary>
        public void Dispose()
        {
            CategorieComptableManager = null;
            CategorieTarifaireManager = null;
            ConditionLivraisonManager = null;
            ModeExpeditionManager = null;
            AdresseLivraisonManager = null;
            FamilleManager = null;
            ArticleManager = null;
            GammeManager = null;
            StockManager = null;
            FichierLieManager = null;
            CollaborateurManager = null;
            DocumentManager = null;
            DocumentPeppolManager = null;
            TarifManager = null;
            ReglementDocumentManager = null;
        }

        #endregion Implementation of IDisposable
    }
}
