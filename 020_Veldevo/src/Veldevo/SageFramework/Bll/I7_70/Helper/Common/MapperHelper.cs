/*
 * Translates query filters and sort orders written with the framework's model property names into
 * the field names Sage expects. MapCritereParam walks a Criteria tree recursively, and
 * MapOrderParam rewrites a sort list. Both get a name map for the EntityType from
 * GetMapProperties, which builds the map on the first request, caches it in propertiesDictionary
 * under padlock, and returns the cached map after that. Each map entry pairs a Sage field name
 * with an optional function that converts filter values. Names a map does not contain pass through
 * unchanged, and some maps also receive entries from Manager.InfoLibreManager when they are built.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        /// <summary>
        /// In this code it is used only while a map is being built, to read the InfoLibreManager
        /// lists for CompteAnalytique and CompteGeneral.
        /// </summary>
        private readonly ISageManager Manager;
        /// <summary>
        /// Guards propertiesDictionary. GetMapProperties does its lookup, build and Add inside one
        /// lock, so two threads cannot both build the same type. Without it, the second
        /// Dictionary.Add would throw ArgumentException.
        /// </summary>
        private readonly object padlock = new object();
        /// <summary>
        /// The cache key is the EntityType. Each inner map goes from a model property name to a
        /// PropertyNameMapping, which holds the Sage PropertyName and an optional MappingFunction.
        /// Nothing is ever removed, so a map lives as long as this instance. Lookups use the
        /// default comparer and are case-sensitive, so "intitule" does not match the "Intitule"
        /// key.
        /// </summary>
        private Dictionary<EntityType, Dictionary<string, PropertyNameMapping>> propertiesDictionary = new Dictionary<EntityType, Dictionary<string, PropertyNameMapping>>();

        /// <summary>
        /// Only stores the manager. No map is built until the first call to GetMapProperties.
        /// </summary>
        internal MapperHelper(ISageManager manager)
        {
            Manager = manager;
        }

        /// <summary>
        /// Sage field names used by several maps for the Createur and DateModification properties.
        /// </summary>
        private const string cbCreateur = "cbCreateur";
        private const string cbModification = "cbModification";

        /// <summary>
        /// Transforme un Criteria en un Criteria transformant les noms des champs tel que Sage l'attend.
        /// </summary>
        public Criteria MapCritereParam(Criteria criteria, EntityType type)
        {
            // Builds new Criteria objects and does not assign anything on the input tree. A null
            // result means "no filter", and a parent CriteriaLogical drops it. Any Criteria
            // subtype other than the three handled here also ends up as null.
            if (criteria == null)
                return null;

            // The field is renamed, and the value goes through MappingFunction when there is one.
            // Operator and CaseSensitive are copied as they are. Example: on AdresseLivraison,
            // FieldName "Intitule" becomes "LI_Intitule", while an unknown name "Foo" stays "Foo"
            // with its value unchanged.
            if (criteria is CriteriaComparison)
            {
                var mapProperties = GetMapProperties(type);
                var critereComparison = (CriteriaComparison)criteria;
                var propertyNameMapping = GetCriteriaFieldName(critereComparison.FieldName, mapProperties);

                return new CriteriaComparison(propertyNameMapping.PropertyName, critereComparison.Operator, propertyNameMapping.MappingFunction != null ? propertyNameMapping.MappingFunction.Invoke(critereComparison.Value) : critereComparison.Value, critereComparison.CaseSensitive);
            }
            else if (criteria is CriteriaIn)
            {
                var mapProperties = GetMapProperties(type);
                var critereComparison = (CriteriaIn)criteria;

                // An empty NOT IN list yields no filter at all; an empty IN list is kept, so it
                // matches nothing. A null list does not stop here, because the null-conditional
                // gives null, not false, and it then reaches the chunking call.
                if (critereComparison.Values?.Any() == false && !critereComparison.IsIn)
                    return null;

                // The field is resolved once and reused for every batch, so all batches share the
                // same Sage name and the same value function.
                var propertyNameMapping = GetCriteriaFieldName(critereComparison.FieldName, mapProperties);
                // The values are grouped by the Chunck extension with a size of 200.
                var chunkedCollection = critereComparison.Values.Chunck(200);
                var fieldName = propertyNameMapping.PropertyName;

                // With at most one group, a single CriteriaIn is built over the whole original
                // Values. The "<= 1" test also covers a Chunck result with no group at all.
                if (chunkedCollection.Count() <= 1)
                    return new CriteriaIn(fieldName, critereComparison.IsIn, ApplyPropertyNameMappingFuncOnCollection(propertyNameMapping.MappingFunction, critereComparison.Values), critereComparison.CaseSensitive);

                var criteriaList = new List<Criteria>();

                // Each group becomes its own CriteriaIn. Example: if Chunck yields three groups
                // for an IN request, the result is Or(In1, In2, In3).
                foreach (var collection in chunkedCollection)
                {
                    var criteriaIn = new CriteriaIn(fieldName, critereComparison.IsIn, ApplyPropertyNameMappingFuncOnCollection(propertyNameMapping.MappingFunction, collection), critereComparison.CaseSensitive);

                    criteriaList.Add(criteriaIn);
                }

                // Each batch keeps the IsIn flag as it was given. For a NOT IN request the batches
                // are joined by AND, so a row is kept only when it is in none of them.
                return new CriteriaLogical(critereComparison.IsIn ? LogicalOperator.Or : LogicalOperator.And, criteriaList);
            }
            else if (criteria is CriteriaLogical)
            {
                var criteriaLogical = (CriteriaLogical)criteria;

                // A null operand collection is an error. An empty collection is allowed and leads
                // to a null result, because criteriaList stays empty.
                if (criteriaLogical.OperandCollection == null)
                    throw new ArgumentException("La propriété 'OperandCollection' est requise sur un Criteria de type CriteriaLogical !");

                var criteriaList = new List<Criteria>();

                foreach (var subCriteria in criteriaLogical.OperandCollection)
                {
                    // Children are mapped with the same EntityType, so nested fields use the same
                    // name map.
                    var criteriaMapped = MapCritereParam(subCriteria, type);

                    if (criteriaMapped != null)
                        criteriaList.Add(criteriaMapped);
                }

                // Example: And(Intitule = "x", NOT IN with an empty list) keeps only the mapped
                // comparison, still wrapped in a CriteriaLogical with one operand. If every child
                // maps to null, this node returns null as well, and its parent drops it, so the
                // removal spreads upward.
                if (criteriaList.Count > 0)
                    return new CriteriaLogical(criteriaLogical.Operator, criteriaList);
                else
                    return null;
            }
            
            // Reached by any Criteria subtype not handled above. Such a criterion is discarded
            // rather than passed through.
            return null;
        }

        /// <summary>
        /// With no function, the same collection instance is returned as it is. Otherwise a new
        /// list is built, with each item converted in its original order, so the count is
        /// preserved.
        /// </summary>
        private static IEnumerable<object> ApplyPropertyNameMappingFuncOnCollection(Func<object, object> func, IEnumerable<object> collection)
        {
            if(func == null)
                return collection;

            var list = new List<object>();

            foreach (var item in collection)
                list.Add(func.Invoke(item));

            return list;
        }

        private PropertyNameMapping GetCriteriaFieldName(string fieldName, Dictionary<string, PropertyNameMapping> mapProperties)
        {
            // An unknown name falls back to a mapping with the same name and no function, so a
            // filter on an unmapped field reaches Sage as it was written. A null fieldName makes
            // TryGetValue throw ArgumentNullException.
            if (!mapProperties.TryGetValue(fieldName, out var propertyName))
                propertyName = new PropertyNameMapping(fieldName, null);

            return propertyName;
        }

        /// <summary>
        /// Transforme une liste d'Order en une liste d'Order transformant les noms des champs tel que Sage l'attend.
        /// </summary>
        public List<Order> MapOrderParam(List<Order> orders, EntityType type)
        {
            // A null list gives null, but an empty list gives an empty list.
            if (orders == null)
                return null;

            var mapProperties = GetMapProperties(type);
            var ordersList = new List<Order>();

            orders.ForEach(o =>
            {
                // Null orders and orders with a blank FieldName are dropped without notice, so the
                // result can be shorter than the input.
                if (o != null && !string.IsNullOrWhiteSpace(o.FieldName))
                {
                    // An unmapped order is kept as the same instance. A mapped one is replaced by
                    // a new Order with its OrderType copied. MappingFunction is not used, because
                    // an order carries no value.
                    Order order = o;

                    if (mapProperties.TryGetValue(o.FieldName, out var propertyName))
                        order = new Order(propertyName.PropertyName, o.OrderType);

                    ordersList.Add(order);
                }
            });

            return ordersList;
        }

        /// <summary>
        /// Récupère la map de propriété à partir du Dictionnaire, si elle n'est pas présente on la retourne a partir des méthodes correspondantes.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapProperties(EntityType type)
        {
            // The lock covers the whole check-build-add sequence. It is released on every exit,
            // including when an exception is thrown.
            lock (padlock)
            {
                try
                {
                    // On a cache hit, the stored map is returned directly, and no builder or
                    // InfoLibreManager call runs again.
                    if (!propertiesDictionary.TryGetValue(type, out var mapProperties))
                    {
                        switch (type)
                        {
                            case EntityType.AdresseLivraison:
                                mapProperties = GetMapPropertiesAdresseLivraison();
                                break;
                            case EntityType.CompteAnalytique:
                                mapProperties = GetMapPropertiesCompteAnalytique();
                                break;
                            case EntityType.CompteGeneral:
                                mapProperties = GetMapPropertiesCompteGeneral();
                                break;
                            case EntityType.ContactTiers:
                                mapProperties = GetMapPropertiesContactTiers();
                                break;
                            case EntityType.Ecriture:
                                mapProperties = GetMapPropertiesEcriture();
                                break;
                            case EntityType.Journal:
                                mapProperties = GetMapPropertiesJournal();
                                break;
                            case EntityType.ReglementTiers:
                                mapProperties = GetMapReglementTiers();
                                break;
                            case EntityType.Taxe:
                                mapProperties = GetMapPropertiesTaxe();
                                break;
                            case EntityType.Tiers:
                                mapProperties = GetMapPropertiesTiers();
                                break;
                            case EntityType.Famille:
                                mapProperties = GetMapPropertiesFamille();
                                break;
                            case EntityType.Article:
                                mapProperties = GetMapPropertiesArticle();
                                break;
                            case EntityType.ArticleFournisseur:
                                mapProperties = GetMapPropertiesArticleFournisseur();
                                break;
                            case EntityType.Depot:
                                mapProperties = GetMapPropertiesDepot();
                                break;
                            case EntityType.Stock:
                                mapProperties = GetMapPropertiesStock();
                                break;
                            case EntityType.StockGamme:
                                mapProperties = GetMapPropertiesStockGamme();
                                break;
                            case EntityType.Emplacement:
                                mapProperties = GetMapPropertiesEmplacement();
                                break;
                            case EntityType.TarifArticle:
                                mapProperties = GetMapPropertiesTarifArticle();
                                break;
                            case EntityType.TarifClient:
                                mapProperties = GetMapPropertiesTarifClient();
                                break;
                            case EntityType.Document:
                                mapProperties = GetMapPropertiesDocument();
                                break;
                            case EntityType.LigneDocument:
                                mapProperties = GetMapPropertiesLigneDocument();
                                break;
                            case EntityType.NomenclatureArticle:
                                mapProperties = GetMapPropertiesNomenclatureArticle();
                                break;
                            case EntityType.Collaborateur:
                                mapProperties = GetMapPropertiesCollaborateur();
                                break;
                            case EntityType.TarifFournisseur:
                                mapProperties = GetMapPropertiesTarifFournisseur();
                                break;
                            case EntityType.LotSerie:
                                mapProperties = GetMapPropertiesLotSerie();
                                break;
                            case EntityType.Remise:
                                mapProperties = GetMapPropertiesRemise();
                                break;
                            case EntityType.Banque:
                                mapProperties = GetMapPropertiesBanque();
                                break;
                            case EntityType.CompteBancaire:
                                mapProperties = GetMapPropertiesCompteBancaire();
                                break;
                            case EntityType.FichierLieArticle:
                                mapProperties = GetMapPropertiesFichierLieArticle();
                                break;
                            case EntityType.FichierLieDocument:
                                mapProperties = GetMapPropertiesFichierLieDocument();
                                break;
                            case EntityType.ContactBanque:
                                mapProperties = GetMapPropertiesContactBanque();
                                break;
                            case EntityType.CombinaisonGamme:
                                mapProperties = GetMapPropertiesCombinaisonGamme();
                                break;
                            case EntityType.BanqueTiers:
                                mapProperties = GetMapPropertiesBanqueTiers();
                                break;
                            case EntityType.RemiseFamilleClient:
                                mapProperties = GetMapPropertiesRemiseFamilleClient();
                                break;
                            case EntityType.Abonnement:
                                mapProperties = GetMapPropertiesAbonnement();
                                break;
                            case EntityType.AbonnementEntete:
                                mapProperties = GetMapPropertiesAbonnementEntete();
                                break;
                            case EntityType.AbonnementLigne:
                                mapProperties = GetMapPropertiesAbonnementLigne();
                                break;
                            case EntityType.AbonnementPeriode:
                                mapProperties = GetMapPropertiesAbonnementPeriode();
                                break;
                            case EntityType.EnumereConditionnement:
                                mapProperties = GetMapPropertiesEnumereConditionnement();
                                break;
                            case EntityType.ConditionnementArticle:
                                mapProperties = GetMapPropertiesConditionnementArticle();
                                break;
                            case EntityType.Calendrier:
                                mapProperties = GetMapPropertiesCalendrier();
                                break;
                            // An EntityType without a builder gets an empty map, which is cached
                            // too. Every name for that type then passes through unchanged.
                            default:
                                mapProperties = new Dictionary<string, PropertyNameMapping>();
                                break;
                        }
                        // The map is added only after its builder returns. If a builder throws,
                        // nothing is cached, and the next call for that type tries to build it
                        // again.
                        propertiesDictionary.Add(type, mapProperties);
                    }

                    return mapProperties;
                }
                catch (Exception)
                {
                    // Rethrows the same exception without changing it.
                    throw;
                }
            }
        }

        /// <summary>
        /// Récupère la map de proptiété de AdresseLivraison pour ReferenceMode. NOTE : Lors du développement de certaines méthodes il n'y avait pas besoin de mapper de propriétés et actuellement il manque encore
        /// certaines définitions des nom des propriétés. Si besoin il suffit d'ajouter les clé/valeur manquante faisant reference à un champ de AdresseLivraison.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesAdresseLivraison()
        {
            // Each Add throws ArgumentException if a key is already present. That exception
            // escapes GetMapProperties, and no map is cached for the type.
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            // Keys come from GetPropertyName applied to a lambda that selects the AdresseLivraison
            // property. Values are built by CreatePropertyNameMapping from the Sage field name.
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Id), CreatePropertyNameMapping("LI_No"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.NumeroTiers), CreatePropertyNameMapping("CT_Num"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.IdConditionLivraison), CreatePropertyNameMapping("N_Condition"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.IdModeExpedition), CreatePropertyNameMapping("N_Expedition"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Intitule), CreatePropertyNameMapping("LI_Intitule"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Contact), CreatePropertyNameMapping("LI_Contact"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Adresse), CreatePropertyNameMapping("LI_Adresse"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Complement), CreatePropertyNameMapping("LI_Complement"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.CodePostal), CreatePropertyNameMapping("LI_CodePostal"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Ville), CreatePropertyNameMapping("LI_Ville"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Region), CreatePropertyNameMapping("LI_CodeRegion"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Pays), CreatePropertyNameMapping("LI_Pays"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Telephone), CreatePropertyNameMapping("LI_Telephone"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Fax), CreatePropertyNameMapping("LI_Telecopie"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Email), CreatePropertyNameMapping("LI_Email"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.EstPrincipale), CreatePropertyNameMapping("LI_Principal"));
            // Createur and DateModification use the shared constants, like the other maps that
            // include these properties.
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.Commentaire), CreatePropertyNameMapping("LI_Commentaire"));
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.DelaiTransport), CreatePropertyNameMapping("LI_DelaiTransport"));
            // CbMarq maps to "cbMarq" as a literal rather than through a constant.
            mapProperties.Add(GetPropertyName<AdresseLivraison>(o => o.CbMarq), CreatePropertyNameMapping("cbMarq"));

            return mapProperties;
        }

        /// <summary>
        /// Récupère la map de proptiété de CompteAnalytique. NOTE : Lors du développement de certaines méthodes il n'y avait pas besoin de mapper de propriétés et actuellement il manque encore
        /// certaines définitions des nom des propriétés. Si besoin il suffit d'ajouter les clé/valeur manquante faisant reference à un champ de CompteAnalytique.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesCompteAnalytique()
        {
            // The fixed entries are added first, and the entries from InfoLibreManager come after
            // them in the same dictionary.
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.IdPlanAnalytique), CreatePropertyNameMapping("N_Analytique"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.Section), CreatePropertyNameMapping("CA_Num"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.Intitule), CreatePropertyNameMapping("CA_Intitule"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.TypeCompte), CreatePropertyNameMapping("CA_Type"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.EstEnSommeil), CreatePropertyNameMapping("CA_Sommeil"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.Abrege), CreatePropertyNameMapping("CA_Classement"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.GenererReportANouveau), CreatePropertyNameMapping("CA_Report"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.NbLignesSaut), CreatePropertyNameMapping("CA_Saut"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.Raccourci), CreatePropertyNameMapping("CA_Raccourci"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.NiveauAnalyse), CreatePropertyNameMapping("N_Analyse"));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<CompteAnalytique>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            // ToList reads the InfoLibreManager sequence once. Because the finished map is cached,
            // this query runs only on the first use of CompteAnalytique for this instance.
            var listeInfoLibre = Manager.InfoLibreManager.GetInfosLibresCompteAnalytique().ToList();

            // Receives the list, the map being filled and the model type. Any duplicate key added
            // here would make the whole build fail, for the reason given at the first Add.
            AddInfoLibreListToMapProperties(listeInfoLibre, mapProperties, typeof(CompteAnalytique));

            return mapProperties;
            
        }

        /// <summary>
        /// Récupère la map de proptiété de CompteGeneral pour ReferenceMode. NOTE : Lors du développement de certaines méthodes il n'y avait pas besoin de mapper de propriétés et actuellement il manque encore
        /// certaines définitions des nom des propriétés. Si besoin il suffit d'ajouter les clé/valeur manquante faisant reference à un champ de CompteGeneral.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesCompteGeneral()
        {
            // Unlike the other maps shown, the keys here are literal strings. They must match
            // exactly, including case, the names callers put in FieldName.
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            mapProperties.Add("NumeroCompte", CreatePropertyNameMapping("CG_Num"));
            mapProperties.Add("Intitule", CreatePropertyNameMapping("CG_Intitule"));
            mapProperties.Add("TypeCompte", CreatePropertyNameMapping("CG_Type"));
            mapProperties.Add("NatureCompte", CreatePropertyNameMapping("N_Nature"));
            mapProperties.Add("ReportCompte", CreatePropertyNameMapping("CG_Report"));
            mapProperties.Add("EstAnalytique", CreatePropertyNameMapping("CG_Analytique"));
            mapProperties.Add("EstEnSommeil", CreatePropertyNameMapping("CG_Sommeil"));
            mapProperties.Add("Createur", CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add("DateModification", CreatePropertyNameMapping(cbModification));
            mapProperties.Add("LettrageEnSaisie", CreatePropertyNameMapping("CG_LettrageSaisie"));
            mapProperties.Add("SaisirCompteTiers", CreatePropertyNameMapping("CG_Tiers"));
            mapProperties.Add("SaisirDateEcheance", CreatePropertyNameMapping("CG_Echeance"));
            mapProperties.Add("SaisirEnDevise", CreatePropertyNameMapping("CG_Devise"));
            mapProperties.Add("SaisirEnQuantite", CreatePropertyNameMapping("CG_Quantite"));

            // Same pattern as CompteAnalytique: the CompteGeneral list is read once when the map
            // is first built, then added to the map with the CompteGeneral type.
            var listeInfoLibre = Manager.InfoLibreManager.GetInfosLibresCompteGeneral().ToList();

            AddInfoLibreListToMapProperties(listeInfoLibre, mapProperties, typeof(CompteGeneral));

            return mapProperties;
        }

        /// <summary>
        /// Récupère la map de proptiété de ContactTiers. NOTE : Lors du développement de certaines méthodes il n'y avait pas besoin de mapper de propriétés et actuellement il manque encore
        /// certaines définitions des nom des propriétés. Si besoin il suffit d'ajouter les clé/valeur manquante faisant reference à un champ de ContactTiers.
        /// </summary>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesContactTiers()
        {
            // This builder has no InfoLibreManager step, so only the properties listed here are
            // renamed. Any other ContactTiers field passes through under its model name.
            Dictionary<string, PropertyNameMapping> mapProperties = new Dictionary<string, PropertyNameMapping>();

            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Id), CreatePropertyNameMapping("CT_No"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.NumeroTiers), CreatePropertyNameMapping("CT_Num"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.IdTypeContact), CreatePropertyNameMapping("N_Contact"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.IdServiceContact), CreatePropertyNameMapping("N_Service"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Civilite), CreatePropertyNameMapping("CT_Civilite"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Nom), CreatePropertyNameMapping("CT_Nom"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Prenom), CreatePropertyNameMapping("CT_Prenom"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Fonction), CreatePropertyNameMapping("CT_Fonction"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Telephone), CreatePropertyNameMapping("CT_Telephone"));
            // The model names Gsm and Fax do not follow their Sage columns literally, mapping to
            // CT_TelPortable and CT_Telecopie. Filters and orders on these properties rely on
            // these entries to reach the right field.
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Gsm), CreatePropertyNameMapping("CT_TelPortable"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Fax), CreatePropertyNameMapping("CT_Telecopie"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Email), CreatePropertyNameMapping("CT_EMail"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Facebook), CreatePropertyNameMapping("CT_Facebook"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Skype), CreatePropertyNameMapping("CT_Skype"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.LinkedIn), CreatePropertyNameMapping("CT_LinkedIn"));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            mapProperties.Add(GetPropertyName<ContactTiers>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return mapProperties;
            
        }
    }
}
