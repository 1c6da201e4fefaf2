/*
 * Loads, checks and updates subscriptions (Abonnement) and their lines against the F_ABONNEMENT,
 * F_ABOPERIODE and F_ABOLIGNE repositories. Reference data such as tiers, accounts, taxes, depots
 * and currencies is cached in dictionaries that the properties create on first read and then reuse
 * for the helper's lifetime. Reads map the criteria and orders to repository parameters and
 * convert each row through Map. CheckInsert sends internal-tiers subscriptions and all others to
 * separate checks. Both Update methods validate first, then write inside one ExecuteInTransaction
 * call and refresh the Sage display.
 */
#region Using Directives
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using System.Data.SqlClient;
#endregion
namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Every backing field here stays null until its property is first read. The property then
        /// keeps the same instance, so data loaded on that first read is not reloaded later, even
        /// if the database changes.
        /// </summary>
        private Dictionary<string, Tiers> _tiersDico;
        private Dictionary<string, CompteGeneral> _compteGeneralDico;
        private Dictionary<int, Abonnement> _abonnementDico;
        private Dictionary<int, AbonnementEntete> _abonnementEnteteDico;
        private Dictionary<string, Article> _articleDico;
        private Dictionary<string, IList<GammeArticle>> _gamme1ArticleDico;
        private Dictionary<string, IList<GammeArticle>> _gamme2ArticleDico;
        private Dictionary<int, Depot> _depotDico;
        private Dictionary<int, Collaborateur> _collaborateurDico;
        private Dictionary<string, Abonnement> _modeleAbonnementDico;
        private Dictionary<string, Taxe> _taxeDico;
        private Dictionary<short, CategorieTarifaire> _categorieTarifaireDico;
        private Dictionary<int, int> _lastNumLigneByAbonnementDico;
        private Dictionary<TypeDocument, DocumentInterneInfo> _dicoDocInterneInfo;
        private Dictionary<short, MotifResiliation> _dicoMotifResiliation;
        private Dictionary<int, string> _texteSupplementaireDico;
        private Dictionary<int, UniteVente> _dicoUniteVenteById;
        private Dictionary<Tuple<string, string>, ArticleFournisseur> _dicoArticleFournisseur;
        private Dictionary<string, IList<ConditionnementArticle>> _dicoConditionnementArticleListByRefArticle;
        private Dictionary<short, Devise> _dicoDevise;
        private Dictionary<string, Article> _dicoArticle;
        private ListInfoLibre _listInfoLibreDocument;
        private ListInfoLibre _listInfoLibreLigneDocument;
        private Dictionary<int, Abonnement> AbonnementDico
        {
            // Unlike TiersDico, this cache is created empty rather than loaded from a manager; the
            // property returns the same instance on each later read.
            get { return _abonnementDico = _abonnementDico ?? new Dictionary<int, Abonnement>(); }
        }
        private Dictionary<string, Tiers> TiersDico
        {
            // Loads every tiers the first time this is read, not at construction, keyed by
            // NumeroTiers. ToDictionary throws ArgumentException if two tiers share a number.
            get { return _tiersDico = _tiersDico ?? Manager.CommonManager.TiersManager.GetList().ToDictionary(o => o.NumeroTiers, o => o); }
        }
        private Dictionary<string, CompteGeneral> CompteGeneralDico
        {
            get { return _compteGeneralDico = _compteGeneralDico ?? Manager.Maestria.CompteGeneralManager.GetList().ToDictionary(o => o.NumeroCompte, o => o); }
        }
        /// <summary>
        /// These values are readonly per instance and are set before the constructor body runs,
        /// which is why MinDateValue can already be passed to CodeTaxeHelper there.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime MaxDateValue = SqlDateTime.MaxValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
        private Dictionary<string, Article> ArticleDico
        {
            get { return _articleDico = _articleDico ?? new Dictionary<string, Article>(); }
        }

        private Dictionary<int, Collaborateur> CollaborateurDico
        {
            // Keyed by collaborator Id; the whole list is fetched on the first read, as with the
            // other manager-backed caches.
            get { return _collaborateurDico = _collaborateurDico ?? Manager.Gecomaes.CollaborateurManager.GetList().ToDictionary(o => o.Id, o => o); }
        }
        private Dictionary<string, Taxe> TaxeDico
        {
            get { return _taxeDico = _taxeDico ?? Manager.Maestria.TaxeManager.GetList().ToDictionary(o => o.CodeTaxe, o => o); }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes1Article
        {
            get { return _gamme1ArticleDico = _gamme1ArticleDico ?? new Dictionary<string, IList<GammeArticle>>(); }
        }

        private Dictionary<string, IList<GammeArticle>> DicoGammes2Article
        {
            get { return _gamme2ArticleDico = _gamme2ArticleDico ?? new Dictionary<string, IList<GammeArticle>>(); }
        }

        private Dictionary<int, Depot> DicoDepot
        {
            get { return _depotDico = _depotDico ?? Manager.Gecomaes.StockManager.GetListDepot().ToDictionary(o => o.Id, o => o); }
        }

        private Dictionary<string, Abonnement> ModeleAbonnementDico
        {
            get { return _modeleAbonnementDico = _modeleAbonnementDico ?? new Dictionary<string, Abonnement>(); }
        }
        
        private Dictionary<short, CategorieTarifaire> CategorieTarifaireDico
        {
            get { return _categorieTarifaireDico = _categorieTarifaireDico ?? Manager.Gecomaes.CategorieTarifaireManager.GetList().ToDictionary(o => o.Id, o => o); }
        }

        private Dictionary<int, int> LastNumLigneByAbonnementDico
        {
            get { return _lastNumLigneByAbonnementDico = _lastNumLigneByAbonnementDico ?? new Dictionary<int, int>(); }
        }

        private Dictionary<TypeDocument, DocumentInterneInfo> DocumentInterneInfoDico
        {
            // One entry per TypeDocument, so two infos with the same document type make
            // ToDictionary throw on the first read.
            get { return _dicoDocInterneInfo = _dicoDocInterneInfo ?? Manager.Gecomaes.DocumentManager.GetListDocumentInterneInfo().ToDictionary(o => o.TypeDocument, o => o); }
        }

        private Dictionary<short, MotifResiliation> MotifResiliationDico
        {
            get { return _dicoMotifResiliation = _dicoMotifResiliation ?? Manager.Gecomaes.AbonnementManager.GetMotifResiliationList().ToDictionary(o => o.Id, o => o); }
        }

        private Dictionary<short, Devise> DeviseDico
        {
            get { return _dicoDevise = _dicoDevise ?? Manager.CommonManager.DeviseManager.GetList().ToDictionary(o => o.Id, o => o); } 
        }

        private Dictionary<int, AbonnementEntete> AbonnementEnteteDico
        {
            get { return _abonnementEnteteDico = _abonnementEnteteDico ?? new Dictionary<int, AbonnementEntete>(); }
        }

        private ListInfoLibre ListInfoLibreDocument
        {
            // Not a dictionary: the whole ListInfoLibre for document headers is fetched once and
            // then reused; the property below does the same for document lines.
            get { return _listInfoLibreDocument = _listInfoLibreDocument ?? Manager.InfoLibreManager.GetInfosLibresDocument(); }
        }

        private ListInfoLibre ListInfoLibreLigneDocument
        {
            get { return _listInfoLibreLigneDocument = _listInfoLibreLigneDocument ?? Manager.InfoLibreManager.GetInfosLibresLigneDocument(); }
        }

        private Dictionary<int, string> TexteSupplementaireDico
        {
            get { return _texteSupplementaireDico = _texteSupplementaireDico ?? new Dictionary<int, string>(); }
        }

        private CodeTaxeHelper CodeTaxeHelper { get; set; }

        private CMUPHelper CMUPHelper { get; set; }

        private ArrondiHelper ArrondiHelper { get; set; }

        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get { return _dicoUniteVenteById = _dicoUniteVenteById ?? new Dictionary<int, UniteVente>(); }
        }

        private Dictionary<Tuple<string, string>, ArticleFournisseur> DicoArticleFournisseur
        {
            get { return _dicoArticleFournisseur = _dicoArticleFournisseur ?? new Dictionary<Tuple<string, string>, ArticleFournisseur>(); }
        }

        private Dictionary<string, IList<ConditionnementArticle>> DicoConditionnementArticleListByRefArticle
        {
            get { return _dicoConditionnementArticleListByRefArticle = _dicoConditionnementArticleListByRefArticle ?? new Dictionary<string, IList<ConditionnementArticle>>(); }
        }

        private Dictionary<string, Article> DicoArticle
        {
            get { return _dicoArticle = _dicoArticle ?? new Dictionary<string, Article>(); }
        }

        /// <summary>
        /// The four helpers are created once here and share this helper's Manager. Field
        /// initializers have already run, so MinDateValue holds its value when it reaches
        /// CodeTaxeHelper.
        /// </summary>
        public AbonnementHelper(ISageManager manager)
            : base(manager)
        {
            CMUPHelper = new CMUPHelper(Manager);
            ArrondiHelper = new ArrondiHelper(Manager);
            CodeTaxeHelper = new CodeTaxeHelper(Manager, MinDateValue);
            PoidsHelper = new PoidsHelper(Manager);
        }

        private PoidsHelper PoidsHelper { get; set; }

        /// <summary>
        /// Mapped criteria and orders are passed to the repository together with pageNumber and
        /// rowsPerPage, which are sent on unchanged, defaulting to 0. Each row is converted with
        /// Map into a new list, so an empty result gives an empty list, never null.
        /// </summary>
        internal List<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Abonnement>();
            var gesAbonnementRepository = GetNewF_ABONNEMENTRepository();
            var mappedCritere = Mapper.MapCritereParam(criteria, EntityType.Abonnement);
            var mappedOrders = Mapper.MapOrderParam(orders, EntityType.Abonnement);
            // The test is on the mapped criteria, not on the argument, so whenever the mapper
            // returns null the unfiltered GetAll path is taken.
            if (mappedCritere == null)
            {
                gesAbonnementRepository.GetAll(mappedOrders, pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }
            else
            {
                gesAbonnementRepository.GetByCriteria(mappedCritere, mappedOrders,pageNumber, rowsPerPage).ForEach(o => data.Add(Map(o)));
            }
            return data;
        }

        /// <summary>
        /// Reuses the list query with a single Id equality criteria; returns null when no
        /// subscription has that id.
        /// </summary>
        internal Abonnement GetAbonnementById(int idAbonnement)
        {
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equals, idAbonnement);
            return GetAbonnementList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Runs before an insert. A null subscription throws ArgumentNullException. A null Intitule
        /// is replaced with an empty string on the caller's object. Enum values are checked before
        /// the tiers-type rule. For example, AbonnementTypeTiers Interne with any AbonnementType
        /// other than Modele throws ArgumentException. Interne subscriptions then go to
        /// CheckInsertAbonnementInterne and all others to CheckInsertAbonnement.
        /// </summary>
        internal void CheckInsert(Abonnement abonnement)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            if (abonnement.Intitule == null)
            {
                abonnement.Intitule = string.Empty;
            }

            CheckEnumsValueValidity(abonnement);

            if (abonnement.AbonnementType != AbonnementType.Modele && abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new ArgumentException(
                    string.Format("Un abonnement avec la propriété {0} = {1} doit être un abonnement modèle [{2} = {3}] !", "AbonnementTypeTiers", AbonnementTypeTiers.Interne, "AbonnementType", AbonnementType.Modele));
            }
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                CheckInsertAbonnementInterne(abonnement);
            }
            else
            {
                CheckInsertAbonnement(abonnement);
            }
        }

        /// <summary>
        /// The stored row is read by AB_NO first; a missing row throws ArgumentException before any
        /// check or write. CheckAbonnementInUse runs next, then CheckUpdateAbonnement builds the
        /// entity to write from the new values and the stored row.
        /// </summary>
        internal void Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate, Guid? guidUtilisateur = null)
        {
            var repository = GetNewF_ABONNEMENTRepository();
            var fAbonnement =
                repository.GetByWhere("AB_NO = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", abonnement.Id) })
                          .FirstOrDefault();

            if (fAbonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !'", abonnement.Id));
            }

            CheckAbonnementInUse(abonnement.Id);

            var fUpdatedAbonnement = CheckUpdateAbonnement(abonnement, fAbonnement);

            // The id is copied onto the updated entity so the repository update addresses the row
            // that was read.
            fUpdatedAbonnement.AB_No = abonnement.Id;

            // GetUpdatedFields gives the names of changed fields. The join keeps only those also
            // in CreateListFieldsName. The query is deferred and is evaluated by Count() inside
            // the transaction. For example, if only a field outside that list changed, Count() is
            // 0 and the periods are left as they are.
            var propertiesUpdated = fUpdatedAbonnement.GetUpdatedFields();
            var fieldsAffectingPeriods = CreateListFieldsName();

            var fieldsDateAndPrixAffectingPeriods = from u in propertiesUpdated
                                                    join f in fieldsAffectingPeriods on u equals f
                                                    select f;

            // The row update, the period rewrite and the display refresh all run inside a single
            // ExecuteInTransaction call, in that order.
            ExecuteInTransaction(() =>
                                           {
                                               repository.Update(fUpdatedAbonnement);
                                               if (fieldsDateAndPrixAffectingPeriods.Count() > 0)
                                               {
                                                   // All existing periods of the subscription are
                                                   // deleted before the new ones are inserted, so old
                                                   // and recomputed periods never sit side by side.
                                                   var aboPeriodeRepository = GetNewF_ABOPERIODERepository();

                                                   // on supprime les anciennes périodes 
                                                   aboPeriodeRepository.GetByWhere("AB_NO = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", abonnement.Id) })
                                                       .ForEach(p => aboPeriodeRepository.Delete(p));

                                                   // on créee les nouvelles périodes.
                                                   CreateAboPeriodeCollection(abonnement, guidUtilisateur).ToList()
                                                       .ForEach(p => aboPeriodeRepository.Insert(p));
                                               }

                                               // The refresh runs on every header update, whether
                                               // or not the periods were rebuilt.
                                               Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(abonnement, OperationType.MiseAJour);
                                           });
        }      
                                     
        /// <summary>
        /// All checks run before the transaction: every line has an Id, no Id appears twice, each
        /// referenced subscription exists, quantities (see below) and none of the subscriptions is
        /// in use. Only then are the lines written, one by one, in one transaction.
        /// </summary>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            CheckAllUpdatedLinesHaveId(lignes);
            CheckOnlyOneUpdatedLineByIdLine(lignes);

            // Distinct means a subscription that owns several of the lines is checked only once.
            var abonnementIds = lignes.Select(o => o.IdAbonnement).Distinct();
            CheckAbonnementExists(abonnementIds);

            // The quantity check runs only when paramUpdate is given and does not ask to delete
            // zero-quantity lines. A null paramUpdate skips it, so zero-quantity article lines go
            // on to be deleted.
            if (paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                CheckQuantiteLignesAbonnement(lignes);
            }
            
            CheckAbonnementCollectionNotInUse(abonnementIds);

            // The tracking state is read once, before the transaction, and the same helper and
            // flag are passed to every article line update.
            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();
            ExecuteInTransaction(() =>
                                           {
                                               // The repository is created from Context inside the
                                               // transaction, so every line is read and written
                                               // through that context.
                                               var aboLignerepository = new F_ABOLIGNERepository(Context);
                                               foreach (var ligne in lignes)
                                               {
                                                   // A line missing from the database throws inside the
                                                   // transaction, which stops processing of the lines
                                                   // after it.
                                                   var fAboLigne = GetFAboLigne(ligne.Id, aboLignerepository);
                                                   if (fAboLigne == null)
                                                   {
                                                       throw new Exception(string.Format("La ligne d'abonnement '{0}' n'exite pas !", ligne.Id));
                                                   }

                                                   // The stored row is mapped back to a line object
                                                   // only so its runtime type can be compared: a line
                                                   // cannot be turned from one kind into another, such
                                                   // as an article line into a non-article line.
                                                   var mappedLigneFromFAboLigne = Map(fAboLigne);

                                                   if (ligne.GetType() != mappedLigneFromFAboLigne.GetType())
                                                   {
                                                       throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");
                                                   }

                                                   // The as cast gives null for non-article lines.
                                                   // Those get a plain repository update. Article lines
                                                   // are first checked against their stored values,
                                                   // then written by UpdateAbonnementLigneArticle,
                                                   // which also receives the original row and the
                                                   // tracking state.
                                                   var ligneArticle = ligne as AbonnementLigneArticle;

                                                   if (ligneArticle != null)
                                                   {
                                                       var mappedLigneArticleFromFAboLigneArticle = mappedLigneFromFAboLigne as AbonnementLigneArticle;
                                                       CheckUpdatedValuesLigneArticle(ligneArticle, mappedLigneArticleFromFAboLigneArticle);
                                                   }

                                                   var fUpdatedAboLigne = CheckUpdateLigne(ligne, fAboLigne);
                                                   if (ligneArticle == null)
                                                   {
                                                       aboLignerepository.Update(fUpdatedAboLigne);
                                                   }
                                                   else
                                                   {
                                                       UpdateAbonnementLigneArticle(ligneArticle, fUpdatedAboLigne, fAboLigne, aboLignerepository, trackingHelper, isTrackingOn, guidUtilisateur);
                                                   }
                                                   // The refresh is per line, so a subscription with
                                                   // three updated lines is refreshed three times.
                                                   Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(ligne.IdAbonnement, OperationType.MiseAJour);
                                               }
                                           });
        }

        /// <summary>
        /// Looks up one line by AL_No. It throws when no repository is given and returns null when
        /// no row matches, leaving the caller to turn null into an error.
        /// </summary>
        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null)
            {
                throw new ArgumentNullException("aboLignerepository");
            }
            return aboLignerepository.GetByWhere("AL_No = @AlNo", new List<SqlParameter>() { new SqlParameter("@AlNo", idLigneAbonnement) }).FirstOrDefault();
        }
    }
}
