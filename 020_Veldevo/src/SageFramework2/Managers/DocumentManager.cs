using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Factory;
using SageFramework2.Common;
using SageFramework.Common.Interfaces;

namespace SageFramework2.Managers
{
   internal class DocumentManager : AbstractSageManagerable, IDocumentManager
   {
      #region Properties

      /// <summary>
      /// A new factory and data-layer manager are built on every access. Each call below therefore
      /// works with its own instance, and no state is kept between calls.
      /// </summary>
      private IDocumentManager documentManagerV1
      {
         // The true argument is passed to the factory when the older manager is requested.
         get { return (new FactoryBll(this.Manager)).GetDocumentManager(true); }
      }

      #endregion Properties

      #region Constructors
      public DocumentManager(ISageManager manager)
         : base(manager, new[] { TypeApplicationSage.GestionCommerciale })
      {
      } 
      #endregion Constructors

      #region Methods IDocumentManager

      /// <summary>
      /// R?cup?re la liste des TypeDocumentLibelle
      /// </summary>
      /// <returns></returns>
      public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
      { return this.documentManagerV1.GetListTypeDocumentLibelle(); }

      /// <summary>
      /// R?cup?re le libell? d'un document
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <returns></returns>
      public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
      { return this.documentManagerV1.GetTypeDocumentLibelle(typeDocument); }

      /// <summary>
      /// R?cup?re le libell? d'un document interne
      /// </summary>
      /// <param name="libelle"></param>
      /// <returns></returns>
      public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
      { return this.documentManagerV1.GetTypeDocumentInterneByLibelle(libelle); }

      /// <summary>
      /// Retourne le nombre total d'enregistrements correspondant au crit?re.
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>
      /// <returns></returns>
      public int GetCountDocument(Criteria criteria = null)
      { return this.documentManagerV1.GetCountDocument(criteria); }

      /// <summary>
      /// Retourne le nombre total d'enregistrements correspondant au crit?re.
      /// </summary>
      /// <param name="criteria"></param>
      /// <returns></returns>
      public int GetCountDocumentVente(Criteria criteria = null)
      {
         return this.GetCountDocumentPrivate(DomaineDocument.Vente, criteria);
      }

      /// <summary>
      /// Retourne le nombre total d'enregistrements correspondant au crit?re.
      /// </summary>
      /// <param name="criteria"></param>
      /// <returns></returns>
      public int GetCountDocumentAchat(Criteria criteria = null)
      {
         return this.GetCountDocumentPrivate(DomaineDocument.Achat, criteria);
      }

      /// <summary>
      /// Retourne le nombre total d'enregistrements correspondant au crit?re.
      /// </summary>
      /// <param name="criteria"></param>
      /// <returns></returns>
      public int GetCountDocumentStock(Criteria criteria = null)
      {
         return this.GetCountDocumentPrivate(DomaineDocument.Stock, criteria);
      }

      /// <summary>
      /// Retourne le nombre total d'enregistrements correspondant au crit?re.
      /// </summary>
      /// <param name="criteria"></param>
      /// <returns></returns>
      public int GetCountDocumentInterne(Criteria criteria = null)
      {
         return this.GetCountDocumentPrivate(DomaineDocument.DocumentInterne, criteria);
      }

      /// <summary>
      /// Recupere la liste des documents correspondant au crit?re.
      /// </summary>
      /// <param name="criteria"></param>
      /// <returns></returns>
      public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      {
         return this.documentManagerV1.GetList(criteria, orders, pageNumber, rowsPerPage);
      }

