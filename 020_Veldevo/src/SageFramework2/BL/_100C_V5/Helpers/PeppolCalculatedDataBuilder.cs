/*
 * Turns a document's lines into electronic-invoice (Peppol) line and total data. Text lines and
 * valued article lines become numbered invoice lines, with a recomputed unit price, tax category
 * and optional line allowance or charge. Shipping fees and valued footer-discount lines become
 * document-level allowances or charges. Every line and every document-level entry feeds the shared
 * PeppolTaxDataCalculator, which supplies the tax total. Generate must run before any total,
 * GetTaxTotal, AllowanceCharges or LigneDocumentCollection is read, and it adds a rounding line
 * when the computed total misses the document's TotalTTC. Article, sales unit and gamme lookups
 * are cached for the builder's lifetime and released in CompleteCleanProcess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;
using SageFramework2.BL.I7_70;

namespace SageFramework2.BL._100C_V5.Helpers
{
    internal class PeppolCalculatedDataBuilder : AbstractSageManagerable
    {
        private readonly Document _document;
        private readonly IEnumerable<LigneDocument> _ligneDocumentCollection;
        /// <summary>
        /// Deferred LINQ query over the source lines, re-enumerated at each use: valued lines that
        /// are not footer discounts. Only the franco-de-port threshold sums read it.
        /// </summary>
        private readonly IEnumerable<LigneArticle> _ligneArticleValoriseCollection;
        /// <summary>
        /// Deferred query of valued footer-discount lines; each becomes a document-level allowance
        /// or charge in GenerateDocumentAllowanceCharge.
        /// </summary>
        private readonly IEnumerable<LigneArticle> _ligneArticleRemisePiedCollection;
        private readonly string _codeIsoDevise;
        private readonly DateTime? _dateDebut;
        private readonly DateTime? _dateFin;
        
        /// <summary>
        /// Weight unit of the company file, used to convert a line's net weight before its amounts
        /// are recomputed.
        /// </summary>
        private readonly UnitePoids _unitePoidsDossier;
        
        /// <summary>
        /// Collects every taxable amount with its rate and category: invoice lines, document-level
        /// entries and the rounding line. It is set to null by CompleteCleanProcess.
        /// </summary>
        private PeppolTaxDataCalculator _taxDataCalculator;
        /// <summary>
        /// Stays null until the first document-level entry is added, so AllowanceCharges returns
        /// null when there is none.
        /// </summary>
        private List<AllowanceCharge> _allowanceChargeList;
        /// <summary>
        /// Article cache keyed by reference, filled by GetArticle so each article is loaded once
        /// per builder.
        /// </summary>
        private Dictionary<string, Article> _articleDico;
        /// <summary>
        /// Created lazily through DicoGammeInfoByAgNo; read it through that property, not directly.
        /// </summary>
        private Dictionary<int, GammeInfo> _dicoGammeInfo;
        /// <summary>
        /// Created lazily through DicoUniteVenteById; GetCodeEDIUniteVente writes to the field only
        /// after the property has created it.
        /// </summary>
        private Dictionary<int, UniteVente> _uniteVenteDico;
        /// <summary>
        /// Output lines in creation order; their Id is a 1-based running number, and the rounding
        /// line takes the highest Id plus one.
        /// </summary>
        private List<LigneDocumentInvoicePeppol> _lignePeppolList;

        public PeppolCalculatedDataBuilder(
            ISageManager sageManager,
            Document document,
            IEnumerable<LigneDocument> ligneDocumentCollection,
            string codeIsoDevise,
            DateTime? dateDebut,
            DateTime? dateFin,
            UnitePoids unitePoidsDossier)
            : base(sageManager, null)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
            _ligneDocumentCollection = ligneDocumentCollection ?? throw new ArgumentNullException(nameof(ligneDocumentCollection));

            _codeIsoDevise = codeIsoDevise;
            _dateDebut = dateDebut;
            _dateFin = dateFin;
            _unitePoidsDossier = unitePoidsDossier;

            // Both filters keep only valued lines, so unvalued article lines never reach franco
            // checks or footer discounts.
            var ligneArticleCollection = _ligneDocumentCollection.OfType<LigneArticle>();
            _ligneArticleValoriseCollection = ligneArticleCollection.Where(o => o.EstValorise && !o.EstTypeRemisePied);
            _ligneArticleRemisePiedCollection = ligneArticleCollection.Where(o => o.EstValorise && o.EstTypeRemisePied);
            _taxDataCalculator = new PeppolTaxDataCalculator();
            _articleDico = new Dictionary<string, Article>();
            _lignePeppolList = new List<LigneDocumentInvoicePeppol>();
        }

        /// <summary>
        /// Order matters: lines are built first and document entries second, because the rounding
        /// gap reads TotalHT, which needs both.
        /// </summary>
        internal void Generate()
        {
            GenerateLignesData();
            GenerateDocumentAllowanceCharge();
            _taxDataCalculator.Validate();
            
            // Example: document TotalTTC 120.00, computed TotalHT 100.00 and tax 19.99 give a gap
            // of 0.01, so a +0.01 line is added.
            var ecartArrondi = Math.Round(_document.TotalTTC - (TotalHT + _taxDataCalculator.TotalAmount), 2);
            if (ecartArrondi != 0.0m)
            {
                // The adjustment line is tax-exempt at 0%, so it moves TotalHT by the gap and
                // leaves the tax amount unchanged.
                ManageEcart(ecartArrondi);
            }
        }

        /// <summary>
        /// Read after Generate; the subtotals are copied into a new list, so later calculator
        /// changes do not alter the returned object.
        /// </summary>
        internal TaxTotal GetTaxTotal()
        {
            return new TaxTotal()
            {
                TaxAmount = _taxDataCalculator.TotalAmount,
                TaxSubTotal = _taxDataCalculator.TaxSubTotalCollection.ToList()
            };
        }

        /// <summary>
        /// Each line's MontantHT is already rounded to 2 decimals, so this sum has at most 2
        /// decimals.
        /// </summary>
        internal decimal TotalHTLignes => _lignePeppolList.Sum(o => o.MontantHT);
        /// <summary>
        /// Net total before tax: lines plus document charges minus document allowances, all
        /// recomputed on each read.
        /// </summary>
        internal decimal TotalHT => TotalHTLignes + TotalDocumentCharges - TotalDocumentAllowances;
        internal decimal TotalTTC => TotalHT + _taxDataCalculator.TotalAmount;
        internal decimal TotalDocumentCharges => GetSumAmount(true);
        internal decimal TotalDocumentAllowances => GetSumAmount(false);

        /// <summary>
        /// Returns a copy so callers cannot alter the internal list; null means no document-level
        /// entry was created.
        /// </summary>
        internal IEnumerable<AllowanceCharge> AllowanceCharges => _allowanceChargeList == null ? null : new List<AllowanceCharge>(_allowanceChargeList);

        /// <summary>
        /// Copy of the output lines; null only after CompleteCleanProcess has released the list.
        /// </summary>
        internal IEnumerable<LigneDocumentInvoicePeppol> LigneDocumentCollection => _lignePeppolList == null ? null : new List<LigneDocumentInvoicePeppol>(_lignePeppolList);

        /// <summary>
        /// Releases the calculator, article cache and line list. After this, totals, GetTaxTotal
        /// and Generate would dereference null, so the builder must not be used again.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();

            _taxDataCalculator.Clear();
            _taxDataCalculator = null;
            _articleDico?.Clear();
            _articleDico = null;
            _lignePeppolList?.Clear();
            _lignePeppolList = null;
        }

        private void GenerateLignesData()
        {
            // A single counter passed by ref, so text and article lines share one numbering in
            // source order. Skipped lines take no number.
            int index = 0;
            
            foreach (LigneDocument ligne in _ligneDocumentCollection)
            {
                if (ligne is LigneArticle ligneArticle)
                {
                    ManageLigne(ligneArticle, ref index);
                    continue;
                }
                if (ligne is LigneTexte ligneTexte)
                {
                    ManageLigne(ligneTexte, ref index);
                    continue;
                }
            }    
        }

        /// <summary>
        /// A text line becomes a zero-quantity, zero-amount line in the exempt category at 0%. It
        /// still goes to the calculator, with an amount of zero.
        /// </summary>
        private void ManageLigne(LigneTexte ligne, ref int index)
        {
            if (ligne == null)
                return;

            index++;
            var ligneDocumentPeppol = new LigneDocumentInvoicePeppol
            {
                Quantite = 0.0m,
                CodeISODevise = _codeIsoDevise,
                IdLigneDocument = ligne.Id,
                Id = index,
                Item = new Item()
                {
                    ClassifiedTaxCategory = new ClassifiedTaxCategory()
                    {
                        ID = PeppolTypeTaxe.E,
                        Percent = 0.0m,
                        TaxScheme = new TaxScheme { ID = "VAT" }
                    },
                    IntituleArticle = ligne.Designation
                    
                },
                MontantHT = 0.0m,
                Price = new Price
                {
                    PrixUnitaireHT = 0.0m,
                    CodeEDIUnite = "C62"
                },
                NumeroDocumentBL = ligne.NumeroDocumentBL
            };
            _lignePeppolList.Add(ligneDocumentPeppol);
            _taxDataCalculator.Add(ligneDocumentPeppol.MontantHT, ligneDocumentPeppol.Item.ClassifiedTaxCategory.Percent, ligneDocumentPeppol.Item.ClassifiedTaxCategory.ID);
        }
        
        /// <summary>
        /// Unvalued lines return before the index moves. A missing article or empty EDI code
        /// throws, which aborts the whole generation.
        /// </summary>
        private void ManageLigne(LigneArticle ligne, ref int index)
        {
            if (ligne == null || !ligne.EstValorise)
                return;

            var article = GetArticle(ligne.RefArticle);
            if (string.IsNullOrEmpty(article.CodeEDI))
            {
                throw new Exception($"Le codeEDI de l'article '{article.Reference}' est vide !");
            }

            index++;
            var ligneDocumentPeppol = new LigneDocumentInvoicePeppol();
            // The line allowance is computed from recomputed amounts, while MontantHT below comes
            // from the line's own stored amount, rounded to 2 decimals.
            ligneDocumentPeppol.AllowanceCharge = GetAllowanceChargeLigne(ligne);
            ligneDocumentPeppol.Quantite = ligne.Quantite;
            ligneDocumentPeppol.CodeEDIArticle = article.CodeEDI;
            ligneDocumentPeppol.CodeISODevise = _codeIsoDevise;
            ligneDocumentPeppol.DateDebut = _dateDebut;
            ligneDocumentPeppol.DateFin = _dateFin;
            ligneDocumentPeppol.IdLigneDocument = ligne.Id;
            ligneDocumentPeppol.Id = index;
            ligneDocumentPeppol.Item = GetItemLine(ligne, article);
            ligneDocumentPeppol.MontantHT = Math.Round(ligne.MontantHT, 2);
            var price = GetPriceLine(ligne, article);
            ligneDocumentPeppol.Price = price;
            // A negative unit price is made positive and its sign moved to the quantity. Example:
            // price -5, quantity 3 become price 5, quantity -3. A zero price also takes this
            // branch, so its quantity is negated.
            if (price.PrixUnitaireHT <= 0.0m)
            {
                price.PrixUnitaireHT = -1 * price.PrixUnitaireHT;
                ligneDocumentPeppol.Quantite = -1*ligneDocumentPeppol.Quantite;
            }
            ligneDocumentPeppol.NumeroDocumentBL = ligne.NumeroDocumentBL;
            _lignePeppolList.Add(ligneDocumentPeppol);
            _taxDataCalculator.Add(ligneDocumentPeppol.MontantHT, ligneDocumentPeppol.Item.ClassifiedTaxCategory.Percent, ligneDocumentPeppol.Item.ClassifiedTaxCategory.ID);
        }

        /// <summary>
        /// A line allowance exists only when one of the three discount values is non-zero. The
        /// percent compares the recomputed net amount with gross = unit price × quantity. Example:
        /// price 10, quantity 5, net 45 gives 10%, Amount 5.00, BaseAmount 50.00. A net above gross
        /// gives a negative percent, stored as a charge with its absolute value.
        /// </summary>
        private AllowanceCharge GetAllowanceChargeLigne(LigneArticle ligneArticle)
        {
            AllowanceCharge lineAllowanceCharge = null;
            decimal remisePourcent;

            if (ligneArticle.RemiseValeur1 != 0 || ligneArticle.RemiseValeur2 != 0 || ligneArticle.RemiseValeur3 != 0)
            {
                var montantsCalcules = GetMontantsCalcules(ligneArticle);
                // When unit price or quantity is zero, montantRemise is zero and the division on
                // the next line throws DivideByZeroException.
                var montantRemise = montantsCalcules.PrixUnitaire * ligneArticle.Quantite;
                remisePourcent = Math.Round(((1.0m - montantsCalcules.MontantHT / montantRemise) * 100.0m), 2);
                // Discounts that net out to 0.00% after rounding produce no allowance, and null is
                // returned.
                if (remisePourcent != 0.0m)
                {
                    lineAllowanceCharge = new AllowanceCharge();
                    lineAllowanceCharge.ChargeIndicator = remisePourcent < 0;
                    lineAllowanceCharge.AllowanceChargeReasonCode =
                        lineAllowanceCharge.ChargeIndicator
                            ? AllowanceChargeReasonCode.ReasonCodeCharge
                            : AllowanceChargeReasonCode.ReasonCodeDiscount;

                    var absRemisePourcent = Math.Abs(remisePourcent);
                    lineAllowanceCharge.MultiplierFactorNumeric = absRemisePourcent;
                    lineAllowanceCharge.Amount = Math.Round(montantRemise * (absRemisePourcent / 100.0m), 2);
                    lineAllowanceCharge.CodeDeviseIsoBaseAmount = _codeIsoDevise;
                    lineAllowanceCharge.BaseAmount = Math.Round(montantRemise, 2);
                }
            }

            return lineAllowanceCharge;
        }

        /// <summary>
        /// Returns null for unvalued lines. Callers pass only valued lines, and
        /// ManageLigneRemisePied reads TauxTaxe from the result.
        /// </summary>
        private Item GetItemLine(LigneArticle ligneArticle, Article article)
        {
            if (ligneArticle.EstValorise)
            {
                var montantsCalcules = GetMontantsCalcules(ligneArticle);
                decimal tva;
                // With a zero net amount the rate cannot come from TTC/HT, so the non-zero rates
                // are averaged. Example: Taux1 20, Taux2 0, Taux3 5.5 gives (20 + 0 + 5.5) / 2 =
                // 12.75.
                if (montantsCalcules.MontantHT == 0m)
                {
                    // On calcule la TVA moyenne des taux utilisés
                    int nbTaux = 0;
                    if (ligneArticle.Taux1 != 0)
                        nbTaux++;
                    if (ligneArticle.Taux2 != 0)
                        nbTaux++;
                    if (ligneArticle.Taux3 != 0)
                        nbTaux++;
                    tva = nbTaux == 0 ? 0.0m : (ligneArticle.Taux1 + ligneArticle.Taux2 + ligneArticle.Taux3) / nbTaux;
                }
                else
                {
                    // Effective rate from the recomputed amounts. Example: HT 100, TTC 120 gives
                    // 100 × (1.2 − 1) = 20.
                    tva = 100.0m * ((montantsCalcules.MontantTTC / montantsCalcules.MontantHT) - 1);
                }

                // Designation and supplementary text are joined with " - ". Empty parts are
                // dropped, so the result is empty when both are empty.
                var textSupplementaireList = new List<string>();
                if (!string.IsNullOrEmpty(ligneArticle.Designation))
                    textSupplementaireList.Add(ligneArticle.Designation);
                if (!string.IsNullOrEmpty(ligneArticle.TexteSupplementaire))
                    textSupplementaireList.Add(ligneArticle.TexteSupplementaire);
                
                // TauxTaxe keeps the unrounded rate, while the category Percent is rounded to 2
                // decimals. The category is E at exactly zero and S otherwise.
                return new Item
                {
                    TextSupplementaire = string.Join(" - ", textSupplementaireList),
                    IntituleArticle = article.Intitule,
                    ReferenceClient = ligneArticle.RefClient,
                    ReferenceArticle = ligneArticle.RefArticle,
                    CodeIsoDeviseArticle = _codeIsoDevise,
                    ReferenceGamme = ligneArticle.IdGamme1 > 0 ? $"{ligneArticle.RefArticle}_{ligneArticle.IdGamme1}_{ligneArticle.IdGamme2}" : ligneArticle.RefArticle,
                    TauxTaxe = tva,
                    ClassifiedTaxCategory = new ClassifiedTaxCategory
                    {
                        ID = tva == 0m ? PeppolTypeTaxe.E : PeppolTypeTaxe.S,
                        Percent = Math.Round(tva, 2),
                        TaxScheme = new TaxScheme { ID = "VAT" }
                    },
                    AdditionalProperties = GetItemAdditionalProperties(ligneArticle, article)
                };
            }

            return null;
        }
        
        /// <summary>
        /// Amounts are recomputed again here. The unit code comes from the article's sales unit,
        /// not from anything stored on the line.
        /// </summary>
        private Price GetPriceLine(LigneArticle ligneArticle, Article article)
        {
            var montantsCalcules = GetMontantsCalcules(ligneArticle);

            return new Price()
            {
                PrixUnitaireHT = montantsCalcules.PrixUnitaire,
                CodeIsoDevisePrixUnitaire = _codeIsoDevise,
                QuantiteConditionnement = ligneArticle.QuantiteConditionnement,
                CodeEDIUnite = GetCodeEDIUniteVente(article.IdUniteVente)
            };
        }

        /// <summary>
        /// Cached lookup of a sales unit's EDI code. An unknown unit id throws, so every priced
        /// line needs a unit that exists.
        /// </summary>
        private string GetCodeEDIUniteVente(int idUnite)
        {
            // Going through the property creates the dictionary, which is what lets the Add on the
            // backing field below find it non-null.
            if (!DicoUniteVenteById.TryGetValue(idUnite, out var uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
                if (uniteVente == null)
                {
                    throw new Exception($"L'unité de vente {idUnite} n'existe pas !");
                }

                _uniteVenteDico.Add(idUnite, uniteVente);
            }

            return uniteVente.CodeEdi;
        }

        /// <summary>
        /// Lot/serial number and its complement are added only when not blank. Gamme properties are
        /// added only for ArticleGamme articles.
        /// </summary>
        private List<AdditionalProperty> GetItemAdditionalProperties(LigneArticle ligneArticle, Article article)
        {
            List<AdditionalProperty> additionalPropertyList = new List<AdditionalProperty>();
            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
            {
                AddAdditionalProperty("NumLotSerie", ligneArticle.NumLotSerie, additionalPropertyList);
            }
            if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
            {
                AddAdditionalProperty("ComplementLotSerie", ligneArticle.ComplementLotSerie, additionalPropertyList);
            }

            if (article is ArticleGamme)
                AddAdditionnalPropertiesGamme(ligneArticle, additionalPropertyList);

            return additionalPropertyList;
        }

        /// <summary>
        /// Each gamme id above zero is looked up and added as a property; an id of zero or less
        /// adds nothing.
        /// </summary>
        private void AddAdditionnalPropertiesGamme(LigneArticle ligneArticle, List<AdditionalProperty> listAdditionalProperty)
        {
            if (ligneArticle.IdGamme1 > 0)
                AddAdditionnalPropertiesGamme(ligneArticle.IdGamme1, "IntituléGamme1", listAdditionalProperty);

            if (ligneArticle.IdGamme2 > 0)
                AddAdditionnalPropertiesGamme(ligneArticle.IdGamme2, "IntituléGamme2", listAdditionalProperty);
        }

        /// <summary>
        /// The added property takes its name from the gamme label read from the database and its
        /// value from the enumerated value. An empty label or value drops it silently.
        /// </summary>
        private void AddAdditionnalPropertiesGamme(int idGamme, string propertyName, List<AdditionalProperty> listAdditionalProperty)
        {
            GammeInfo gammeInfo = GetGammeInfoByAgNo(idGamme);
            if (gammeInfo != null)
                AddAdditionalProperty(gammeInfo.IntituleGamme, gammeInfo.IntituleValeurGamme, listAdditionalProperty);
        }

        /// <summary>
        /// Found rows are cached under the AG_No read back from the row, which equals agNo through
        /// the WHERE clause. Misses are not cached, so an unknown id queries again on every call.
        /// </summary>
        private GammeInfo GetGammeInfoByAgNo(int agNo)
        {
            if (!DicoGammeInfoByAgNo.TryGetValue(agNo, out var gammeInfo))
            {
                gammeInfo = ReadGammeInfoByAgNo(agNo);
                if (gammeInfo != null)
                    DicoGammeInfoByAgNo.Add(gammeInfo.AgNo, gammeInfo);
            }

            return gammeInfo;
        }

        private Dictionary<int, GammeInfo> DicoGammeInfoByAgNo
        {
            get
            {
                if (_dicoGammeInfo == null)
                    _dicoGammeInfo = new Dictionary<int, GammeInfo>();

                return _dicoGammeInfo;
            }
        }

        private Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                if (_uniteVenteDico == null)
                    _uniteVenteDico = new Dictionary<int, UniteVente>();

                return _uniteVenteDico;
            }
        }

        /// <summary>
        /// Reads the enumerated value of an article gamme entry and the label of its gamme. AG_Type
        /// 0 takes the article's first gamme label, 1 its second, and any other value an empty
        /// label. The schema prefix is inserted into the text, while the id is passed as a
        /// parameter. Only the first row is read, and null columns leave the matching fields unset.
        /// </summary>
        private GammeInfo ReadGammeInfoByAgNo(int agNo)
        {
            GammeInfo gammeInfo = null;
            var sqlReadPrevDoc =
                $@"
SELECT 
	AG.EG_Enumere as intituleValeurGamme,
	Case AG.AG_Type
		WHEN 0 then ISNULL(pg1.G_Intitule,'')
		WHEN 1 then ISNULL(pg2.G_Intitule,'')
		ELSE ''
	END as IntituleGamme,
	AG.AG_No 
FROM 
	{Context.SchemaPrefix}F_ARTGAMME ag
	INNER JOIN {Context.SchemaPrefix}F_ARTICLE A on A.AR_Ref = ag.AR_Ref
	LEFT JOIN {Context.SchemaPrefix}P_GAMME pg1 ON pg1.cbIndice = a.AR_Gamme1
	LEFT JOIN {Context.SchemaPrefix}P_GAMME pg2 ON pg2.cbIndice = a.AR_Gamme2
WHERE 
    AG_No = @AGNo";

            var parameterCollection = new List<SqlParameter>();
            parameterCollection.Add(new SqlParameter
            {
                ParameterName = "@AGNo",
                Value = agNo
            });

            var dt = Manager.SqlManager.GetData(sqlReadPrevDoc, parameterCollection, null);
            if (dt != null && dt.Rows.Count > 0)
            {
                gammeInfo = new GammeInfo();
                var objet = dt.Rows[0]["intituleValeurGamme"];
                if (objet != DBNull.Value)
                    gammeInfo.IntituleValeurGamme = Convert.ToString(objet);
                objet = dt.Rows[0]["IntituleGamme"];
                if (objet != DBNull.Value)
                    gammeInfo.IntituleGamme = Convert.ToString(objet);
                objet = dt.Rows[0]["AG_No"];
                if (objet != DBNull.Value)
                    gammeInfo.AgNo = Convert.ToInt32(objet);
            }

            return gammeInfo;
        }

        /// <summary>
        /// An empty key or value is skipped before the list is checked, so a null list throws only
        /// when there is something to add.
        /// </summary>
        private void AddAdditionalProperty(string key, string value, List<AdditionalProperty> listAdditionalProperty)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(key)) return;
            if (listAdditionalProperty == null)
            {
                throw new ArgumentNullException(nameof(listAdditionalProperty));
            }
            listAdditionalProperty.Add(new AdditionalProperty() { Name = key, Value = value });
        }

        /// <summary>
        /// Recomputes a line's amounts through MontantHelper. It uses the TTC or HT unit price
        /// according to the line's price mode, the net weight converted with the file unit, the
        /// line's taxes and its three discount slots.
        /// </summary>
        private MontantsCalcules GetMontantsCalcules(LigneArticle ligne)
        {
            var prixUnitaireLignes = ligne.LigneTTC == TypePrix.TTC ? ligne.PrixUnitaireTTC : ligne.PrixUnitaire;
            decimal? poidsNet = DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(ligne.PoidsNet, _unitePoidsDossier);
            var remiseDataCol = new[]
            {
                new Tuple<decimal?, short?>(ligne.RemiseValeur1, (short) ligne.RemiseType1),
                new Tuple<decimal?, short?>(ligne.RemiseValeur2, (short) ligne.RemiseType2),
                new Tuple<decimal?, short?>(ligne.RemiseValeur3, (short) ligne.RemiseType3)
            };

            // Ten decimals keep the intermediate values almost unrounded; rounding to 2 decimals
            // happens only where output values are set.
            var arrondis = new Arrondis()
            {
                NombreDecimalesPrix = 10,
                NombreDecimalesMontant = 10,
                NombreDecimalesQuantite = 10
            };
            
            var montantsCalcules = MontantHelper.GetMontantsCalcules(prixUnitaireLignes, ligne.Quantite, poidsNet.GetValueOrDefault(), arrondis, ligne.LigneTTC == TypePrix.TTC, ((LigneDocument)ligne).Domaine, GetTaxeDatas(ligne), remiseDataCol, ligne.FacturationPoids, 1, null, ligne.PrixUnitaireDevise, ligne.PrixUnitaireDeviseCalculeAutomatiquement);
            
            return montantsCalcules;
        }

        /// <summary>
        /// Builds tax data from the three tax slots of the line, keeping only slots for which
        /// TaxeData.CreateTaxeData returns an object. A null line gives null, not an empty list.
        /// </summary>
        private IEnumerable<TaxeData> GetTaxeDatas(LigneArticle ligne)
        {
            if (ligne == null)
                return null;

            var result = new List<TaxeData>();
            TaxeData taxeData;
            for (short index = 1; index <= 3; index++)
            {
                switch (index)
                {
                    case 1:
                        taxeData = TaxeData.CreateTaxeData(
                            (short?) ligne.TypeTaux1,
                            ligne.Taux1,
                            (short?) ligne.TypeTaxe1);
                        break;
                    case 2:
                        taxeData = TaxeData.CreateTaxeData(
                            (short?)ligne.TypeTaux2,
                            ligne.Taux2,
                            (short?)ligne.TypeTaxe2);
                        break;
                    case 3:
                        taxeData = TaxeData.CreateTaxeData(
                            (short?)ligne.TypeTaux3,
                            ligne.Taux3,
                            (short?)ligne.TypeTaxe3);
                        break;
                    default:
                        taxeData = null;
                        break;
                }
                
                if (taxeData != null)
                    result.Add(taxeData);
            }
            
            return result;
        }

        #region ALLOWANCE CHARGE (DELIVERY + REMISE PIEDS)
        /// <summary>
        /// The shipping entry, if any, is added before footer discounts, which fixes their order in
        /// AllowanceCharges.
        /// </summary>
        private void GenerateDocumentAllowanceCharge()
        {
            ManageDeliveryCharge();

            foreach (var ligneArticle in _ligneArticleRemisePiedCollection)
            {
                ManageLigneRemisePied(ligneArticle);
            }
        }

        /// <summary>
        /// Runs only when shipping fees are non-zero. When the franco threshold is met, the entry
        /// is still added with an amount of zero.
        /// </summary>
        private void ManageDeliveryCharge()
        {
            if (_document.FraisExpedition.GetValueOrDefault() != 0)
            {
                var allowanceCharge = new AllowanceCharge
                {
                    ChargeIndicator = true,
                    AllowanceChargeReasonCode = AllowanceChargeReasonCode.ReasonCodeFraisDePort,
                    Amount = GetMontantHTFraisExpedition(),
                    CodeDeviseIsoAmount = _codeIsoDevise
                };

                var taxCategory = new TaxCategory();
                // All three rates at zero give the exempt category. Otherwise the category is S
                // with rate 1 as its percent. A positive rate 2 without a positive rate 1 throws,
                // and rate 3 alone leaves no percent assigned.
                if (_document.ExpeditionTaux1 == 0 && _document.ExpeditionTaux2 == 0 && _document.ExpeditionTaux3 == 0)
                {
                    taxCategory.ID = PeppolTypeTaxe.E;
                }
                else
                {
                    taxCategory.ID = PeppolTypeTaxe.S;
                    if (_document.ExpeditionTaux1 > 0)
                        taxCategory.Percent = _document.ExpeditionTaux1;
                    else if(_document.ExpeditionTaux2 > 0)
                        throw new ApplicationException("Cas de taux d'expédition 2 non géré pour la facturation électronique !");
                }

                taxCategory.TaxScheme = new TaxScheme { ID = "VAT" };
                allowanceCharge.TaxCategory = taxCategory;

                AddToAllowanceCharge(allowanceCharge);
            }
        }

        /// <summary>
        /// TTC shipping fees are converted using rate 1 only. Example: 12.00 TTC at 20% gives 12.00
        /// / 1.2 = 10.00.
        /// </summary>
        private decimal GetMontantHTFraisExpedition()
        {
            if (EstDocumentFrancoDePort())
                return 0.0m;

            var fraisExpedition = _document.FraisExpedition.GetValueOrDefault();

            // Récupérer du montants en HT
            decimal montantHT = default;
            if (fraisExpedition != 0.0m)
            {
                montantHT = fraisExpedition;
                if (_document.TypePrixFraisExpedition.GetValueOrDefault() == TypePrix.TTC)
                {
                    montantHT = fraisExpedition / (1.0m + (_document.ExpeditionTaux1 / 100.0m));
                }
            }

            return Math.Round(montantHT, 2);
        }

        /// <summary>
        /// A threshold of zero means franco never applies. In quantity mode the quantities of
        /// valued non-footer lines are summed; otherwise their HT or TTC amounts are compared, as
        /// the franco price type says. Any other price type returns false.
        /// </summary>
        private bool EstDocumentFrancoDePort()
        {
            var montantFrancoDePort = _document.FrancoDePort.GetValueOrDefault();
            if (montantFrancoDePort == 0)
                return false;

            if (_document.TypeFrancoPort.GetValueOrDefault() == TypeFrancoModeExpedition.Quantite)
                return _ligneArticleValoriseCollection.Sum(o => o.Quantite) >= montantFrancoDePort;

            var typePrixFrancoPort = _document.TypePrixFrancoPort.GetValueOrDefault();
            if (typePrixFrancoPort == TypePrix.HT)
                return _ligneArticleValoriseCollection.Sum(o => o.MontantHT) >= montantFrancoDePort;

            if (typePrixFrancoPort == TypePrix.TTC)
                return _ligneArticleValoriseCollection.Sum(o => o.MontantTTC) >= montantFrancoDePort;
            
            return false;
        }

        /// <summary>
        /// The discount is computed for one unit and expressed as a percent of the stored HT unit
        /// price. Example: unit price 200 and per-unit discount 10 give 5%, Amount 200 × 5 / 100 =
        /// 10.00, BaseAmount 200.00. The line quantity plays no part, and a zero unit price throws
        /// DivideByZeroException.
        /// </summary>
        private void ManageLigneRemisePied(LigneArticle ligneArticle)
        {
            if (!ligneArticle.EstTypeRemisePied)
                return;
            
            var article = GetArticle(ligneArticle.RefArticle);
            var remiseMontant = CalculMontantRemiseLigneTypeRemisePied(ligneArticle);
            var remisePourcent = 100.0m * (remiseMontant / ligneArticle.PrixUnitaire);
            var prixUnitaireHT = Math.Round(ligneArticle.PrixUnitaire, 2);
            var itemLine = GetItemLine(ligneArticle, article);
            // A negative percent marks a charge; only the absolute percent is stored.
            var isCharge = remisePourcent < 0;
            remisePourcent = Math.Abs(remisePourcent);

            var allowanceCharge = new AllowanceCharge
            {
                ChargeIndicator = isCharge,
                BaseAmount = prixUnitaireHT,
                AllowanceChargeReason = ligneArticle.Designation,
                Amount = Math.Round(prixUnitaireHT * remisePourcent / 100.0m, 2),
                CodeDeviseIsoAmount = _codeIsoDevise,
                MultiplierFactorNumeric = remisePourcent,
                CodeDeviseIsoBaseAmount = _codeIsoDevise,
                TaxCategory = CreateTaxCategory(itemLine.TauxTaxe)
            };

            AddToAllowanceCharge(allowanceCharge);
        }

        private void AddToAllowanceCharge(AllowanceCharge allowanceCharge)
        {
            // A null entry is ignored, and the list is created lazily on the first real entry.
            if (allowanceCharge == null)
                return;

            if (_allowanceChargeList == null)
                _allowanceChargeList = new List<AllowanceCharge>();
            
            _allowanceChargeList.Add(allowanceCharge);
            // Each document-level entry is added to the tax calculator with its own category.
            // Allowances are added with a negative amount, so they reduce the taxable base.
            _taxDataCalculator.Add(allowanceCharge.ChargeIndicator ? allowanceCharge.Amount : -allowanceCharge.Amount, allowanceCharge.TaxCategory.Percent, allowanceCharge.TaxCategory.ID);
        }

        /// <summary>
        /// Quantity 1 and weight 0 are passed, so the result is the per-unit difference between the
        /// recomputed unit price and the recomputed net amount.
        /// </summary>
        private decimal CalculMontantRemiseLigneTypeRemisePied(LigneArticle ligneArticle)
        {
            var prixUnitaire = ligneArticle.LigneTTC == TypePrix.TTC ? ligneArticle.PrixUnitaireTTC : ligneArticle.PrixUnitaire;

            var remiseDataCol = new[]
            {
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur1, (short) ligneArticle.RemiseType1),
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur2, (short) ligneArticle.RemiseType2),
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur3, (short) ligneArticle.RemiseType3)
            };

            var arrondis = new Arrondis()
            {
                NombreDecimalesPrix = 10,
                NombreDecimalesMontant = 10,
                NombreDecimalesQuantite = 10
            };
            
            var montantsCalcules = MontantHelper.GetMontantsCalcules(
                prixUnitaire, 
                1,
                0,
                arrondis, 
                ligneArticle.LigneTTC == TypePrix.TTC, 
                ligneArticle.Domaine, 
                GetTaxeDatas(ligneArticle), 
                remiseDataCol, 
                ligneArticle.FacturationPoids, 
                1,
                null, 
                ligneArticle.PrixUnitaireDevise,
                ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            return montantsCalcules.PrixUnitaire - montantsCalcules.MontantHT;
        }
        
        /// <summary>
        /// Sums the amounts of charges (true) or allowances (false) and rounds to 2 decimals; no
        /// list gives 0.
        /// </summary>
        private decimal GetSumAmount(bool chargeIndicatorValue)
        {
            var value = _allowanceChargeList?
                .Where(o => o.ChargeIndicator == chargeIndicatorValue)?
                .Sum(o => o.Amount);

            return Math.Round(value.GetValueOrDefault(), 2);
        }
        #endregion //ALLOWANCE CHARGE (DELIVERY + REMISE PIEDS)

        /// <summary>
        /// An empty reference throws ArgumentException and an unknown article throws. Loaded
        /// articles are cached under the Reference of the returned article.
        /// </summary>
        private Article GetArticle(string refArticle)
        {
            if (string.IsNullOrEmpty(refArticle))
            {
                throw new ArgumentException("La référence d'article ne peut pas être vide !", nameof(refArticle));
            }

            if (!_articleDico.TryGetValue(refArticle, out var article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);

                if (article == null)
                {
                    throw new Exception($"L'article '{refArticle}' n'existe pas !");
                }

                _articleDico.Add(article.Reference, article);
            }

            return article;
        }
        
        /// <summary>
        /// The rate is stored unrounded. Only the exact value zero selects the exempt category.
        /// </summary>
        private TaxCategory CreateTaxCategory(decimal tauxTaxe)
        {
            return new TaxCategory
            {
                Percent = tauxTaxe, 
                // Ici on prend en considéaration le taux ayant une valeur
                ID = tauxTaxe != 0.0m ? PeppolTypeTaxe.S : PeppolTypeTaxe.E,
                TaxScheme = new TaxScheme { ID = "VAT" }
            };
        }

        /// <summary>
        /// Adds one exempt 0% line carrying the gap as its net amount. Quantity ±1 times the
        /// absolute price gives back the gap. Example: gap -0.02 gives quantity -1, price 0.02,
        /// MontantHT -0.02.
        /// </summary>
        private void ManageEcart(decimal ecartArrondi)
        {
            // Max throws InvalidOperationException when no line was produced, so a document with
            // no text or valued article line cannot get an adjustment.
            var maxIndex = _lignePeppolList.Max(o => o.Id);
            var ligne = new LigneDocumentInvoicePeppol()
            {
                Quantite = ecartArrondi < 0.0m ? -1.0m : 1.0m,
                CodeEDIArticle = "XPP",
                MontantHT = ecartArrondi,
                Item = new Item()
                {
                    IntituleArticle = "Ajustement écart arrondi",
                    CodeIsoDeviseArticle = _codeIsoDevise,
                    TauxTaxe = 0.0m,
                    ClassifiedTaxCategory = new ClassifiedTaxCategory()
                    {
                        ID = PeppolTypeTaxe.E,
                        Percent = Math.Round(0.0m, 2),
                        TaxScheme = new TaxScheme { ID = "VAT" }
                    }
                },
                Price = new Price()
                {
                    CodeIsoDevisePrixUnitaire = _codeIsoDevise,
                    CodeEDIUnite = "XPP",
                    PrixUnitaireHT = Math.Abs(ecartArrondi)
                }
            };
            
            ligne.Id = ++maxIndex;
            _lignePeppolList.Add(ligne);
            _taxDataCalculator.Add(ligne.MontantHT, ligne.Item.ClassifiedTaxCategory.Percent, ligne.Item.ClassifiedTaxCategory.ID);
            // Validation runs again because a line has been added to the calculator after the
            // first Validate in Generate.
            _taxDataCalculator.Validate();

        }
    }
}
