// Stands in for the factories and collections of Sage's Objets Métiers: Create() makes a new object of the factory's
// kind, Read*/Exist*/QueryPredicate/List select rows of its table (within the object that owns the factory, e.g. the
// lines of one document); parameter lists (IBP*) are the rows of the P_* tables.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class OMFactory : OMProxy
    {
        private static readonly Dictionary<string, Type> Items = new Dictionary<string, Type>
        {
            { "FactoryBanque", typeof(IBOBanque) }, { "FactoryEcriture", typeof(IBOEcriture3) }, { "FactoryEcritureIn", typeof(IBOEcriture3) },
            { "FactoryEcritureA", typeof(IBOEcritureA3) }, { "FactoryCollaborateur", typeof(IBOCollaborateur) }, { "FactoryVendeurs", typeof(IBOCollaborateur) },
            { "FactoryCompteA", typeof(IBOCompteA3) }, { "FactoryCompteG", typeof(IBOCompteG3) }, { "FactoryJournal", typeof(IBOJournal3) },
            { "FactoryTaxe", typeof(IBOTaxe3) }, { "FactoryModeleReglement", typeof(IBOModeleReglement) },
            { "FactoryTiers", typeof(IBOTiers3) }, { "FactoryClient", typeof(IBOClient3) }, { "FactoryProspect", typeof(IBOClient3) },
            { "FactoryFournisseur", typeof(IBOFournisseur3) }, { "FactoryTiersAutre", typeof(IBOTiersPart3) }, { "FactoryTiersSalarie", typeof(IBOTiersPart3) },
            { "FactoryClientLivraison", typeof(IBOClientLivraison3) }, { "FactoryTiersContact", typeof(IBOTiersContact3) },
            { "FactoryDocumentVente", typeof(IBODocumentVente3) }, { "FactoryDocumentAchat", typeof(IBODocumentAchat3) },
            { "FactoryDocumentStock", typeof(IBODocumentStock3) }, { "FactoryDocumentInterne", typeof(IBODocumentInterne3) },
            { "FactoryDocumentLigne", typeof(IBODocumentLigne3) },
            { "FactoryArticle", typeof(IBOArticle3) }, { "FactoryArticleDepot", typeof(IBOArticleDepot3) }, { "FactoryArticleDepotLot", typeof(IBOArticleDepotLot) },
            { "FactoryArticleNomenclature", typeof(IBOArticleNomenclature3) }, { "FactoryArticleGammeEnum1", typeof(IBOArticleGammeEnum3) },
            { "FactoryArticleGammeEnum2", typeof(IBOArticleGammeEnum3) }, { "FactoryArticleTarifFournisseur", typeof(IBOArticleTarifFournisseur3) },
            { "FactoryDepot", typeof(IBODepot3) }, { "FactoryDepotEmplacement", typeof(IBODepotEmplacement) },
            { "FactoryDevise", typeof(IBPDevise2) }, { "FactoryCodeRisque", typeof(IBPCodeRisque) }, { "FactoryAnalyse", typeof(IBPAnalyse) },
            { "FactoryAnalytique", typeof(IBPAnalytique3) }, { "FactoryReglement", typeof(IBPReglement3) }, { "FactoryServiceContact", typeof(IBPServiceContact) },
            { "FactoryTypeContacts", typeof(IBPContact) }, { "FactoryDossierParam", typeof(IBPDossierParamCial) },
            { "FactorySoucheVente", typeof(IBPSoucheVente) }, { "FactorySoucheAchat", typeof(IBPSoucheAchat) }, { "FactoryExpedition", typeof(IBPExpedition3) },
            { "FactoryCategorieComptaVente", typeof(IBICategorieCompta) }, { "FactoryCategorieComptaAchat", typeof(IBICategorieCompta) },
            { "FactoryConditionLivraison", typeof(IBPConditionLivraison) }, { "FactoryCategorieTarif", typeof(IBPCategorieTarif) },
            { "FactoryPeriodicite", typeof(IBPPeriodicite) }, { "FactoryParamDocInterne", typeof(IBPParamDocInterne) },
        };

        private static readonly Dictionary<string, short> TiersTypes = new Dictionary<string, short>
        {
            { "FactoryClient", 0 }, { "FactoryProspect", 0 }, { "FactoryFournisseur", 1 }, { "FactoryTiersSalarie", 2 }, { "FactoryTiersAutre", 3 },
        };

        private readonly string _name;
        private readonly OMProxy _parent;
        private readonly Type _item;
        private readonly OMEntity _entity;

        internal OMFactory(Type iface, OMSession session, string name, OMProxy parent) : base(iface, session)
        {
            _name = name;
            _parent = parent;
            _item = Items.TryGetValue(name, out var item) ? item : typeof(IBIPersistObject);
            if (name == "FactoryDocumentLigne" && parent is OMObject doc)
            {
                _item = OMEntity.LigneTypeOfDomaine(OMEntity.DomaineOfType(Convert.ToInt32(doc.Get("DO_Type", typeof(int)))));
            }

            _entity = OMEntity.For(_item);
        }

        private static KeyValuePair<string, object> Pair(string column, object value) => new KeyValuePair<string, object>(column, value);

        private OMObject ParentObject => _parent as OMObject;

        /// <summary>The rows that belong to the factory's owner.</summary>
        private List<KeyValuePair<string, object>> Scope()
        {
            var filter = new List<KeyValuePair<string, object>>();
            var owner = ParentObject;
            if (TiersTypes.TryGetValue(_name, out short tiersType))
            {
                filter.Add(Pair("CT_Type", tiersType));
            }

            if (owner == null || owner.Entity == null)
            {
                return filter;
            }

            switch (owner.Entity.Table)
            {
                case "F_DOCENTETE":
                    filter.Add(Pair("DO_Type", owner.Get("DO_Type", typeof(short))));
                    filter.Add(Pair("DO_Piece", owner.Get("DO_Piece", typeof(string))));
                    break;
                case "F_COMPTET":
                    filter.Add(Pair("CT_Num", owner.Get("CT_Num", typeof(string))));
                    break;
                case "F_ECRITUREC":
                    filter.Add(Pair("EC_No", owner.Get("EC_No", typeof(int))));
                    break;
                case "F_ARTICLE":
                    filter.Add(Pair("AR_Ref", owner.Get("AR_Ref", typeof(string))));
                    if (_name == "FactoryArticleGammeEnum1" || _name == "FactoryArticleGammeEnum2")
                    {
                        filter.Add(Pair("AG_Type", (short)(_name == "FactoryArticleGammeEnum1" ? 0 : 1)));
                    }

                    break;
                case "F_ARTSTOCK":
                    filter.Add(Pair("AR_Ref", owner.Get("AR_Ref", typeof(string))));
                    filter.Add(Pair("DE_No", owner.Get("DE_No", typeof(int))));
                    break;
                case "F_DEPOT":
                    filter.Add(Pair("DE_No", owner.Get("DE_No", typeof(int))));
                    break;
            }

            return filter;
        }

        private List<object> Rows(List<KeyValuePair<string, object>> filter)
        {
            if (_entity == null || _name == "FactoryVendeurs")
            {
                return new List<object>();
            }

            if (_entity.IsParameter)
            {
                return Parameters(Session, _entity, _item, _name).Select(p => p.Proxy).ToList();
            }

            var owner = ParentObject;
            if (owner != null && owner.Entity?.Table == "F_DOCENTETE" && !owner.IsPersisted)
            {
                return owner.Pending.Select(p => p.Proxy).ToList();
            }

            return Session.Select(_entity.Table, filter).Select(row =>
            {
                var item = OMObject.FromRow(Session, _entity, row);
                if (item.Parent == null && owner != null)
                {
                    item.Parent = owner;
                }

                return item.Proxy;
            }).ToList();
        }

        /// <summary>The items of a parameter list, numbered from 1 as Sage numbers them.</summary>
        internal static List<OMObject> Parameters(OMSession session, OMEntity entity, Type type, string name = null)
        {
            var result = new List<OMObject>();
            var rows = session.Select(entity.Table, null);
            if (entity.Table == "P_CATCOMPTA")
            {
                string stem = name == "FactoryCategorieComptaAchat" ? "CA_ComptaAch" : "CA_ComptaVen";
                var row = rows.FirstOrDefault();
                for (int i = 1; row != null && row.TryGetValue(stem + i.ToString("00"), out var intitule); i++)
                {
                    if (intitule is string s && s.Length > 0)
                    {
                        var item = new OMObject(type, session, entity) { Index = i };
                        item.Values["Intitule"] = s;
                        result.Add(item);
                    }
                }

                return result;
            }

            for (int i = 0; i < rows.Count; i++)
            {
                result.Add(OMObject.FromRow(session, entity, rows[i], i + 1));
            }

            return result;
        }

        private List<KeyValuePair<string, object>> KeyFilter(string method, object[] args)
        {
            var filter = Scope();
            string what = method.Substring(method.StartsWith("Exist", StringComparison.Ordinal) ? 5 : 4);
            switch (what)
            {
                case "Numero":
                    if (args.Length == 2 && Of(args[0]) is OMObject plan)
                    {
                        filter.Add(Pair("N_Analytique", (short)plan.Index));
                    }

                    filter.Add(Pair(_entity.Numero ?? _entity.RefKey, args[args.Length - 1]));
                    break;
                case "Piece":
                    filter.Add(Pair("DO_Type", Convert.ToInt16(args[0])));
                    filter.Add(Pair("DO_Piece", args[1]));
                    break;
                case "Depot":
                    filter.Add(Pair("DE_No", ((OMObject)Of(args[0])).Get("DE_No", typeof(int))));
                    break;
                case "Reference":
                    filter.Add(Pair("AR_Ref", args[0]));
                    break;
                case "NomPrenom":
                    filter.Add(Pair(_entity.Prefix + "_Nom", args[0]));
                    filter.Add(Pair(_entity.Prefix + "_Prenom", args[1]));
                    break;
                default:
                    filter.Add(Pair(_entity.Prefix + "_" + what, args[0]));
                    break;
            }

            return filter;
        }

        protected override object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "Create":
                    return New(_item).Proxy;
                case "CreateFacture":
                    var facture = New(_item);
                    facture.Set("DO_Type", (short)(typeof(IBODocumentAchat3).IsAssignableFrom(_item) ? 16 : 6));
                    facture.Set("DO_Provenance", args[0]);
                    return facture.Proxy;
                case "get_List":
                case "get_ListForward":
                    return new OMCollection(typeof(IBICollection), Session, Rows(Scope())).Proxy;
                case "QueryPredicate":
                    var filter = Scope();
                    foreach (var pair in OMCollection.Conditions(args[0]))
                    {
                        string column = _entity?.Column(Session, pair.Key);
                        if (column != null)
                        {
                            filter.Add(Pair(column, Of(pair.Value) is OMObject o ? o.Key : pair.Value));
                        }
                    }

                    return new OMCollection(typeof(IBICollection), Session, Rows(filter)).Proxy;
                case "QueryNonEpuiseNoSerie":
                    var lots = Scope();
                    lots.Add(Pair("LS_NoSerie", args[0]));
                    return new OMCollection(typeof(IBICollection), Session,
                        Rows(lots).Where(l => (double)((OMObject)Of(l)).Get("LS_QteRestant", typeof(double)) > 0).ToList()).Proxy;
                case "AddVendeur":
                case "RemoveVendeur":
                    return null;
            }

            if (name.StartsWith("Exist", StringComparison.Ordinal))
            {
                return Session.Select(_entity.Table, KeyFilter(name, args), null).Count > 0;
            }

            if (name.StartsWith("Read", StringComparison.Ordinal))
            {
                if (_entity.IsParameter)
                {
                    var found = Parameters(Session, _entity, _item, _name).FirstOrDefault(p => string.Equals(p.Get(name.Substring(4) == "Intitule" ? _entity.Prefix + "_Intitule" : name.Substring(4), typeof(string)) as string, args[0] as string, StringComparison.OrdinalIgnoreCase));
                    return found?.Proxy ?? throw new InvalidOperationException("Enregistrement inexistant : " + args[0]);
                }

                var row = Session.Select(_entity.Table, KeyFilter(name, args)).FirstOrDefault();
                if (row == null)
                {
                    throw new InvalidOperationException("Enregistrement inexistant : " + string.Join(" ", args.Select(a => Of(a) == null ? Convert.ToString(a) : a.ToString())));
                }

                var item = OMObject.FromRow(Session, _entity, row);
                return item.Proxy;
            }

            throw new NotSupportedException(Interface.Name + "." + name);
        }

        private OMObject New(Type type)
        {
            var item = new OMObject(type, Session, _entity) { Parent = _parent };
            if (TiersTypes.TryGetValue(_name, out short tiersType))
            {
                item.Set("CT_Type", tiersType);
            }

            return item;
        }
    }

    /// <summary>IBICollection and the other Sage collections (values, predicates, errors, user lots).</summary>
    internal sealed class OMCollection : OMProxy
    {
        internal readonly List<object> Items;
        private readonly Dictionary<string, object> _named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal OMCollection(Type iface, OMSession session, List<object> items = null) : base(iface, session)
        {
            Items = items ?? new List<object>();
        }

        protected override object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "get_Count":
                    return Items.Count;
                case "get_Item":
                    if (args[0] is string key)
                    {
                        return _named.TryGetValue(key, out var value) ? value : null;
                    }

                    int index = Convert.ToInt32(args[0]);
                    return index >= 1 && index <= Items.Count ? Items[index - 1] : null;
                case "set_Item":
                    _named[Convert.ToString(args[0])] = args[1];
                    return null;
                case "GetEnumerator":
                    return (Interface == typeof(IBIValues) ? _named.Values.ToList() : Items).GetEnumerator();
                case "Add":
                    Items.Add(args[0]);
                    return null;
                case "AddNew":
                    object item = args.Length == 1
                        ? Predicate(Session, (ePredicateType)args[0])
                        : new OMObject(typeof(IUserLot), Session).Proxy;
                    Items.Add(item);
                    return item;
            }

            throw new NotSupportedException(Interface.Name + "." + name);
        }

        internal static object Predicate(OMSession session, ePredicateType type) =>
            new OMObject(type == ePredicateType.PredicateTypeCompound ? typeof(IPredicateCompound) : typeof(IPredicateComparison), session).Proxy;

        /// <summary>The equalities a predicate stands for (a compound is all of its parts).</summary>
        internal static IEnumerable<KeyValuePair<string, object>> Conditions(object predicate)
        {
            if (predicate is IPredicateCompound compound)
            {
                foreach (var part in compound.Predicates)
                {
                    foreach (var pair in Conditions(part))
                    {
                        yield return pair;
                    }
                }
            }
            else if (predicate is IPredicateComparison comparison)
            {
                var values = (OMCollection)Of(comparison.Values);
                yield return new KeyValuePair<string, object>(comparison.Key, values.Items.FirstOrDefault());
            }
        }
    }
}
