// Stands in for the COM objects of Sage's Objets Métiers: one managed proxy (System.Runtime.Remoting RealProxy) answers
// for every business-object interface. Properties live in a bag keyed by column name; Write() inserts or updates the
// row of the object's table, Remove() deletes it, and object-valued properties are read back through their key column.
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
            }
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
            AfterWrite();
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

            if (Entity.Table == "F_DOCENTETE")
            {
                Session.Delete("F_DOCLIGNE", Filter("DO_Type", Get("DO_Type", typeof(short)), "DO_Piece", Get("DO_Piece", typeof(string))));
            }

            Session.Delete(Entity.Table, Filter("cbMarq", CbMarq));
            Session.Forget(Entity.Table, CbMarq);
            CbMarq = 0;
            Values.Remove("cbMarq");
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
