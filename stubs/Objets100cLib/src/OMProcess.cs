// Stands in for the processes (IPM*) of Sage's Objets Métiers: document entry writes the header then its lines,
// Encoder writes a balanced piece's entries, Lettrer letters balanced entries, DocTransferer writes a depot-to-depot document,
// DocTransformer copies the lines it is given into a document of the next type and takes them off the source.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal sealed class OMProcess : OMObject
    {
        // the line column that keeps the number of the document a line came from
        private static readonly Dictionary<int, string> PieceOrigine = new Dictionary<int, string>
        {
            { 1, "DL_PieceBC" }, { 2, "DL_PiecePL" }, { 3, "DL_PieceBL" }, { 12, "DL_PieceBC" }, { 13, "DL_PieceBL" },
        };

        // the line column that holds the quantity to transform, by source document type
        private static readonly Dictionary<int, string> QuantiteTransformee = new Dictionary<int, string>
        {
            { 1, "DL_QteBC" }, { 2, "DL_QtePL" }, { 3, "DL_QteBL" }, { 11, "DL_QteBC" }, { 12, "DL_QteBC" }, { 13, "DL_QteBL" },
        };

        private readonly short _documentType;
        private readonly List<OMObject> _entries = new List<OMObject>();
        private readonly List<object> _lignes = new List<object>();
        private readonly Dictionary<object, OMCollection> _userLots = new Dictionary<object, OMCollection>();
        private readonly List<object> _results = new List<object>();
        private bool _processing;
        private OMObject _document;

        internal OMProcess(Type iface, OMSession session, short documentType = -1) : base(iface, session)
        {
            _documentType = documentType;
            if (iface == typeof(IPMDocument))
            {
                _document = NewDocument(documentType);
            }
        }

        private OMObject NewDocument(short type)
        {
            var document = new OMObject(OMEntity.DocumentTypeOfDomaine(OMEntity.DomaineOfType(type)), Session);
            document.Set("DO_Type", type);
            document.Set("DO_Domaine", (short)OMEntity.DomaineOfType(type));
            return document;
        }

        /// <summary>An entry made through the Encoder waits for Process().</summary>
        internal bool Defers(OMObject child)
        {
            if (Interface != typeof(IPMEncoder) || _processing)
            {
                return false;
            }

            if (!_entries.Contains(child))
            {
                _entries.Add(child);
            }

            return true;
        }

        private List<string> Check()
        {
            var errors = new List<string>();
            decimal solde = _entries.Sum(e => ((EcritureSensType)e.Get("EC_Sens", typeof(EcritureSensType)) == EcritureSensType.EcritureSensTypeDebit ? 1 : -1)
                * Convert.ToDecimal(e.Get("EC_Montant", typeof(double))));
            if (Interface == typeof(IPMLettrer))
            {
                if (_entries.Count < 2)
                {
                    errors.Add("Le lettrage demande au moins deux écritures !");
                }

                if (Math.Round(solde, 2) != 0)
                {
                    errors.Add("Les écritures à lettrer ne sont pas équilibrées !");
                }
            }
            else if (Interface == typeof(IPMEncoder) && Math.Round(solde, 2) != 0)
            {
                errors.Add("La pièce n'est pas équilibrée : débit et crédit diffèrent de " + Math.Abs(Math.Round(solde, 2)) + " !");
            }

            return errors;
        }

        protected override object Call(string name, object[] args, Type returnType)
        {
            switch (name)
            {
                case "get_CanProcess":
                    return Check().Count == 0;
                case "get_Errors":
                    var errors = Check().Select((text, i) => (object)new OMError(Session, text, i + 1).Proxy).ToList();
                    return new OMCollection(typeof(IFailInfoCol), Session, errors).Proxy;
                case "Process":
                    Process();
                    return null;
                case "get_Document":
                    if (_document == null && Interface == typeof(IPMDocTransferer))
                    {
                        _document = NewDocument((short)DocumentType.DocumentTypeStockVirement);
                    }

                    return _document?.Proxy;
                case "set_Document":
                    _document = (OMObject)Of(args[0]);
                    return null;
                case "get_DocumentResult":
                    return _document?.Proxy;
                case "get_FactoryEcritureIn":
                    return Get("FactoryEcritureIn", returnType);
                case "get_ListEcrituresOut":
                case "get_ListLignesResult":
                case "get_ListDocumentsResult":
                    return new OMCollection(typeof(IBICollection), Session, _results.ToList()).Proxy;
                case "get_ListLignesATransformer":
                    return new OMCollection(typeof(IBICollection), Session, _lignes.ToList()).Proxy;
                case "AddEcriture":
                    _entries.Add((OMObject)Of(args[0]));
                    return null;
                case "SetLettreDefault":
                    return null;
                case "AddDocument":
                    var source = (OMObject)Of(args[0]);
                    _lignes.AddRange(((IBODocument3)source.Proxy).FactoryDocumentLigne.List.Cast<object>());
                    return null;
                case "AddDocumentLigne":
                    _lignes.Add(args[0]);
                    return null;
                case "AddDocumentDestination":
                    _document = (OMObject)Of(args[0]);
                    return null;
                case "get_UserLotsToUse":
                    if (!_userLots.TryGetValue(args[0], out var lots))
                    {
                        _userLots[args[0]] = lots = new OMCollection(typeof(IBICollectionDispatch), Session);
                    }

                    return lots.Proxy;
                case "get_UserLotsQteRestantAFournir":
                    var ligne = (OMObject)Of(args[0]);
                    double alloues = _userLots.TryGetValue(args[0], out var used) ? used.Items.Sum(u => (double)((OMObject)Of(u)).Get("Quantite", typeof(double))) : 0;
                    var article = ((IBODocumentLigne3)ligne.Proxy).Article;
                    return article == null || article.AR_SuiviStock == SuiviStockType.SuiviStockTypeAucun ? 0d : (double)ligne.Get("DL_Qte", typeof(double)) - alloues;
                case "SetDefaultArticle":
                case "SetDefaultArticleMonoGamme":
                case "SetDefaultArticleDoubleGamme":
                case "SetDefaultArticleNumeroSerie":
                    var document = (OMObject)Of(Call("get_Document", new object[0], typeof(IBODocumentStock3)));
                    var line = (OMObject)Of(((IBODocument3)document.Proxy).FactoryDocumentLigne.Create());
                    var lineProxy = (IBODocumentLigne3)line.Proxy;
                    double quantite = Convert.ToDouble(args[name == "SetDefaultArticleNumeroSerie" ? 1 : name == "SetDefaultArticleDoubleGamme" ? 2 : 1]);
                    if (name == "SetDefaultArticleMonoGamme")
                    {
                        lineProxy.SetDefaultArticleMonoGamme((IBOArticleGammeEnum3)args[0], quantite);
                    }
                    else if (name == "SetDefaultArticleDoubleGamme")
                    {
                        lineProxy.SetDefaultArticleDoubleGamme((IBOArticleGammeEnum3)args[0], (IBOArticleGammeEnum3)args[1], quantite);
                    }
                    else
                    {
                        lineProxy.SetDefaultArticle((IBOArticle3)args[0], quantite);
                    }

                    _lignes.Add(line.Proxy);
                    return line.Proxy;
            }

            return base.Call(name, args, returnType);
        }

        private void Process()
        {
            var errors = Check();
            if (errors.Count > 0)
            {
                throw new InvalidOperationException(string.Join(Environment.NewLine, errors));
            }

            _processing = true;
            _results.Clear();
            if (Interface == typeof(IPMDocument) || Interface == typeof(IPMDocTransferer))
            {
                _document?.Persist();
                _results.AddRange(Interface == typeof(IPMDocTransferer) ? Transferer() : _lignes);
            }
            else if (Interface == typeof(IPMEncoder))
            {
                var journal = Get("Journal", typeof(IBOJournal3)) as IBOJournal3;
                foreach (var entry in _entries)
                {
                    if (journal != null)
                    {
                        entry.Set("Journal", journal);
                    }

                    entry.Set("EC_Piece", Get("EC_Piece", typeof(string)));
                    if ((DateTime)entry.Get("EC_Date", typeof(DateTime)) == default(DateTime))
                    {
                        entry.Set("EC_Date", Get("Date", typeof(DateTime)));
                    }

                    if (Get("Devise", typeof(IBPDevise2)) is IBPDevise2 devise)
                    {
                        entry.Set("Devise", devise);
                    }

                    entry.Set("EC_Parite", Get("EC_Parite", typeof(double)));
                    entry.Persist();
                    _results.Add(entry.Proxy);
                }
            }
            else if (Interface == typeof(IPMLettrer))
            {
                Lettrer();
            }
            else if (Interface == typeof(IPMDocTransformer))
            {
                Transformer();
            }
        }

        /// <summary>
        /// A transfer's lines, written: each line set on the process leaves the document's origin depot, from the origin
        /// location given to the process (else the depot's default one), and a line like it enters the destination depot
        /// at its location; both are valued at the origin's unit cost and move the depot's and the location's stock.
        /// </summary>
        private List<object> Transferer()
        {
            var document = (IBODocumentStock3)_document.Proxy;
            var lignes = new List<object>();
            foreach (var item in _lignes)
            {
                var sortie = (OMObject)Of(item);
                var entree = (OMObject)Of(document.FactoryDocumentLigne.Create());
                foreach (var pair in sortie.Values.Where(v => !v.Key.StartsWith("@", StringComparison.Ordinal)).ToList())
                {
                    entree.Set(pair.Key, pair.Value);
                }

                decimal cmup = CoutUnitaire(sortie.Get("AR_Ref", typeof(string)), ((OMObject)Of(document.DepotOrigine)).Key, (OMObject)Of(((IBODocumentLigne3)sortie.Proxy).Article));
                decimal valeur = Math.Round(Convert.ToDecimal(sortie.Get("DL_Qte", typeof(double))) * cmup, 2);
                Mouvementer(sortie, document.DepotOrigine, Get("DepotEmplOrigine", typeof(IBODepotEmplacement)) as IBODepotEmplacement, 3, -1, cmup, valeur);
                Mouvementer(entree, document.DepotDestination, Get("DepotEmplDest", typeof(IBODepotEmplacement)) as IBODepotEmplacement, 1, 1, cmup, valeur);
                lignes.Add(sortie.Proxy);
                lignes.Add(entree.Proxy);
            }

            return lignes;
        }

        /// <summary>A transfer line written in its depot and location, and what it moves there: in (sens 1) or out (-1).</summary>
        private void Mouvementer(OMObject ligne, IBODepot3 depot, IBODepotEmplacement emplacement, short mouvement, int sens, decimal cmup, decimal valeur)
        {
            ligne.Set("Depot", depot);
            ligne.Set("DL_MvtStock", mouvement);
            ligne.Set("DL_CMUP", cmup);
            ligne.Set("DL_PrixUnitaire", cmup);
            ligne.Set("DL_MontantHT", valeur);
            ligne.Persist();
            decimal qte = Convert.ToDecimal(ligne.Get("DL_Qte", typeof(double)));
            Ajouter("F_ARTSTOCK", Cle(ligne, depot), "AS_QteSto", sens * qte, "AS_MontSto", sens * valeur);
            if (Of(emplacement ?? depot.DefaultEmplacement) is OMObject empl)
            {
                var cle = Cle(ligne, depot);
                cle.Add(new KeyValuePair<string, object>("DP_No", empl.Key));
                Ajouter("F_ARTSTOCKEMPL", cle, "AE_QteSto", sens * qte);
                Session.Insert("F_DOCLIGNEEMPL", new Dictionary<string, object> { { "DL_No", ligne.Get("DL_No", typeof(int)) }, { "DP_No", empl.Key }, { "DL_Qte", qte }, { "DL_QteAControler", 0m } });
            }
        }

        private static List<KeyValuePair<string, object>> Cle(OMObject ligne, IBODepot3 depot) => new List<KeyValuePair<string, object>>
        {
            new KeyValuePair<string, object>("AR_Ref", ligne.Get("AR_Ref", typeof(string))), new KeyValuePair<string, object>("DE_No", ((OMObject)Of(depot)).Key),
        };

        private void Lettrer()
        {
            var first = _entries[0];
            var filter = new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("CG_Num", first.Get("CG_Num", typeof(string))) };
            string lettre = NextLettre(Session.Select("F_ECRITUREC", filter, null).Select(r => r["EC_Lettrage"] as string));
            foreach (var entry in _entries)
            {
                entry.Set("EC_Lettre", (short)1);
                entry.Set("EC_Lettrage", lettre);
                entry.Persist();
            }
        }

        /// <summary>Next lettering code after the highest used on the account: A … Z, AA … ZZ, AAA …</summary>
        private static string NextLettre(IEnumerable<string> used)
        {
            string max = used.Where(u => !string.IsNullOrEmpty(u) && u.All(char.IsLetter)).Select(u => u.ToUpperInvariant())
                .OrderBy(u => u.Length).ThenBy(u => u, StringComparer.Ordinal).LastOrDefault();
            if (max == null)
            {
                return "A";
            }

            var chars = max.ToCharArray();
            for (int i = chars.Length - 1; i >= 0; i--)
            {
                if (chars[i] < 'Z')
                {
                    chars[i]++;
                    return new string(chars);
                }

                chars[i] = 'A';
            }

            return "A" + new string(chars);
        }

        private void Transformer()
        {
            if (_lignes.Count == 0)
            {
                return;
            }

            var firstLine = (OMObject)Of(_lignes[0]);
            var source = (OMObject)Of(((IBODocumentLigne3)firstLine.Proxy).Document);
            if (_document == null)
            {
                _document = NewDocument(_documentType);
                foreach (var pair in source.Values.Where(v => !v.Key.StartsWith("@", StringComparison.Ordinal)).ToList())
                {
                    if (!new[] { "cbMarq", "DO_Type", "DO_Piece", "DO_Domaine", "DO_Date", "cbCreation", "cbModification", "DO_GUID" }.Contains(pair.Key, StringComparer.OrdinalIgnoreCase))
                    {
                        _document.Set(pair.Key, pair.Value);
                    }
                }
            }

            _document.Persist();
            bool conserve = (bool)Get("ConserveDocuments", typeof(bool));
            foreach (var item in _lignes)
            {
                var ligne = (OMObject)Of(item);
                int type = Convert.ToInt32(ligne.Get("DO_Type", typeof(int)));
                string piece = (string)ligne.Get("DO_Piece", typeof(string));
                // the quantity to transform is set in the column of the source type (DL_QteBC of an order…)
                string colonne = QuantiteTransformee.TryGetValue(type, out string c) ? c : "DL_Qte";
                colonne = new[] { colonne, "DL_QteBC", "DL_QtePL", "DL_QteBL", "DL_Qte" }.FirstOrDefault(ligne.IsDirty) ?? colonne;
                double quantite = (double)ligne.Get(colonne, typeof(double));
                var stored = Session.Select("F_DOCLIGNE", new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>("cbMarq", ligne.CbMarq) }).FirstOrDefault();
                double initiale = stored == null ? quantite : Convert.ToDouble(stored[colonne] ?? 0m);
                if (initiale == 0 && stored != null)
                {
                    initiale = Convert.ToDouble(stored["DL_Qte"] ?? 0m);
                }

                if (quantite == 0)
                {
                    quantite = initiale;
                }

                var copie = (OMObject)Of(((IBODocument3)_document.Proxy).FactoryDocumentLigne.Create());
                foreach (var pair in ligne.Values.Where(v => !v.Key.StartsWith("@", StringComparison.Ordinal)).ToList())
                {
                    if (!new[] { "cbMarq", "DL_No", "DO_Type", "DO_Piece", "DO_Domaine", "DO_Date", "DL_Ligne", "cbCreation", "cbModification" }.Contains(pair.Key, StringComparer.OrdinalIgnoreCase))
                    {
                        copie.Set(pair.Key, pair.Value);
                    }
                }

                foreach (var column in new[] { "DL_Qte", "DL_QteBC", "DL_QteBL", "DL_QtePL" })
                {
                    copie.Set(column, quantite);
                }

                if (PieceOrigine.TryGetValue(type, out string origine))
                {
                    copie.Set(origine, piece);
                }

                copie.Persist();
                _results.Add(copie.Proxy);

                // what is transformed leaves the source document; a remainder stays there
                if (quantite < initiale && conserve)
                {
                    ligne.Set("DL_Qte", initiale - quantite);
                    ligne.Set(colonne, initiale - quantite);
                    ligne.Persist();
                }
                else
                {
                    ligne.Remove();
                }
            }

            _results.Clear();
            _results.Add(_document.Proxy);
        }
    }

    /// <summary>IFailInfo of a process.</summary>
    internal sealed class OMError : OMObject
    {
        internal OMError(OMSession session, string text, int indice) : base(typeof(IFailInfo), session)
        {
            Values["Text"] = text;
            Values["ErrorCode"] = 1;
            Values["Indice"] = indice;
        }
    }

    /// <summary>IBITransformation and its Vente/Achat parts: the transformation processes of a sales or purchase document.</summary>
    internal sealed class OMTransformation : OMProxy
    {
        internal OMTransformation(Type iface, OMSession session) : base(iface, session)
        {
        }

        protected override object Call(string name, object[] args, Type returnType)
        {
            bool vente = Interface == typeof(ITransformationVente);
            switch (name)
            {
                case "get_Vente": return new OMTransformation(typeof(ITransformationVente), Session).Proxy;
                case "get_Achat": return new OMTransformation(typeof(ITransformationAchat), Session).Proxy;
                case "CreateProcess_Commander": return Transformer(vente ? DocumentType.DocumentTypeVenteCommande : DocumentType.DocumentTypeAchatCommandeConf);
                case "CreateProcess_Preparer": return Transformer(DocumentType.DocumentTypeVentePrepaLivraison);
                case "CreateProcess_Livrer": return Transformer(DocumentType.DocumentTypeVenteLivraison);
                case "CreateProcess_Receptionner": return Transformer(DocumentType.DocumentTypeAchatLivraison);
                case "CreateProcess_Facturer": return Transformer(vente ? DocumentType.DocumentTypeVenteFacture : DocumentType.DocumentTypeAchatFacture);
            }

            throw new NotSupportedException(Interface.Name + "." + name);
        }

        private object Transformer(DocumentType type) => new OMProcess(typeof(IPMDocTransformer), Session, (short)type).Proxy;
    }
}