      /// <summary>
      /// Same combination as in GetCountDocumentPrivate: the domain test alone when criteria is
      /// null, otherwise an AND with the caller's criteria.
      /// </summary>
      private Criteria GetCriteriaByDomaineDocument(DomaineDocument domaine, Criteria criteria = null)
      {
         var criteriaGo = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaine);
         Criteria initialCriteria = null;
         if (criteria == null)
         {
            initialCriteria = criteriaGo;
         }
         else
            initialCriteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaGo });
         return initialCriteria;
      }

      /// <summary>
      /// OfType keeps only the results of type T and quietly drops any other document types
      /// returned by the filtered query.
      /// </summary>
      private List<T> GetListDocumentByDomaine<T>(DomaineDocument domaine, Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) where T : Document
      {
         var criteriaGo = this.GetCriteriaByDomaineDocument(domaine, criteria);
         return this.GetList(criteriaGo, orders, pageNumber, rowsPerPage).OfType<T>().ToList();
      }

      /// <summary>
      /// R?cup?re la liste des achats.
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>      
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>            
      /// <returns></returns>
      public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      { return this.documentManagerV1.GetListDocumentAchat(criteria, orders, pageNumber, rowsPerPage); }

      /// <summary>
      /// R?cup?re la liste des documents en cours par domaine.
      /// </summary>
      /// <param name="domaine">Domaine du document.</param>
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>            
      /// <returns></returns>
      public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      { return this.documentManagerV1.GetListDocumentEnCoursByDomaine(domaine, orders, pageNumber, rowsPerPage); }

      /// <summary>
      /// R?cup?re la liste des documents internes.
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>            
      /// <returns></returns>
      public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      { return this.documentManagerV1.GetListDocumentInterne(criteria, orders, pageNumber, rowsPerPage); }

      /// <summary>
      /// R?cup?re la liste des documents de stocks
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>            
      /// <returns></returns>
      public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      { return this.documentManagerV1.GetListDocumentStock(criteria, orders, pageNumber, rowsPerPage); }

      /// <summary>
      /// R?cup?re la liste des ventes.
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>            
      /// <returns></returns>
      public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      { return this.documentManagerV1.GetListDocumentVente(criteria, orders, pageNumber, rowsPerPage); }

      /// <summary>
      /// R?cup?re un document.
      /// </summary>
      /// <param name="typeDocument">Le type de document.</param>
      /// <param name="numeroDocument">Le num?ro du document.</param>
      /// <returns></returns>
      public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
      {
         return this.documentManagerV1.GetDocument(typeDocument, numeroDocument);
      }

      /// <summary>
      /// R?cup?re la liste des lignes d'un document.
      /// </summary>
      /// <param name="typeDocument">Le type de document.</param>
      /// <param name="numeroDocument">Le num?ro du document.</param>
      /// <returns></returns>
      public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
      {
         return this.documentManagerV1.GetListLigneDocument(typeDocument, numeroDocument);
      }

      /// <summary>
      /// Recupere la liste des lignes de documents correspondant au crit?re.
      /// </summary>
      /// <param name="criteria">Le crit?re pour filtrer les r?sultats.</param>
      /// <param name="orders">Les ordres de tri pour les r?sultats.</param>
      /// <param name="pageNumber">Le num?ro de la page pagination.</param>
      /// <param name="rowsPerPage">Le nombre d'enregistrements par page de pagination.</param>
      /// <returns></returns>
      public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
      {
         return this.documentManagerV1.GetListLigneDocumentByCriteria(criteria, orders, pageNumber, rowsPerPage);
      }

      /// <summary>
      /// Recupere la liste des lignes d'un document pour une date.
      /// </summary>
      /// <param name="typeDocument">Le type de document.</param>
      /// <param name="numeroDocument">Le num?ro du document.</param>
      /// <param name="date">La date des lignes.</param>
      /// <returns></returns>
      public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
      {
         return this.documentManagerV1.GetListLigneDocumentByDate(typeDocument, numeroDocument, date);
      }

      /// <summary>
      /// Retourne le nombre total de lignes d'un document.
      /// </summary>
      /// <param name="typeDocument">Le type de document.</param>
      /// <param name="numeroDocument">Le num?ro du document.</param>
      /// <returns></returns>
      public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
      {
         return this.documentManagerV1.GetCountLigneDocument(typeDocument, numeroDocument);
      }

      /// <summary>
      /// Recupere d'un document par le type.
      /// </summary>
      /// <param name="type">Type de document.</param>
      /// <returns></returns>
      private Document GetDocumentByType(TypeDocument type)
      {
         Document doc = null;

         switch (type)
         {
            case TypeDocument.DevisVente:
            case TypeDocument.BonDeCommandeVente:
            case TypeDocument.PreparationDeLivraisonVente:
            case TypeDocument.BonDeLivraisonVente:
            case TypeDocument.BonDeRetourVente:
            case TypeDocument.BonAvoirVente:
            case TypeDocument.FactureVente:
            case TypeDocument.FactureComptabiliseeVente:
               doc = new DocumentVente(type);
               break;
            case TypeDocument.DemandeAchat:
            case TypeDocument.PreparationDeCommandeAchat:
            case TypeDocument.BonDeCommandeAchat:
            case TypeDocument.BonDeLivraisonAchat:
            case TypeDocument.BonDeRetourAchat:
            case TypeDocument.BonAvoirAchat:
            case TypeDocument.FactureAchat:
               doc = new DocumentAchat(type);
               break;
            case TypeDocument.MouvementEntreeStock:
            case TypeDocument.MouvementDeSortieStock:
            case TypeDocument.DepreciationDeStock:
            case TypeDocument.VirementDeDepotDepotStock:
               doc = new DocumentDepotDepot();
               break;
            case TypeDocument.PreparationDeFabricationStock:
            case TypeDocument.OrdreDeFabricationStock:
            case TypeDocument.BonDeFabricationStock:
               doc = new DocumentStock(type);
               break;
            case TypeDocument.DocumentInterne1:
            case TypeDocument.DocumentInterne2:
            case TypeDocument.DocumentInterne3:
            case TypeDocument.DocumentInterne4:
            case TypeDocument.DocumentInterne5:
            case TypeDocument.DocumentInterne6:
            case TypeDocument.SaisieDuRealise:
               doc = new DocumentInterne(type);
               break;
            // Any type not listed throws, and the message includes the Sage version.
            default:
            throw new Exception(string.Format("Le type de document [{0}] n'est pas support? dans la version {1} de Sage !", type, VersionSage));
         }

         return doc;
      }

      /// <summary>
      /// R?cup?re l'Entete (LiensDocument) du document dont le type est pass? en param?tres
      /// </summary>
      /// <param name="typeDocument">Type de document</param>
      /// <returns></returns>
      public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
      { return this.documentManagerV1.GetDocumentInterneInfo(typeDocument); }

      /// <summary>
      /// R?cup?re l'Entete (LiensDocument) du document dont l'intitul? est pass? en param?tres
      /// </summary>
      /// <param name="intitule"></param>
      /// <returns></returns>
      public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
      { return this.documentManagerV1.GetDocumentInterneInfo(intitule); }

      /// <summary>
      /// R?cup?re la liste des entete
      /// </summary>
      /// <returns></returns>
      public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
      { return this.documentManagerV1.GetListDocumentInterneInfo(); }

      /// <summary>
      /// Appliquer un mode d'exp?dition ? un document
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <param name="idModeExpedition"></param>
      public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, Int16 idModeExpedition)
      { this.documentManagerV1.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition); }

      /// <summary>
      /// Appliquer un mode or m?thode de r?glement ? un document
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <param name="idModeleReglement"></param>
      public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
      { this.documentManagerV1.AppliquerModeleReglement(typeDocument, numeroDocument, idModeleReglement, guidUtilisateur); }

      /// <summary>
      /// Applique les frais de ports au document. 
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <param name="montantFraisPort"></param>
      public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
      { this.documentManagerV1.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort); }

      /// <summary>
      /// Applique la gestion des frais de ports d?finie dans les param?tres sage
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
      { this.documentManagerV1.AppliquerFraisPortDefaut(typeDocument, numeroDocument); }

      /// <summary>
      /// Supprime un document.
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
      {
         this.documentManagerV1.DeleteDocument(typeDocument, numeroDocument, guidUtilisateur);
      }

      /// <summary>
      /// Supprime toutes les lignes d'un document.
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
      {
         this.documentManagerV1.DeleteLignesOfDocument(typeDocument, numeroDocument, guidUtilisateur);
      }

      /// <summary>
      /// Supprimer une ligne d'un document
      /// </summary>
      /// <param name="idLigne">Id de la ligne ? supprimer</param>
      public void DeleteLigne(Int32 idLigne, Guid? guidUtilisateur)
      {
         this.documentManagerV1.DeleteLigne(idLigne, guidUtilisateur);
      }

      /// <summary>
      /// Supprimer une liste de ligne d'un document
      /// </summary>
      /// <param name="idLigneList"></param>
      /// <param name="guidUtilisateur"></param>
      public void DeleteLigneDocumentList(List<Int32> idLigneList, Guid? guidUtilisateur)
      {
         this.documentManagerV1.DeleteLigneDocumentList(idLigneList, guidUtilisateur);
      }

      /// <summary>
      /// R?cup?re la liste des conditions de r?glements d'un document
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <returns></returns>
      public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
      {
         return this.documentManagerV1.GetConditionReglementDocuments(typeDocument, numeroDocument);
      }

      /// <summary>
      /// D?finir la liste des conditions de r?glements d'un document
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <param name="listConditionReglement">Liste des condition de r?glements avec NomConditionReglement et MontantConditionReglement obligatoire</param>
      /// <returns></returns>
      public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
      {
         return this.documentManagerV1.DefinirConditionReglement(typeDocument, numeroDocument, listConditionReglement);
      }

      /// <summary>
      /// R?cup?re la liste des motifs de pertes associ?es aux devis.
      /// </summary>
      /// <returns></returns>
      public List<MotifPerteDevis> GetListMotifPerteDevis()
      {
         return this.documentManagerV1.GetListMotifPerteDevis();
      }

      /// <summary>
      /// R?cup?re l'information du motif d'une perte de devis a partir de sont id.
      /// </summary>
      /// <param name="idMotifPerteDevis">id du motif de perte devis ? r?cuperer.</param>
      /// <returns></returns>
      public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
      {
         return this.documentManagerV1.GetMotifPerteDevis(idMotifPerteDevis);
      }

      /// <summary>
      /// R?cup?rel'information d'une ligne a partir de son ID.
      /// </summary>
      /// <param name="idLigne">id de la ligne</param>
      /// <returns></returns>
      public LigneDocument GetLigneDocument(int idLigne)
      {
         return this.documentManagerV1.GetLigneDocument(idLigne);
      }

      /// <summary>
      /// Recup?rer les remises par r?gle d'un document.
      /// </summary>
      /// <param name="document">Intitul? et numero du document a r?cup?rer.</param>
      /// <param name="ligne">Intitul? et numero du document a r?cup?rer.</param>
      /// <returns>Liste des RemiseArticle du document</returns>
      public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
      {
         return this.documentManagerV1.GetRemiseDocuments(document, ligne);
      }

      /// <summary>
      /// Ins?rer un entete de document.
      /// </summary>
      /// <param name="document">Document ? ins?rer.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
      {
         // Without lines there is nothing to check for mixing; the document alone chooses the
         // path.
         if (Config.UseOM && EstInserableViaOM(document))
         {
            return this.ExecuteOnHelperHolder(helperHolder =>
                                              {
                                                 // The creator guid is resolved inside the helper
                                                 // holder, so the business-object path uses the
                                                 // result of CheckGuidCreateur rather than the raw
                                                 // argument.
                                                 var guid = this.CheckGuidCreateur(guidCreateur, helperHolder);
                                                 return helperHolder.DocumentInsertor.InsertDocument(document, guid, useSageProcess);
                                              });
         }
         
         return this.documentManagerV1.InsertEntete(document, guidCreateur, useSageProcess);
      }

      /// <summary>
      /// Ins?rer un entete de document.
      /// </summary>
      /// <param name="typeDocument">Type du document ? ins?rer.</param>
      /// <param name="date">Date du document ? ins?rer.</param>
      /// <param name="numeroDocument">Num?ro du document ? ins?rer.</param>
      /// <param name="numeroTiers">Num?ro du tier ? ins?rer.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
      {
         // VirementDeDepotDepotStock headers cannot be created by this type, date and number overload; they
         // must be inserted through the Document overloads.
         if (typeDocument == TypeDocument.VirementDeDepotDepotStock)
         { throw new Exception(string.Format("Il n'est pas possible d'ins?rer un document de type '{0}' avec cet endpoint !", TypeDocument.VirementDeDepotDepotStock)); }

         return this.documentManagerV1.InsertEntete(typeDocument, date, numeroDocument, numeroTiers, guidCreateur);
      }

      /// <summary>
      /// Ins?rer un entete et des lignes de document.
      /// </summary>
      /// <param name="document">Le document ? ins?rer.</param>
      /// <param name="ligneList">Les lignes ? ins?rer dans le document.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
      {
         // The mixed check runs only when OM is on. When OM is off, the whole call, header and
         // lines, goes to the data layer whatever the mix.
         if (Config.UseOM)
         {
            ThrowIfMixedOMAndNonOM(document, ligneList);

            // If the document is not OM-insertable and the check passed, none of the lines are
            // OM-insertable either, so the whole call falls through to the data layer.
            if (EstInserableViaOM(document))
            {
               return this.ExecuteOnHelperHolder(helperHolder =>
                                                  {
                                                     var guid = this.CheckGuidCreateur(guidCreateur, helperHolder);
                                                     return helperHolder.DocumentInsertor.InsertDocumentAndLines(document, ligneList, guid, useSageProcess, parametreNomenclatureList);
                                                  });
            }
         }

         return this.documentManagerV1.InsertEntete(document, ligneList, guidCreateur, useSageProcess, parametreNomenclatureList);
      }

      /// <summary>
      /// Ins?rer une Ligne de document.
      /// </summary>
      /// <param name="ligneDocument">Ligne ? ins?rer.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
      {
         // A null line is rejected here, before the routing rule is applied.
         if (ligneDocument == null)
         {
            throw new ArgumentNullException();
         }

         // A single line follows the same routing rule as a batch. Here nothing checks the line
         // against its document's path.
         if (Config.UseOM && EstInserableViaOM(ligneDocument))
         {
            var listLignes = new List<LigneDocument> { ligneDocument };

            ParametreNomenclature parametreNomenclature = null;
            // Only article lines carry a nomenclature parameter, built from the article reference,
            // both range ids and the given details; other lines pass null for the whole list.
            if (ligneDocument is LigneArticle)
            {
               var ligneArticle = ligneDocument as LigneArticle;

               parametreNomenclature = new ParametreNomenclature()
                                       {
                                          ReferenceArticle = ligneArticle.RefArticle,
                                          IdGamme1 = ligneArticle.IdGamme1,
                                          IdGamme2 = ligneArticle.IdGamme2,
                                          Details = details
                                       };
            }

            var parametresNomenclatures = parametreNomenclature == null?
                                          null:
                                          new List<ParametreNomenclature> { parametreNomenclature };

            var ligneIds = this.ExecuteOnHelperHolder(idCallToken, helperHolder =>
                                                                   {
                                                                      var guid = this.CheckGuidCreateur(guidCreateur, helperHolder);
                                                                      return helperHolder.DocumentLineInsertor.Insert(listLignes, guid, useSageProcess, parametresNomenclatures, checkDocIsInUse);
                                                                   });

            // The new id is written back into the caller's object. If the inserter returns no id,
            // Id is left as it was.
            if (ligneIds.Count > 0)
            {
               ligneDocument.Id = ligneIds.First();
            }
         }
         else
         {
            this.documentManagerV1.InsertLigne(ligneDocument, guidCreateur, useSageProcess, details, checkDocIsInUse: checkDocIsInUse);
         }
      }

      /// <summary>
      /// Ins?rer une liste de Lignes de document.
      /// </summary>
      /// <param name="ligneList">Liste des lignes ? ins?rer.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public List<Int32> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
      {
         // Every line is sorted into one of the two buckets whatever the configuration is, so the
         // OM count below is known before any insert runs.
         var ligneAInsereAvecOM = new List<LigneDocument>();
         var ligneAInsereAvecPMM = new List<LigneDocument>();

         foreach (var ligne in ligneList)
         {
            if (EstInserableViaOM(ligne))
            {
               ligneAInsereAvecOM.Add(ligne);
            }
            else
            {
               ligneAInsereAvecPMM.Add(ligne);
            }
         }

         var nbLignesAInsererParOM = ligneAInsereAvecOM.Count;

         // When OM is on, the check runs before anything is inserted, so a mixed list fails
         // without writing anything. When OM is off, mixed lists are allowed and all go to the
         // data layer.
         if (Config.UseOM)
         {
            ThrowIfMixedOMAndNonOM(ligneList);
         }

         var idsLigneInserted = new List<int>();

         // After the mixed check, an OM-enabled call with at least one OM line holds only OM
         // lines. The else branch then covers OM-off calls, which send every line, and OM-on calls
         // with no OM line, which send the data-layer bucket, which then equals the whole list.
         if (Config.UseOM && nbLignesAInsererParOM > 0)
         {
            this.ExecuteOnHelperHolder(idCallToken,
                                       helperHolder =>
                                       {
                                          var guid = this.CheckGuidCreateur(guidCreateur, helperHolder);

                                          // The Cast only copies the list into a new list of the
                                          // same element type, so the helper gets its own list
                                          // rather than the bucket.
                                          var lignes = ligneAInsereAvecOM.Cast<LigneDocument>()
                                                                         .ToList();

                                          var ids = helperHolder.DocumentLineInsertor.Insert(lignes, guid, useSageProcess, parametreNomenclatureList, checkDocIsInUse);

                                          // The ids are collected inside the delegate through the
                                          // captured list, because this overload of
                                          // ExecuteOnHelperHolder returns nothing here.
                                          idsLigneInserted.AddRange(ids);
                                       });
         }
         else
         {
            // When OM is off, ligneList is passed on whole, in its original order, rather than the
            // data-layer bucket.
            var lignesADocManager = Config.UseOM ? ligneAInsereAvecPMM : ligneList;
            // An empty list makes no call and returns an empty id list.
            if (lignesADocManager.Count > 0)
            {
               var ids = this.documentManagerV1.InsertLignes(lignesADocManager, guidCreateur, useSageProcess, parametreNomenclatureList, checkDocIsInUse: checkDocIsInUse);
               idsLigneInserted.AddRange(ids);
            }
         }

         return idsLigneInserted;
      }

      /// <summary>
      /// Remplacer les lignes d'un document.
      /// </summary>
      /// <param name="typeDocument">Type de document.</param>
      /// <param name="numeroDocument">Num?ro du document.</param>
      /// <param name="ligneDocumentList">Nouvelles lignes ? associer au document.</param>
      /// <param name="guidCreateur">Guid de l'utilisateur ayant cr?? le document.</param>
      public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
      {
         this.documentManagerV1.ReplaceDocumentLines(typeDocument, numeroDocument, ligneDocumentList, guidCreateur, useSageProcess, parametreNomenclatureList);
      }

      /// <summary>
      /// Mettre a jour les champs d'un document.
      /// </summary>
      /// <param name="typeDocument">Type de document.</param>
      /// <param name="numeroDocument">Num?ro du document.</param>
      /// <param name="champs">Les champs ? mettre a jours.</param>
      /// <param name="value">La value a mettre pour les champs.</param>
      /// <param name="guidUtilisateur">Guid de l'utilisateur.</param>
      public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
      {
         this.documentManagerV1.UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
      }

      /// <summary>
      /// Met ? jour les informations libres d'un document.
      /// </summary>
      /// <param name="typeDocument"></param>
      /// <param name="numeroDocument"></param>
      /// <param name="infosLibresList"></param>
      public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infosLibresList)
      {
         this.documentManagerV1.UpdateInfosLibres(typeDocument, numeroDocument, infosLibresList);
      }

      /// <summary>
      /// Met ? jour les informations libres d'une ligne d'un document.
      /// </summary>
      /// <param name="idLigne"></param>
      /// <param name="infoLibresList"></param>
      public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibresList)
      {
         this.documentManagerV1.UpdateInfosLibres(idLigne, infoLibresList);
      }

      /// <summary>
      /// Mets a jour la liste des champs d'un document
      /// </summary>
      /// <param name="listUpdateEnteteDoc"></param>
      public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
      {
         this.documentManagerV1.UpdateListChampsDocument(listUpdateEnteteDoc);
      }

      #endregion Methods IDocumentManager

      #region Private Methods
      private static void ThrowIfMixedOMAndNonOM(Document document, List<LigneDocument> lignes)
      {
         // With no lines there is nothing to mix, so a header alone may be inserted through either
         // path.
         if (lignes == null || lignes.Count == 0)
         {
            return;
         }

         // For a mixed call, the document decides the path in InsertEntete; this check rejects any
         // line whose path differs from the document's, so a header and its lines never go through
         // two different data layers.
         var documentIsOM = EstInserableViaOM(document);
         var anyLigneIsOM = lignes.Any(EstInserableViaOM);
         var anyLigneIsNotOM = lignes.Any(l => !EstInserableViaOM(l));

         if (documentIsOM && anyLigneIsNotOM)
         {
            throw new InvalidOperationException("Dans cette version des WebServices, un m?me appel ne peut pas contenir ? la fois un document ins?rable via les Objets M?tiers (OM) et des lignes non ins?rables via OM !");
         }

         if (!documentIsOM && anyLigneIsOM)
         {
            throw new InvalidOperationException("Dans cette version des WebServices, un m?me appel ne peut pas contenir ? la fois un document non ins?rable via les Objets M?tiers (OM) et des lignes ins?rables via OM !");
         }
      }

      /// <summary>
      /// This overload checks only the lines. Each line is tested twice, once for each Any, and
      /// with a single line it can never throw.
      /// </summary>
      private static void ThrowIfMixedOMAndNonOM(List<LigneDocument> lignes)
      {
         if (lignes == null || lignes.Count == 0)
         {
            return;
         }

         var anyLigneIsOM    = lignes.Any(EstInserableViaOM);
         var anyLigneIsNotOM = lignes.Any(l => !EstInserableViaOM(l));

         if (anyLigneIsOM && anyLigneIsNotOM)
         {
            throw new InvalidOperationException("Dans cette version des WebServices, lorsque l'option Objets M?tiers est activ?e, un m?me appel ne peut pas contenir ? la fois des lignes ins?rables via les OM et des lignes non ins?rables via OM !");
         }
      }

      /// <summary>
      /// A document goes through the business objects only if it is a depot-to-depot document, a
      /// PreparationDeCommandeAchat, or belongs to the Vente domain; every other document goes through the older data
      /// layer. This rule must stay the same as the line overload below, or the mixed-path checks
      /// would disagree with the routing.
      /// </summary>
      private static bool EstInserableViaOM(Document document)
      {
         return document is DocumentDepotDepot || 
                document.TypeDocument == TypeDocument.PreparationDeCommandeAchat || 
                document.Domaine == DomaineDocument.Vente;
      }
      
      /// <summary>
      /// This mirrors the document rule for a line: a LigneDepotDepot, a PreparationDeCommandeAchat line or a Vente
      /// line. Changing one overload without the other would let a header and its lines take
      /// different paths.
      /// </summary>
      private static bool EstInserableViaOM(LigneDocument ligneDocument)
      {
         return ligneDocument is LigneDepotDepot   || 
                ligneDocument.TypeDocument == TypeDocument.PreparationDeCommandeAchat   || 
                ligneDocument.Domaine     == DomaineDocument.Vente;
      }

      /// <summary>
      /// Recupere le nombre de document pour le domaine.
      /// </summary>
      /// <param name="domaine">Le domaine du document a r?cup?r?.</param>
      /// <param name="initialCriteria">Le Crit?re de recherche de documents.</param>
      /// <returns>Le nombre de document par domaine</returns>
      private int GetCountDocumentPrivate(DomaineDocument domaine, Criteria initialCriteria)
      {
         var criteriaSage =
            new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaine);
         Criteria criteria = null;
         if (initialCriteria == null)
         {
            criteria = criteriaSage;
         }
         else
            criteria = new CriteriaLogical(LogicalOperator.And, new List<Criteria>{initialCriteria, criteriaSage});

         // This goes back through the public count, so the domain-filtered count is also done by
         // the older data layer.
         return this.GetCountDocument(criteria);
      }

      #endregion Private Methods
   }
}
