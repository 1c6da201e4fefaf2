// Stands in for the COM objects of Sage's Objets Métiers: one managed proxy (System.Runtime.Remoting RealProxy) answers
// for every business-object interface. Properties live in a bag keyed by column name; Write() inserts or updates the
// row of the object's table, Remove() deletes it, and object-valued properties are read back through their key column.
// A line of a sales or purchase document takes its item's taxes, is valued and moves its depot's stock when written,
// and its document's totals follow its lines.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    internal abstract class OMProxy : RealProxy, IRemotingTypeInfo
    {
        internal readonly Type Interface;
        internal readonly OMSession Session;
        private object _transparent;

        protected OMProxy(Type iface, OMSession session) : base(iface)
        {
            Interface = iface;
            Session = session;
        }

        public string TypeName { get => Interface.FullName; set { } }

        public bool CanCastTo(Type fromType, object o) => fromType.IsAssignableFrom(Interface) || fromType == typeof(System.Collections.IEnumerable) && typeof(System.Collections.IEnumerable).IsAssignableFrom(Interface);

        internal object Proxy => _transparent ?? (_transparent = GetTransparentProxy());

        internal static OMProxy Of(object value) =>
            value != null && RemotingServices.IsTransparentProxy(value) ? RemotingServices.GetRealProxy(value) as OMProxy : null;

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            try
            {
                object result;
                if (method.DeclaringType == typeof(object))
                {
                    switch (method.Name)
                    {
                        case "Equals": result = ReferenceEquals(Proxy, call.Args[0]); break;
                        case "GetHashCode": result = System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); break;
                        case "ToString": result = Interface.Name; break;
                        default: result = Interface; break;
                    }
                }
                else
                {
                    result = Call(method.Name, call.Args, method.ReturnType);
                }

                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        protected abstract object Call(string name, object[] args, Type returnType);

        internal static object Default(Type type)
        {
            if (type == typeof(string))
            {
                return string.Empty;
            }

            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        internal static object To(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                return Default(type);
            }

            if (type == typeof(void) || type == typeof(object) || type.IsInstanceOfType(value))
            {
                return value;
            }

            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ToInt32(value));
            }

            if (type == typeof(bool))
            {
                return value is bool b ? b : Convert.ToInt32(value) != 0;
            }

            if (type == typeof(string))
            {
                return Convert.ToString(value);
            }

            return Convert.ChangeType(value, type);
        }

        /// <summary>A property value as the database stores it.</summary>
        internal static object ToDb(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case Enum e: return Convert.ToInt16(e);
                case bool b: return (short)(b ? 1 : 0);
                // An unset date is written as Sage's empty date (a NULL parameter has no type for the server).
                case DateTime d: return d == default(DateTime) ? new DateTime(1900, 1, 1) : d;
                default: return value;
            }
        }
    }

    /// <summary>A business object, a parameter, or a part of one (address, telecom, discount…).</summary>
    internal class OMObject : OMProxy
    {
        internal readonly OMEntity Entity;
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        internal int CbMarq;
        internal int Index;
        internal OMProxy Parent;
        internal readonly List<OMObject> Pending = new List<OMObject>();

        // a part of another object (Adresse, Telecom, Remise…): its properties are the owner's, under a path
        private readonly OMObject _owner;
        private readonly string _path;

        internal OMObject(Type iface, OMSession session, OMEntity entity = null) : base(iface, session)
        {
            Entity = entity ?? OMEntity.For(iface);
        }

        private OMObject(Type iface, OMObject owner, string path) : base(iface, owner.Session)
        {
            _owner = owner;
            _path = path;
        }

        internal bool IsPersisted => CbMarq != 0;

        internal bool IsDirty(string column) => _dirty.Contains(column);

        internal static OMObject FromRow(OMSession session, OMEntity entity, Dictionary<string, object> row, int index = 0)
        {
            int cbMarq = row.TryGetValue("cbMarq", out var m) && m != null ? Convert.ToInt32(m) : 0;
            var known = entity.IsParameter || cbMarq == 0 ? null : session.Identity(entity.Table, cbMarq);
            if (known != null)
            {
                return known;
            }

            var type = entity.Concrete?.Invoke(row) ?? entity.Interface;
            var result = new OMObject(type, session, entity) { CbMarq = cbMarq, Index = index };
            foreach (var pair in row)
            {
                result.Values[pair.Key] = pair.Value;
            }

            if (!entity.IsParameter && cbMarq != 0)
            {
                session.Remember(entity.Table, cbMarq, result);
            }

            return result;
        }

        /// <summary>The value other rows store to point at this object.</summary>
        internal object Key
        {
            get
            {
                if (Entity == null)
                {
                    return null;
                }

                if (Entity.IsParameter)
                {
                    return (short)Index;
                }

                Values.TryGetValue(Entity.RefKey == "cbMarq" ? "cbMarq" : Entity.RefKey, out var key);
                return Entity.RefKey == "cbMarq" ? CbMarq : key;
            }
        }

        protected override object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "Write":
                case "WriteDefault":
                    Persist();
                    return null;
                case "Remove":
                    Remove();
                    return null;
                case "Read":
                    Reload();
                    return null;
                case "SetDefault":
                case "WriteDefaultRegistreTaxe":
                    return null;
                case "SetDefaultDO_Piece":
                    Set("DO_Piece", NextPiece());
                    return null;
                case "SetDefaultClient":
                case "SetDefaultFournisseur":
                    Set("Tiers", args[0]);
                    return null;
                case "SetDefaultArticle":
                    SetArticle((OMObject)Of(args[0]), (double)args[1]);
                    return null;
                case "SetDefaultArticleMonoGamme":
                case "SetDefaultArticleDoubleGamme":
                    SetArticle(ArticleOfGamme(args[0]), (double)args[args.Length - 1]);
                    return null;
                case "StockReel":
                case "StockATerme":
                    return To(Get("LS_QteRestant", typeof(double)), typeof(double));
                case "get_NextEC_Piece":
                    return Session.NextText("F_ECRITUREC", "EC_Piece", Filter("JO_Num", Get("JO_Num", typeof(string))), "1");
                case "set_CT_Stat":
                    Set("CT_Statistique" + Convert.ToInt32(args[0]).ToString("00"), args[1]);
                    return null;
                case "set_DO_Coord":
                    Set("DO_Coord" + Convert.ToInt32(args[0]).ToString("00"), args[1]);
                    return null;
                case "get_DO_Coord":
                    return Get("DO_Coord" + Convert.ToInt32(args[0]).ToString("00"), typeof(string));
                case "Set" when args.Length == 3:
                    // IUserLot.Set(lot, quantite, complement)
                    Set("Lot", args[0]);
                    Set("Quantite", args[1]);
                    Set("Complement", args[2]);
                    return null;
                case "get_Item":
                    // Remise[i] / Taxe[i] of a document line
                    return _owner.Part(returnType, _path + Convert.ToInt32(args[0]).ToString("00"));
                case "set_Item" when Interface == typeof(ILigneTaxes):
                    _owner.SetTaxe(Convert.ToInt32(args[0]), (OMObject)Of(args[1]));
                    return null;
                case "set_Item":
                    _owner.Set(_path + Convert.ToInt32(args[0]).ToString("00"), args[1]);
                    return null;
            }

            if (name.StartsWith("get_", StringComparison.Ordinal) && args.Length == 0)
            {
                return Get(name.Substring(4), returnType);
            }

            if (name.StartsWith("set_", StringComparison.Ordinal) && args.Length == 1)
            {
                Set(name.Substring(4), args[0]);
                return null;
            }

            throw new NotSupportedException(Interface.Name + "." + name);
        }

        private static List<KeyValuePair<string, object>> Filter(params object[] pairs)
        {
            var filter = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                filter.Add(new KeyValuePair<string, object>((string)pairs[i], pairs[i + 1]));
            }

            return filter;
        }

        private string Column(string property) => Entity?.Column(Session, property);

        internal object Get(string property, Type type)
        {
            if (_owner != null)
            {
                return _owner.Get(_path + "." + property, type);
            }

            bool isObject = type.IsInterface;
            if (property == "Document" || property == "DocumentVente")
            {
                return Parent as OMObject != null ? ((OMObject)Parent).Proxy : ReadDocumentOfLine();
            }

            if (property == "LigneEntree")
            {
                return Read(typeof(IBODocumentLigne3), "DL_No", Get("DL_NoIn", typeof(int)));
            }

            string column = Column(property) ?? property;
            if (isObject)
            {
                if (Values.TryGetValue("@" + column, out var cached))
                {
                    return cached;
                }

                object part = Part(type, property);
                if (part != null)
                {
                    Values["@" + column] = part;
                    return part;
                }

                if (Values.TryGetValue(column, out var key) && key != null && !(key is string s && s.Length == 0) && OMEntity.References.ContainsKey(property))
                {
                    var target = OMEntity.For(type);
                    object found = target == null ? null : Read(type, target.IsParameter ? "#" : target.RefKey, key);
                    Values["@" + column] = found;
                    return found;
                }

                return null;
            }

            return Values.TryGetValue(column, out var value) ? To(value, type) : Default(type);
        }

        /// <summary>The sub-object a property returns (address, factory, values…), or null for a reference.</summary>
        internal object Part(Type type, string property)
        {
            if (type == typeof(IAdresse) || type == typeof(ITelecom) || type == typeof(IRegistreRevision) || type == typeof(IRemiseElem2))
            {
                return new OMObject(type, this, property).Proxy;
            }

            if (type == typeof(IRemise2) || type == typeof(ILigneTaxes))
            {
                return new OMObject(type, this, property).Proxy;
            }

            if (type == typeof(IBIValues) || type == typeof(IBIValuesInsertable) || type == typeof(IBICollectionPredicate) || type == typeof(IFailInfoCol))
            {
                return new OMCollection(type, Session).Proxy;
            }

            if (property.StartsWith("Factory", StringComparison.Ordinal) && typeof(IBITypeObjectFactory).IsAssignableFrom(type))
            {
                return new OMFactory(type, Session, property, this).Proxy;
            }

            return null;
        }

        private object Read(Type type, string keyColumn, object key)
        {
            var entity = OMEntity.For(type);
            if (entity == null)
            {
                return null;
            }

            if (entity.IsParameter)
            {
                int index = Convert.ToInt32(key);
                var items = OMFactory.Parameters(Session, entity, type);
                return index >= 1 && index <= items.Count ? items[index - 1].Proxy : null;
            }

            // a key kept as text (a transfer's destination depot in DO_Tiers) is read back in its key column's type
            var row = Session.Select(entity.Table, Filter(keyColumn, Session.Columns(entity.Table).TryGetValue(keyColumn, out var keyType) ? To(key, keyType) : key)).FirstOrDefault();
            return row == null ? null : FromRow(Session, entity, row).Proxy;
        }

        /// <summary>The document a line belongs to: the one it is created from, else the one its row names.</summary>
        private OMObject DocumentOfLine() => Parent as OMObject ?? Of(ReadDocumentOfLine()) as OMObject;

        private object ReadDocumentOfLine()
        {
            var row = Session.Select("F_DOCENTETE", Filter("DO_Type", Get("DO_Type", typeof(short)), "DO_Piece", Get("DO_Piece", typeof(string)))).FirstOrDefault();
            return row == null ? null : FromRow(Session, OMEntity.For(typeof(IBODocument3)), row).Proxy;
        }

        internal void Set(string property, object value)
        {
            if (_owner != null)
            {
                _owner.Set(_path + "." + property, value);
                return;
            }

            string column = Column(property) ?? property;
            var target = Of(value) as OMObject;
            if (target != null)
            {
                Values["@" + column] = value;
                Values[column] = Entity != null && Session.Columns(Entity.Table).TryGetValue(column, out var type) && type == typeof(string) ? Convert.ToString(target.Key) : target.Key;
            }
            else
            {
                Values.Remove("@" + column);
                Values[column] = value;
            }

            _dirty.Add(column);
        }

        private void SetArticle(OMObject article, double quantite)
        {
            Set("Article", article?.Proxy);
            foreach (var column in new[] { "DL_Qte", "DL_QteBC", "DL_QteBL", "DL_QtePL" })
            {
                Set(column, quantite);
            }

            if (article != null)
            {
                if (string.IsNullOrEmpty(Get("DL_Design", typeof(string)) as string))
                {
                    Set("DL_Design", article.Get("AR_Design", typeof(string)));
                }

                if ((double)Get("DL_PrixUnitaire", typeof(double)) == 0)
                {
                    Set("DL_PrixUnitaire", article.Get(EnteteDomaine() == 1 ? "AR_PrixAch" : "AR_PrixVen", typeof(double)));
                }

                SetTaxesArticle(article);
            }
        }

        /// <summary>
        /// The item's taxes for a sales or purchase line, as the framework's SQL path finds them: the item's accounting
        /// row for the document's domain and accounting category (the third party's when the document has none), else its
        /// family's; each slot's current code from its change date on, its former code before.
        /// </summary>
        private void SetTaxesArticle(OMObject article)
        {
            var doc = DocumentOfLine();
            int domaine = EnteteDomaine();
            if (doc == null || domaine > 1)
            {
                return;
            }

            short categorie = (short)doc.Get("N_CatCompta", typeof(short));
            if (categorie == 0 && Of(doc.Get("Tiers", typeof(IBOTiers3))) is OMObject tiers)
            {
                categorie = (short)tiers.Get("N_CatCompta", typeof(short));
            }

            var compta = Session.Select("F_ARTCOMPTA", Filter("AR_Ref", article.Key, "ACP_Type", (short)domaine, "ACP_Champ", categorie)).FirstOrDefault()
                ?? Session.Select("F_FAMCOMPTA", Filter("FA_CodeFamille", article.Get("FA_CodeFamille", typeof(string)), "FCP_Type", (short)domaine, "FCP_Champ", categorie)).FirstOrDefault();
            string prefixe = compta != null && compta.ContainsKey("ACP_Type") ? "ACP" : "FCP";
            for (int i = 1; compta != null && i <= 3; i++)
            {
                object depuis = compta[prefixe + "_ComptaCPT_Date" + i];
                string code = (depuis == null || (DateTime)doc.Get("DO_Date", typeof(DateTime)) >= Convert.ToDateTime(depuis) ? compta[prefixe + "_ComptaCPT_Taxe" + i] : compta[prefixe + "_ComptaCPT_TaxeAnc" + i]) as string;
                var taxe = string.IsNullOrEmpty(code) ? null : Session.Select("F_TAXE", Filter("TA_Code", code)).FirstOrDefault();
                if (taxe != null)
                {
                    SetTaxe(i, FromRow(Session, OMEntity.For(typeof(IBOTaxe3)), taxe));
                }
            }
        }

        /// <summary>Taxe[i] of a line: the tax's code, its type columns and its rate, signed as the framework's SQL path signs
        /// it (a tax collected on a sale or deducted on a purchase counts positive).</summary>
        private void SetTaxe(int i, OMObject taxe)
        {
            bool collectee = (short)taxe.Get("TA_Sens", typeof(short)) == 1;
            Set("DL_CodeTaxe" + i, taxe.Get("TA_Code", typeof(string)));
            Set("DL_Taxe" + i, (decimal)taxe.Get("TA_Taux", typeof(decimal)) * (collectee == (EnteteDomaine() == 0) ? 1 : -1));
            Set("DL_TypeTaux" + i, taxe.Get("TA_TTaux", typeof(short)));
            Set("DL_TypeTaxe" + i, taxe.Get("TA_Type", typeof(short)));
        }

        private OMObject ArticleOfGamme(object gamme)
        {
            var g = Of(gamme) as OMObject;
            return g == null ? null : Of(Read(typeof(IBOArticle3), "AR_Ref", g.Get("AR_Ref", typeof(string)))) as OMObject;
        }

        private int EnteteDomaine() => Parent is OMObject doc ? Convert.ToInt32(doc.Get("DO_Domaine", typeof(int))) : Convert.ToInt32(Get("DO_Domaine", typeof(int)));

        private string NextPiece()
        {
            int type = Convert.ToInt32(Get("DO_Type", typeof(int)));
            return Session.NextText("F_DOCENTETE", "DO_Piece", Filter("DO_Type", (short)type), PiecePrefix(type) + "00001");
        }

        private static string PiecePrefix(int type)
        {
            switch (type)
            {
                case 0: return "DE";
                case 1: return "BC";
                case 2: return "PL";
                case 3: return "BL";
                case 4: return "BR";
                case 5: return "AV";
                case 6:
                case 7: return "FA";
                case 11: return "PA";
                case 12: return "CF";
                case 13: return "LF";
                case 14: return "RF";
                case 15: return "VF";
                case 16:
                case 17: return "FF";
                default: return "D" + type + "-";
            }
        }

        /// <summary>Write(): inserts the row, or updates the columns set since it was read.</summary>
        internal void Persist()
        {
            if (Entity == null || Entity.IsParameter)
            {
                return;
            }

            // a line of a document (an address of a client…) not written yet waits for it; so does an entry of the Encoder
            if (!IsPersisted && Parent is OMObject owner && owner.Entity != null && !owner.IsPersisted)
            {
                if (!owner.Pending.Contains(this))
                {
                    owner.Pending.Add(this);
                }

                return;
            }

            if (!IsPersisted && Parent is OMProcess process && process.Defers(this))
            {
                return;
            }

            if (!IsPersisted)
            {
                Complete();
            }

            // an item line of a sales or purchase document: its amounts and stock movement, and what it moved before
            bool ligne = Entity.Table == "F_DOCLIGNE" && OMEntity.DomaineOfType(Convert.ToInt32(Get("DO_Type", typeof(int)))) < 2;
            var avant = ligne && IsPersisted ? Session.Select(Entity.Table, Filter("cbMarq", CbMarq)).FirstOrDefault() : null;
            if (ligne && !string.IsNullOrEmpty(Get("AR_Ref", typeof(string)) as string))
            {
                Valoriser();
            }

            var columns = Session.Columns(Entity.Table);
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var column in IsPersisted ? _dirty : (IEnumerable<string>)Values.Keys)
            {
                if (columns.ContainsKey(column) && !string.Equals(column, "cbMarq", StringComparison.OrdinalIgnoreCase) && Values.TryGetValue(column, out var value) && !(Of(value) != null))
                {
                    row[column] = ToDb(value);
                }
            }

            // Sage keeps no NULL in its numeric and text columns (an unset link is 0, an unset text ''), nor in a date it was
            // given (an unset one is its empty date); a new row gets them for every column not set. A NULL parameter has no type for the server.
            foreach (var column in columns.Keys.Where(c => (IsPersisted ? row.ContainsKey(c) : !string.Equals(c, "cbMarq", StringComparison.OrdinalIgnoreCase)) && (!row.TryGetValue(c, out var v) || v is DBNull)).ToList())
            {
                var type = columns[column];
                if (type == typeof(string) || (type.IsPrimitive && type != typeof(bool)) || type == typeof(decimal) || (type == typeof(DateTime) && row.ContainsKey(column)))
                {
                    row[column] = type == typeof(string) ? string.Empty : type == typeof(DateTime) ? (object)new DateTime(1900, 1, 1) : Convert.ChangeType(0, type);
                }
            }

            if (IsPersisted)
            {
                Session.Update(Entity.Table, CbMarq, row);
            }
            else
            {
                CbMarq = Session.Insert(Entity.Table, row);
                Values["cbMarq"] = CbMarq;
                Session.Remember(Entity.Table, CbMarq, this);
            }

            _dirty.Clear();
            if (ligne)
            {
                Stocker(avant, -1);
                Stocker(Values, 1);
                Totaliser();
            }

            AfterWrite();
        }

        private static decimal Dec(Dictionary<string, object> row, string column) =>
            row.TryGetValue(column, out var value) && value != null && !(value is DBNull) ? Convert.ToDecimal(value) : 0m;

        /// <summary>A line's taxes on an amount: a rate on the amount, a tax per unit on its quantity, a fixed tax as is.</summary>
        private static decimal Taxe(Dictionary<string, object> ligne, decimal montant) => Enumerable.Range(1, 3).Sum(i => Dec(ligne, "DL_TypeTaux" + i) == 0
            ? montant * Dec(ligne, "DL_Taxe" + i) / 100 : Dec(ligne, "DL_TypeTaux" + i) == 2 ? Dec(ligne, "DL_Qte") * Dec(ligne, "DL_Taxe" + i) : Dec(ligne, "DL_Taxe" + i));

        /// <summary>What Write computes on an item line, as the framework's SQL path does: quantity × unit price less its
        /// discounts, TTC by its taxes (a TTC line's HT from its TTC price), rounded to cents (prices to 6 places); its stock
        /// movement by its document's type and provenance, and the unit cost it moves the stock at.</summary>
        private void Valoriser()
        {
            decimal qte = Dec(Values, "DL_Qte");
            bool ttc = Dec(Values, "DL_TTC") != 0;
            decimal Taxes(decimal montant) => Taxe(Values, montant);
            decimal Ht(decimal montantTtc) => (montantTtc - Taxes(0)) / (1 + Taxes(1) - Taxes(0));
            decimal prix = Dec(Values, ttc ? "DL_PUTTC" : "DL_PrixUnitaire");
            decimal net = prix * qte, signe = net >= 0 ? 1 : -1;
            for (int i = 1; i <= 3; i++)
            {
                decimal remise = Dec(Values, "DL_Remise0" + i + "REM_Valeur");
                switch ((int)Dec(Values, "DL_Remise0" + i + "REM_Type"))
                {
                    case 0: net -= remise * signe; break;
                    case 1: net -= net * remise / 100; break;
                    case 2: net -= remise * qte; break;
                }
            }

            bool valorisee = prix != 0 && qte != 0;
            decimal ht = valorisee ? Math.Round(ttc ? Ht(net) : net, 2) : 0;
            Set(ttc ? "DL_PrixUnitaire" : "DL_PUTTC", valorisee ? Math.Round(ttc ? Ht(prix * qte) / qte : (prix * qte + Taxes(prix * qte)) / qte, ttc ? 6 : 2) : 0m);
            Set("DL_MontantHT", ht);
            Set("DL_MontantTTC", valorisee ? Math.Round(ttc ? net : ht + Taxes(ht), 2) : 0m);

            var doc = DocumentOfLine();
            bool suivi = Of(Get("Article", typeof(IBOArticle3))) is OMObject article && (short)article.Get("AR_SuiviStock", typeof(short)) != 0;
            short mvt = suivi && doc != null ? MouvementStock(Convert.ToInt32(Get("DO_Type", typeof(int))), (short)doc.Get("DO_Provenance", typeof(short)), qte >= 0) : (short)0;
            Set("DL_MvtStock", mvt);
            if (mvt == 1 && EnteteDomaine() == 1)
            {
                Set("DL_CMUP", Math.Round(ht / (qte == 0 ? 1 : qte), 6));
            }
            else if ((mvt == 1 || mvt == 3) && Dec(Values, "DL_CMUP") == 0)
            {
                Set("DL_CMUP", CoutUnitaire(Get("AR_Ref", typeof(string)), Get("DE_No", typeof(int)), (OMObject)Of(Get("Article", typeof(IBOArticle3)))));
            }
        }

        /// <summary>The unit cost an item leaves a depot at: the depot's stock value over its quantity, else the item's purchase price.</summary>
        protected decimal CoutUnitaire(object refArticle, object depot, OMObject article)
        {
            var stock = Session.Select("F_ARTSTOCK", Filter("AR_Ref", refArticle, "DE_No", depot)).FirstOrDefault();
            return stock != null && Dec(stock, "AS_QteSto") > 0 ? Math.Round(Dec(stock, "AS_MontSto") / Dec(stock, "AS_QteSto"), 6) : (decimal)article.Get("AR_PrixAch", typeof(decimal));
        }

        /// <summary>DL_MvtStock as the framework's SQL path sets it: 1 quantity in, 2 value in, 3 quantity out, 4 value out,
        /// by the document's type (an invoice's by its provenance: normal, return, credit) and the quantity's sign.</summary>
        private static short MouvementStock(int type, short provenance, bool positive)
        {
            short entree = (short)(positive ? 1 : 3), sortie = (short)(positive ? 3 : 1), valeur = (short)(positive ? 4 : 2);
            switch (type)
            {
                case 4: case 13: return entree;
                case 3: case 14: return sortie;
                case 6: return provenance == 0 ? sortie : provenance == 1 ? entree : (short)0;
                case 15: return valeur;
                case 16: return provenance == 0 ? entree : provenance == 1 ? sortie : provenance == 2 ? valeur : (short)0;
                default: return 0;
            }
        }

        /// <summary>What a line moves in its depot's stock (F_ARTSTOCK), made (sens 1) or taken back (sens -1): its quantity
        /// at its unit cost, in or out; a value movement moves its HT amount only.</summary>
        private void Stocker(Dictionary<string, object> ligne, int sens)
        {
            int mvt = ligne == null ? 0 : OMEntity.Int(ligne, "DL_MvtStock");
            if (mvt == 0 || OMEntity.DomaineOfType(OMEntity.Int(ligne, "DO_Type")) > 1)
            {
                return;
            }

            decimal qte = mvt == 2 || mvt == 4 ? 0 : Math.Abs(Dec(ligne, "DL_Qte"));
            decimal valeur = qte == 0 ? Math.Abs(Dec(ligne, "DL_MontantHT")) : Math.Round(qte * Dec(ligne, "DL_CMUP"), 2);
            sens = mvt <= 2 ? sens : -sens;
            Ajouter("F_ARTSTOCK", Filter("AR_Ref", ligne["AR_Ref"], "DE_No", OMEntity.Int(ligne, "DE_No")), "AS_QteSto", sens * qte, "AS_MontSto", sens * valeur);
        }

        /// <summary>Adds to a stock row's quantity (and value), and to the object read from it; the row is made when the item
        /// has none there.</summary>
        protected void Ajouter(string table, List<KeyValuePair<string, object>> cle, string quantite, decimal qte, string montant = null, decimal valeur = 0)
        {
            var row = Session.Select(table, cle).FirstOrDefault();
            var values = row == null ? cle.ToDictionary(p => p.Key, p => p.Value) : new Dictionary<string, object>();
            values[quantite] = (row == null ? 0 : Dec(row, quantite)) + qte;
            if (montant != null)
            {
                values[montant] = (row == null ? 0 : Dec(row, montant)) + valeur;
            }

            if (row == null)
            {
                Session.Insert(table, values);
                return;
            }

            int cbMarq = Convert.ToInt32(row["cbMarq"]);
            Session.Update(table, cbMarq, values);
            if (Session.Identity(table, cbMarq) is OMObject known)
            {
                foreach (var value in values)
                {
                    known.Values[value.Key] = value.Value;
                }
            }
        }

        /// <summary>What Sage keeps on a sales or purchase document's header when its lines change, as the framework's SQL
        /// path sums it: the HT and TTC of its valued item lines (less the header's discount rate), and the net to pay.</summary>
        private void Totaliser()
        {
            var doc = DocumentOfLine();
            if (doc == null || !doc.IsPersisted || OMEntity.DomaineOfType(Convert.ToInt32(doc.Get("DO_Type", typeof(int)))) > 1)
            {
                return;
            }

            var lignes = Session.Select("F_DOCLIGNE", Filter("DO_Type", doc.Get("DO_Type", typeof(short)), "DO_Piece", doc.Get("DO_Piece", typeof(string))), null)
                .Where(l => OMEntity.Int(l, "DL_Valorise") == 1 && !string.IsNullOrEmpty(l["AR_Ref"] as string)).ToList();
            decimal escompte = 1 - (decimal)doc.Get("DO_TxEscompte", typeof(decimal)) / 100;
            decimal ttc = lignes.Sum(l => OMEntity.Int(l, "DL_TTC") == 1 ? Dec(l, "DL_MontantTTC") : Dec(l, "DL_MontantHT") * escompte + Taxe(l, Dec(l, "DL_MontantHT") * escompte));
            var totaux = new Dictionary<string, object>
            {
                { "DO_TotalHT", lignes.Sum(l => Dec(l, "DL_MontantHT")) }, { "DO_TotalHTNet", Math.Round(lignes.Sum(l => Dec(l, "DL_MontantHT")) * escompte, 2) },
                { "DO_TotalTTC", Math.Round(ttc, 2) }, { "DO_NetAPayer", Math.Round(ttc, 2) },
            };
            foreach (var total in totaux)
            {
                doc.Values[total.Key] = total.Value;
            }

            Session.Update("F_DOCENTETE", doc.CbMarq, totaux);
        }

        /// <summary>What Sage fills in on a new row: numbers, the document a line belongs to, dates.</summary>
        private void Complete()
        {
            var doc = Parent as OMObject;
            switch (Entity.Table)
            {
                case "F_DOCENTETE":
                    int type = Convert.ToInt32(Get("DO_Type", typeof(int)));
                    Set("DO_Domaine", (short)OMEntity.DomaineOfType(type));
                    if (string.IsNullOrEmpty(Get("DO_Piece", typeof(string)) as string))
                    {
                        Set("DO_Piece", NextPiece());
                    }

                    if ((DateTime)Get("DO_Date", typeof(DateTime)) == default(DateTime))
                    {
                        Set("DO_Date", DateTime.Today);
                    }

                    break;
                case "F_DOCLIGNE":
                    Set("DL_No", Session.NextNumber("F_DOCLIGNE", "DL_No"));
                    if (doc != null)
                    {
                        foreach (var column in new[] { "DO_Domaine", "DO_Type", "DO_Piece" })
                        {
                            Set(column, doc.Get(column, typeof(object)));
                        }

                        if ((DateTime)Get("DO_Date", typeof(DateTime)) == default(DateTime))
                        {
                            Set("DO_Date", doc.Get("DO_Date", typeof(DateTime)));
                        }

                        Set("CT_Num", doc.Get("DO_Tiers", typeof(string)));
                        if (!Values.ContainsKey("DE_No"))
                        {
                            Set("DE_No", doc.Get("DE_No", typeof(int)));
                        }

                        int lignes = Session.Select("F_DOCLIGNE", Filter("DO_Type", doc.Get("DO_Type", typeof(short)), "DO_Piece", doc.Get("DO_Piece", typeof(string))), null).Count;
                        Set("DL_Ligne", (lignes + 1) * 1000);
                    }

                    break;
                case "F_ECRITUREC":
                    Set("EC_No", Session.NextNumber("F_ECRITUREC", "EC_No"));
                    var date = (DateTime)Get("EC_Date", typeof(DateTime));
                    if (date != default(DateTime))
                    {
                        Set("JM_Date", new DateTime(date.Year, date.Month, 1));
                        Set("EC_Jour", (short)date.Day);
                    }

                    break;
                case "F_ECRITUREA":
                    if (doc != null)
                    {
                        Set("EC_No", doc.Get("EC_No", typeof(int)));
                    }

                    if (Values.TryGetValue("@CA_Num", out var compteA) && Of(compteA) is OMObject ca)
                    {
                        Set("N_Analytique", ca.Get("N_Analytique", typeof(short)));
                    }

                    break;
                case "F_LIVRAISON":
                    Set("LI_No", Session.NextNumber("F_LIVRAISON", "LI_No"));
                    if (doc != null)
                    {
                        Set("CT_Num", doc.Get("CT_Num", typeof(string)));
                    }

                    break;
                case "F_CONTACTT":
                    Set("CT_No", Session.NextNumber("F_CONTACTT", "CT_No"));
                    if (doc != null)
                    {
                        Set("CT_Num", doc.Get("CT_Num", typeof(string)));
                    }

                    break;
                case "F_COLLABORATEUR":
                    Set("CO_No", Session.NextNumber("F_COLLABORATEUR", "CO_No"));
                    break;
                case "F_BANQUE":
                    Set("BQ_No", Session.NextNumber("F_BANQUE", "BQ_No"));
                    break;
                case "F_COMPTET":
                    if (!Values.ContainsKey("CT_Type"))
                    {
                        Set("CT_Type", (short)(typeof(IBOFournisseur3).IsAssignableFrom(Interface) ? 1 : typeof(IBOClient3).IsAssignableFrom(Interface) ? 0 : 2));
                    }

                    break;
            }
        }

        private void AfterWrite()
        {
            foreach (var child in Pending.ToList())
            {
                child.Persist();
            }

            Pending.Clear();
            if (Entity.Table == "F_ECRITUREC")
            {
                var revision = Values.Where(v => v.Key.StartsWith("RegistreRevision.", StringComparison.OrdinalIgnoreCase)).ToList();
                if (revision.Count > 0)
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { { "EC_No", Values["EC_No"] } };
                    foreach (var pair in revision)
                    {
                        row[RevisionColumn(pair.Key.Substring("RegistreRevision.".Length))] = ToDb(pair.Value);
                    }

                    Session.Delete("F_REGREVISION", Filter("EC_No", Values["EC_No"]));
                    Session.Insert("F_REGREVISION", row);
                }
            }
        }

        private static string RevisionColumn(string property)
        {
            switch (property)
            {
                case "DateRevision": return "RR_DateRev";
                case "DateControle": return "RR_DateCont";
                case "DateDebut": return "RR_Debut";
                case "DateFin": return "RR_Fin";
                default: return "RR_" + property;
            }
        }

        internal void Remove()
        {
            if (!IsPersisted || Entity == null)
            {
                return;
            }

            // what the lines moved in stock goes back
            var lignes = Entity.Table == "F_DOCENTETE" ? Filter("DO_Type", Get("DO_Type", typeof(short)), "DO_Piece", Get("DO_Piece", typeof(string)))
                : Entity.Table == "F_DOCLIGNE" ? Filter("cbMarq", CbMarq) : null;
            foreach (var ligne in lignes == null ? new List<Dictionary<string, object>>() : Session.Select("F_DOCLIGNE", lignes))
            {
                Stocker(ligne, -1);
            }

            if (Entity.Table == "F_DOCENTETE")
            {
                Session.Delete("F_DOCLIGNE", lignes);
            }

            Session.Delete(Entity.Table, Filter("cbMarq", CbMarq));
            Session.Forget(Entity.Table, CbMarq);
            CbMarq = 0;
            Values.Remove("cbMarq");
            if (Entity.Table == "F_DOCLIGNE")
            {
                Totaliser();
            }
        }

        private void Reload()
        {
            if (!IsPersisted)
            {
                return;
            }

            var row = Session.Select(Entity.Table, Filter("cbMarq", CbMarq)).FirstOrDefault();
            if (row != null)
            {
                Values.Clear();
                _dirty.Clear();
                foreach (var pair in row)
                {
                    Values[pair.Key] = pair.Value;
                }
            }
        }
    }
}
