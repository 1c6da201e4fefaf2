/*
 * Computes the commercial discounts for one article line of a sale or purchase document, reading
 * Sage tariff tables through an IRemiseReader picked by Config.VersionSage. Each public call
 * rebuilds the listRemisesApplicables dictionary with at most one candidate RemiseArticle per
 * NatureRemise: article tariff, third-party record, family record and, for sales, the
 * tariff-category family. Certain candidates flagged HorsRemise (or, on sales, EstPrixNet) end the
 * search with an empty list. When two or more candidates remain, the conflict setting read from
 * the preferences chooses which are returned, directly or through a cascade builder that makes
 * filtered copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Holds state between calls: the private conflict and cascade methods read the dictionary
    /// filled by whichever public method called them, and the reader is cached on the instance
    /// after its first creation.
    /// </summary>
    class RemiseDocumentHelper : AbstractSageManagerable
    {
        #region Attributs

        /// <summary>
        /// Builds a new NotImplementedException on every read, so each throw from the version
        /// switch raises its own instance.
        /// </summary>
        private Exception GetVersionNotImplementedException
        {
            get { return new NotImplementedException("Cette version de Sage n'est pas implémentée !"); }
        }

        /// <summary>
        /// Result of the most recent GetRemisesVente or GetRemisesAchat call; the early returns
        /// that give an empty list do not update it.
        /// </summary>
        private IList<RemiseArticle> listRemises;
        /// <summary>
        /// Cache for GetRemiseReader; every query in this class goes through that method rather
        /// than reading this field directly.
        /// </summary>
        private IRemiseReader remiseReader;
        /// <summary>
        /// Candidates for the current line, keyed by their source. Dictionary.Add throws on a
        /// repeated key, so each nature is added at most once per call; the conflict methods then
        /// fetch entries by key.
        /// </summary>
        private Dictionary<NatureRemise, RemiseArticle> listRemisesApplicables;

        #endregion Attributs

        #region Constructeurs

        /// <summary>
        /// Only hands the manager to the base; no reader is built until the first discount query.
        /// </summary>
        public RemiseDocumentHelper(ISageManager manager)
            : base(manager)
        {
        }

        #endregion Constructeurs

        #region Méthodes Publiques
        /// <summary>
        /// Prend en compte les Remises commerciales :
        ///1. dans la table F_ARTCLIENT,
        ///2. dans la fiche du tiers.
        ///Les remises et le rabais sont additionnés dans le sens de la vente.
        /// </summary>
        public IList<RemiseArticle> GetRemisesVente(Document document, LigneArticle ligneArticle)
        {
            // Reset before anything else so arbitration below sees only this line's candidates,
            // never those of a previous line.
            listRemisesApplicables = new Dictionary<NatureRemise, RemiseArticle>(); 
            // Calcul de la remise via F_ARTCLIENT
            RemiseArticle remiseFArtclientTarifQte = GetRemiseFArtclientTarifQte(document, ligneArticle);
            // Null means no F_ARTCLIENT row matched, either by customer number or by tariff
            // category.
            if (remiseFArtclientTarifQte != null)
            {
                // An excluded or net-price article tariff ends the search: the line gets no
                // discount at all, whatever the customer or family records hold.
                if (remiseFArtclientTarifQte.HorsRemise || remiseFArtclientTarifQte.EstPrixNet)
                {
                    return new List<RemiseArticle>();
                }
                else
                {
                    // Stored under Article, the key the Tarif-based conflict modes and the cascade
                    // read first.
                    listRemisesApplicables.Add(NatureRemise.Article, remiseFArtclientTarifQte);
                }
            }

            //Calcul de la remise sur fiche du tiers
            RemiseArticle remiseSurFicheTiers = GetTauxRemiseFicheTiers(document.NumeroTiers);
            // Added without a null test, so when GetTauxRemiseFicheTiers finds no third party the
            // dictionary holds a null value under FicheTiers.
            listRemisesApplicables.Add(NatureRemise.FicheTiers, remiseSurFicheTiers);

            //Remise sur famille client.
            Article article = GetRemiseReader().GetArticle(ligneArticle.RefArticle);
            // The article is needed for its family code; an unknown reference aborts the whole
            // computation with an exception.
            if (article == null)
            {
                throw new Exception("Le code article " + ligneArticle.RefArticle + " n'existe pas !");
            }
            // Null when F_FAMCLIENT has no row for this customer and family or its rate is zero,
            // in which case no FamilleTiers candidate exists.
            RemiseArticle remiseInfoFamClient = GetRemiseInfoFamClient(document.NumeroTiers, article.CodeFamille);
            if (remiseInfoFamClient != null)
            {
                listRemisesApplicables.Add(NatureRemise.FamilleTiers, remiseInfoFamClient);
            }

            // Calcul de la remise via F_FAMTARIF (A partir du niveau de conflit = 6)
            int configRemiseConflit = GetConfigRemiseConflit();
            // The tariff-category family source is consulted only for conflict settings of 6 and
            // above; below that it never becomes a candidate. The setting is read here even when
            // fewer than two candidates end up being collected.
            if (configRemiseConflit >= 6)
            {
                RemiseArticle remiseFamTarif = GetRemiseFamTarif(document.IdCategorieTarifaire, ligneArticle.RefArticle,
                                                                 ligneArticle.Quantite, ligneArticle.MontantHT);
                if (remiseFamTarif != null)
                {
                    // Same rule as the article tariff: an excluded or net-price family tariff
                    // cancels every discount for the line, including those already collected.
                    if (remiseFamTarif.HorsRemise || remiseFamTarif.EstPrixNet)
                    {
                        return new List<RemiseArticle>();
                    }
                    listRemisesApplicables.Add(NatureRemise.FamilleCategorieTarifaire, remiseFamTarif);
                }
            }
            
            // A single candidate is returned as is, without looking at the conflict mode; for
            // example a line whose only candidate is the third-party record at 5 percent returns a
            // one-item list holding that 5 percent entry. Two or more candidates go through
            // GetRemisesConflitVente.
            switch (listRemisesApplicables.Count())
            {
                case 0:
                    listRemises = new List<RemiseArticle>();
                    break;
                case 1:
                    listRemises = new List<RemiseArticle> { listRemisesApplicables.First().Value };
                    break;
                default:
                    listRemises = GetRemisesConflitVente(configRemiseConflit);
                    break;
            }
            return listRemises;
        }

        /// <summary>
        /// Purchase counterpart of GetRemisesVente: candidates come from F_ARTFOURNISS, the
        /// supplier record and the supplier family record, with no tariff-category family source,
        /// and the conflict setting is read only when arbitration is needed.
        /// </summary>
        public IList<RemiseArticle> GetRemisesAchat(Document document, LigneArticle ligneArticle)
        {
            // Reset so that arbitration reads only this line's candidates.
            listRemisesApplicables = new Dictionary<NatureRemise, RemiseArticle>();
            // Calcul de la remise via F_ARTFOURNISS : Primordial
            RemiseArticle remiseFArtFournissFTarifQte = GetRemiseFArtFournissFTarifQte(document.NumeroTiers,
                                                                                       ligneArticle.RefArticle,
                                                                                       ligneArticle.Quantite,
                                                                                       ligneArticle.MontantHT);
            if (remiseFArtFournissFTarifQte != null)
            {
                // Only HorsRemise stops the purchase search; a result flagged EstPrixNet is kept
                // as the Article candidate, unlike on the sale side.
                if (remiseFArtFournissFTarifQte.HorsRemise)
                {
                    return new List<RemiseArticle>();
                }
                else
                {
                    listRemisesApplicables.Add(NatureRemise.Article, remiseFArtFournissFTarifQte);
                }
            }

            // Calcul de la remise sur fiche du fournisseur
            RemiseArticle remiseTiers = GetTauxRemiseFicheTiers(document.NumeroTiers);
            // Added unconditionally, as on the sale side, so a null value is stored when the
            // supplier record is not found.
            listRemisesApplicables.Add(NatureRemise.FicheTiers, remiseTiers);

            // Calcul de la remise sur famille comptable lié au tarif
            RemiseArticle remiseInfoFamFourniss = GetRemiseInfoFamFourniss(document.NumeroTiers, ligneArticle.RefArticle,
                                                                           ligneArticle.Quantite, ligneArticle.MontantHT);
            if (remiseInfoFamFourniss != null)
            {
                // GetRemiseInfoFamFourniss also returns a HorsRemise marker when the supplier has
                // no row for the article's family, so that case empties the result too.
                if (remiseInfoFamFourniss.HorsRemise)
                {
                    return new List<RemiseArticle>();
                }
                else
                {
                    listRemisesApplicables.Add(NatureRemise.FamilleTiers, remiseInfoFamFourniss);
                }
            }

            // One candidate is returned directly; two or more are arbitrated by
            // GetRemiseConflitAchat.
            switch (listRemisesApplicables.Count())
            {
                case 0:
                    listRemises = new List<RemiseArticle>();
                    break;
                case 1:
                    listRemises = new List<RemiseArticle> { listRemisesApplicables.First().Value };
                    break;
                default:
                    // The preference is fetched only here, when arbitration is actually needed.
                    int configRemiseConflit = GetConfigRemiseConflit();
                    listRemises = GetRemiseConflitAchat(configRemiseConflit);
                    break;
            }
            return listRemises;
        }

        #endregion Méthodes Publiques

        #region Methodes Privées

        /// <summary>
        /// Looks up F_ARTCLIENT first by customer number, then by the document's tariff category;
        /// fArtClientByCtNum records whether the customer lookup matched so GetRemiseArticle knows
        /// which key to use for the quantity grid. Returns null when neither lookup matches.
        /// </summary>
        private RemiseArticle GetRemiseFArtclientTarifQte(Document document, LigneArticle ligne)
        {
            RemiseArticle remiseArticle = null;
            bool fArtClientByCtNum = false;
            IRemiseReader remiseReader = GetRemiseReader();
            IF_TarifArtClient tarifArtClient = remiseReader.GetF_ArtClientFromNumeroTiers(ligne.RefArticle, document.NumeroTiers);
            if (tarifArtClient == null)
            {
                tarifArtClient = remiseReader.GetF_ArtClientFromCatTarifaire(ligne.RefArticle, document.IdCategorieTarifaire);
                if (tarifArtClient == null)
                {
                    return null;
                }
            }
            else
            {
                fArtClientByCtNum = true;
            }

            // A TypeRem of 1 marks the article as excluded from discounts; the returned object
            // carries only that flag and no Remises.
            if (tarifArtClient.AC_TypeRem == 1)
            {
                remiseArticle = new RemiseArticle {HorsRemise = true};
                return remiseArticle;
            }

            // AC_QteMont tells how the discount is stored: 0 means one flat percentage in
            // AC_Remise, while Quantite and Montant mean a grid keyed by quantity or amount. Since
            // case labels must be distinct, those two enum values cannot be 0.
            switch (tarifArtClient.AC_QteMont)
            {
                case (short)TypeTarificationQuantiteMontant.Quantite:
                case (short)TypeTarificationQuantiteMontant.Montant:
                    remiseArticle = GetRemiseArticle(document, ligne, fArtClientByCtNum,
                                                     tarifArtClient.AC_QteMont.GetValueOrDefault());
                    break;
                case 0:
                    // A zero flat rate leaves the result null, so no Article candidate is added.
                    if (tarifArtClient.AC_Remise != 0)
                    {
                        remiseArticle = new RemiseArticle();
                        remiseArticle.Remises.Add(new RemiseInfo
                                                    {
                                                        TypeRemise = RemiseTypeLigne.Pourcentage,
                                                        ValeurRemise = tarifArtClient.AC_Remise.GetValueOrDefault()
                                                    });
                    }
                    break;
                default:
                    // Any other stored value, including a null AC_QteMont, which matches no case
                    // label, is treated as inconsistent data and aborts the computation.
                    throw new Exception("Incohérence de données dans la table F_ARTCLIENT");
            }
            return remiseArticle;
        }

        /// <summary>
        /// Reads the first F_TARIFQTE grid row for the line, passing the quantity when the tariff
        /// is quantity-based and the HT amount otherwise; for example with Quantite, a line of 12
        /// units worth 480 passes 12. Returns null when no row matches or the row's first discount
        /// value is zero.
        /// </summary>
        private RemiseArticle GetRemiseArticle(Document document, LigneArticle ligne, bool fArtClientByCtNum, short acQteMont)
        {
            RemiseArticle remiseArticle = null;
            IF_TarifQte tarifQte;
            IRemiseReader remiseReader = GetRemiseReader();
            // Customer-matched tariffs query the grid by third-party number; category-matched ones
            // query it by the document's IdCategorieComptable.
            if (fArtClientByCtNum)
            {
                tarifQte = remiseReader.GetFirstTarifQteByCtNum_ArRef(document.NumeroTiers, ligne.RefArticle,
                                                                 acQteMont == (short) TypeTarificationQuantiteMontant.Quantite
                                                                     ? ligne.Quantite
                                                                     : ligne.MontantHT);
            }
            else
            {
                tarifQte = remiseReader.GetFirstTarifQteByCatTarif_ArRef(document.IdCategorieComptable, ligne.RefArticle,
                                                               acQteMont == (short)TypeTarificationQuantiteMontant.Quantite
                                                                   ? ligne.Quantite
                                                                   : ligne.MontantHT);
            }

            // The first slot decides: when it is non-zero all three slots are copied in order,
            // zero ones included. The .Value casts need each type column to be non-null, or an
            // InvalidOperationException is thrown.
            if (tarifQte != null && tarifQte.TQ_Remise01REM_Valeur.GetValueOrDefault() != 0)
            {
                remiseArticle = new RemiseArticle();
                remiseArticle.Remises.Add(new RemiseInfo
                                          {
                                              TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise01REM_Type.Value,
                                              ValeurRemise = tarifQte.TQ_Remise01REM_Valeur.GetValueOrDefault()
                                          });
                remiseArticle.Remises.Add(new RemiseInfo
                                          {
                                              TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise02REM_Type.Value,
                                              ValeurRemise = tarifQte.TQ_Remise02REM_Valeur.GetValueOrDefault()
                                          });
                remiseArticle.Remises.Add(new RemiseInfo
                                          {
                                              TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise03REM_Type.Value,
                                              ValeurRemise = tarifQte.TQ_Remise03REM_Valeur.GetValueOrDefault()
                                          });
            }
            return remiseArticle;
        }

        /// <summary>
        /// Returns null when the third party is not found; otherwise a single percentage entry with
        /// the record's rate, even when that rate is zero.
        /// </summary>
        private RemiseArticle GetTauxRemiseFicheTiers(string numeroTiers)
        {
            RemiseArticle remiseArticle = new RemiseArticle();

            Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(numeroTiers);
            if (tiers == null)
                return null;

            remiseArticle.Remises.Add(new RemiseInfo { TypeRemise = RemiseTypeLigne.Pourcentage, ValeurRemise = tiers.TauxRemise });

            return remiseArticle;
        }

        /// <summary>
        /// Reads F_FAMTARIF for the document's tariff category and the article's family. Returns
        /// null without a row, a HorsRemise marker when FT_TypeRem is 1, a flat percentage when
        /// FT_QteMont is 0, or the grid result for quantity and amount tariffs.
        /// </summary>
        private RemiseArticle GetRemiseFamTarif(short categorieTarifaire, string refArticle, decimal quantite, decimal montantLigneHT)
        {
            RemiseArticle remiseArticle = new RemiseArticle();

            // Used without a null test; GetRemisesVente has already thrown for unknown references
            // before reaching this call.
            Article article = GetRemiseReader().GetArticle(refArticle);

            IF_FamTarif familleTarif = GetRemiseReader().GetF_FamTarif(categorieTarifaire, article.CodeFamille);

            if (familleTarif == null)
            {
                return null;
            }
            if (familleTarif.FT_TypeRem == 1)
            {
                return new RemiseArticle { HorsRemise = true };
            }

            // Any other FT_QteMont value, null included, leaves the empty RemiseArticle built at
            // the top, so a non-null candidate with no Remises comes back.
            switch (familleTarif.FT_QteMont)
            {
                case (short)TypeTarificationQuantiteMontant.Quantite:
                case (short)TypeTarificationQuantiteMontant.Montant:
                    remiseArticle = GetRemiseFamTarifByQteMont(categorieTarifaire, article.CodeFamille,
                                                                   familleTarif.FT_QteMont.GetValueOrDefault(), quantite,
                                                                   montantLigneHT);
                    break;
                // Unlike the F_ARTCLIENT path, a zero FT_Remise still produces a percentage entry
                // worth 0.
                case 0:
                    remiseArticle = new RemiseArticle();
                    remiseArticle.Remises.Add(new RemiseInfo
                                                {
                                                    TypeRemise = RemiseTypeLigne.Pourcentage,
                                                    ValeurRemise =
                                                        familleTarif.FT_Remise.GetValueOrDefault()
                                                });
                    break;
            }
            
            return remiseArticle;
        }

        /// <summary>
        /// Queries F_FAMTARIFQTE with the quantity for quantity tariffs or the HT amount for amount
        /// tariffs; any other acQteMont leaves the row null, so the method returns null.
        /// </summary>
        private RemiseArticle GetRemiseFamTarifByQteMont(short categorieTarifaire, string codeFamille, short acQteMont, decimal quantite, decimal montantLigneHT)
        {
            RemiseArticle remiseArticle = null;

            IF_FamTarifQte familleTarifQte = null;
            if (acQteMont == (short)TypeTarificationQuantiteMontant.Quantite)
            {
                familleTarifQte = GetRemiseReader().GetFamTarifQteCatTarif(categorieTarifaire, codeFamille,
                                                                           quantite);
            }
            else if (acQteMont == (short)TypeTarificationQuantiteMontant.Montant)
            {
                familleTarifQte = GetRemiseReader().GetFamTarifQteCatTarif(categorieTarifaire, codeFamille,
                                                                           montantLigneHT);
            }
            // Same three-slot rule as GetRemiseArticle: all slots are copied only when the first
            // value is non-zero, and each type column must be non-null for its cast.
            if (familleTarifQte != null && familleTarifQte.FQ_Remise01REM_Valeur.GetValueOrDefault() != 0)
            {
                remiseArticle = new RemiseArticle();
                remiseArticle.Remises.Add(new RemiseInfo
                {
                    TypeRemise = (RemiseTypeLigne)familleTarifQte.FQ_Remise01REM_Type.Value,
                    ValeurRemise = familleTarifQte.FQ_Remise01REM_Valeur.GetValueOrDefault()
                });
                remiseArticle.Remises.Add(new RemiseInfo
                {
                    TypeRemise = (RemiseTypeLigne)familleTarifQte.FQ_Remise02REM_Type.Value,
                    ValeurRemise = familleTarifQte.FQ_Remise02REM_Valeur.GetValueOrDefault()
                });
                remiseArticle.Remises.Add(new RemiseInfo
                {
                    TypeRemise = (RemiseTypeLigne)familleTarifQte.FQ_Remise03REM_Type.Value,
                    ValeurRemise = familleTarifQte.FQ_Remise03REM_Valeur.GetValueOrDefault()
                });
            }
            return remiseArticle;
        }

        /// <summary>
        /// Customer-family discount from F_FAMCLIENT: null when the row is missing or its rate is
        /// zero, otherwise one percentage entry. The object created first is discarded on the null
        /// path.
        /// </summary>
        private RemiseArticle GetRemiseInfoFamClient(string numeroTiers, string codeFamille)
        {
            RemiseArticle remiseArticle = new RemiseArticle();

            IF_FamClient famClient = GetRemiseReader().GetF_FamClient(numeroTiers, codeFamille);

            if (famClient == null || famClient.FC_Remise.GetValueOrDefault() == decimal.Zero)
            {
                return null;
            }
            remiseArticle.Remises.Add(new RemiseInfo
                                          {
                                              TypeRemise = RemiseTypeLigne.Pourcentage,
                                              ValeurRemise = famClient.FC_Remise.GetValueOrDefault()
                                          });

            return remiseArticle;
        }

        /// <summary>
        /// Reads the conflict setting from the preferences on each call without caching it; callers
        /// compare it with RemisesConflit members and with 6.
        /// </summary>
        private int GetConfigRemiseConflit()
        {
            return GetRemiseReader().GetRemiseConflitFromP_Preference();
        }

        /// <summary>
        /// Chooses candidates by the conflict setting. Modes naming one or two sources return those
        /// entries, the Toutes-style modes return several stored values, and the Cascade modes
        /// return filtered copies. A setting that matches no case returns an empty list.
        /// </summary>
        private IList<RemiseArticle> GetRemisesConflitVente(int configRemiseConflit)
        {
            List<RemiseArticle> remiseArticles = new List<RemiseArticle>();

            switch (configRemiseConflit)
            {
                // Every stored value is returned, null ones included, in the dictionary's
                // enumeration order.
                case (int)RemisesConflit.Toutes:
                    listRemisesApplicables.Values.ToList().ForEach(r => { remiseArticles.Add(r); });
                    break;
                // Modes that pick sources by key need those sources in the dictionary: the indexer
                // throws KeyNotFoundException for a nature that was never added.
                case (int)RemisesConflit.Tarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.Article]);
                    break;
                case (int)RemisesConflit.Client:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    break;
                case (int)RemisesConflit.Tiers:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FicheTiers]);
                    break;
                // Keeps candidates whose Remises collection is not null; entries whose values are
                // zero are not filtered out here.
                case (int)RemisesConflit.ToutesPositives:
                    listRemisesApplicables.Values.Where(r => r.Remises != null).ToList().ForEach(p => { remiseArticles.Add(p); });
                    break;
                // Cascade replaces the working list with the new list of filtered copies built by
                // GetRemisesCascadeVente.
                case (int) RemisesConflit.Cascade:
                    remiseArticles = GetRemisesCascadeVente(configRemiseConflit);
                    break;
                case (int)RemisesConflit.TarifAvecFamilleTarif:
                    listRemisesApplicables.Values.ToList().ForEach(r => { remiseArticles.Add(r); });
                    break;
                case (int)RemisesConflit.TarifAndFamilleClient:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.Article]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    break;
                case (int)RemisesConflit.FamilleClientAndFamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.FamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.TiersAndFamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FicheTiers]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.ToutesPositivesAvecFamilleTarif:
                    listRemisesApplicables.Values.Where(r => r.Remises != null).ToList().ForEach(p => { remiseArticles.Add(p); });
                    break;
                case (int)RemisesConflit.CascadeAvecFamilleTarif:
                    remiseArticles = GetRemisesCascadeVente(configRemiseConflit);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
            }
            return remiseArticles;
        }

        /// <summary>
        /// Builds one new RemiseArticle per source, in order article tariff, customer family,
        /// tariff-category family (only for CascadeAvecFamilleTarif), then third party, each
        /// keeping only entries with a non-zero value. The copies carry just the Remises list, not
        /// the HorsRemise or EstPrixNet flags; for example an article tariff of 10, 0 and 5 percent
        /// becomes a copy holding the 10 and 5 entries.
        /// </summary>
        private List<RemiseArticle> GetRemisesCascadeVente(int configRemiseConflit)
        {
            List<RemiseArticle> remiseArticles = new List<RemiseArticle>();
            // Each lookup below uses the indexer, so its nature must be present in the dictionary;
            // a present but null value is simply skipped.
            RemiseArticle remiseArticle = listRemisesApplicables[NatureRemise.Article];
            //Premiere remise artTarif s'il y en a une active
            if (remiseArticle != null)
            {
                remiseArticles.Add(new RemiseArticle
                {Remises = remiseArticle.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList()});
            }
            RemiseArticle remiseFamClient = listRemisesApplicables[NatureRemise.FamilleTiers];
            if (remiseFamClient != null)
            {
                if (!remiseFamClient.Remises.Any(o => o.ValeurRemise != decimal.Zero))
                {
                    remiseArticles.Add(new RemiseArticle
                    {Remises = remiseFamClient.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList()});
                }
            }
            // The tariff-category family step runs only for CascadeAvecFamilleTarif, placed before
            // the third-party step.
            if (configRemiseConflit == (int) RemisesConflit.CascadeAvecFamilleTarif)
            {
                // Famille Tarif
                RemiseArticle remiseArticleFamTarif = listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire];
                if (remiseArticleFamTarif != null)
                {
                    remiseArticles.Add(new RemiseArticle
                    {
                        Remises = remiseArticleFamTarif.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList()
                    });
                }
            }

            // remises Tiers
            RemiseArticle remisetiers = listRemisesApplicables[NatureRemise.FicheTiers];
            if (remisetiers != null)
            {
                remiseArticles.Add(new RemiseArticle
                {Remises = remisetiers.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList()});
            }
            return remiseArticles.Count > 3 ? null : remiseArticles;
        }

        /// <summary>
        /// Reads F_ARTFOURNISS for the article and supplier. Returns null without a row, a
        /// HorsRemise marker when AF_TypeRem is 1, and otherwise branches on how the discount is
        /// stored.
        /// </summary>
        private RemiseArticle GetRemiseFArtFournissFTarifQte(string numeroTiers, string referenceArticle, decimal quantite, decimal montantHT)
        {
            IF_TarifArtFourniss artFourniss = GetRemiseReader().GetF_ArtFourniss(referenceArticle, numeroTiers);

            if (artFourniss == null)
            {
                return null;
            }

            RemiseArticle remiseArticle;

            if (artFourniss.AF_TypeRem == 1)
            {
                return new RemiseArticle { HorsRemise = true };
            }
            remiseArticle = new RemiseArticle();
            // Values without a case return the empty RemiseArticle created just before, a non-null
            // candidate with no Remises.
            switch (artFourniss.AF_QteMont)
            {
                case 0:
                    // Flat mode: a non-zero AF_Remise becomes one percentage entry, while zero
                    // returns null so no Article candidate is kept.
                    if (artFourniss.AF_Remise.GetValueOrDefault() != decimal.Zero)
                    {
                        remiseArticle.Remises.Add(new RemiseInfo
                                                  {
                                                      TypeRemise = RemiseTypeLigne.Pourcentage,
                                                      ValeurRemise = artFourniss.AF_Remise.GetValueOrDefault()
                                                  });
                    }
                    else
                        return null;
                    break;
                case (int)TypeTarificationQuantiteMontant.Quantite:
                case (int)TypeTarificationQuantiteMontant.Montant:
                    // Grid mode replaces the object built above with the grid result, which is
                    // null when no row applies or its first value is zero.
                    remiseArticle = GetTarifQteByCtNum_ArRef(numeroTiers, referenceArticle,
                                                             artFourniss.
                                                                 AF_QteMont.
                                                                 GetValueOrDefault(),
                                                             quantite,
                                                             montantHT);
                    break;
                case (int)TypeTarificationQuantiteMontant.PrixNet:
                    // Net price: the result has the EstPrixNet flag and no Remises, and
                    // GetRemisesAchat still keeps it as a candidate.
                    remiseArticle.EstPrixNet = true;
                    break;
            }
            return remiseArticle;
        }

        /// <summary>
        /// Supplier-side grid lookup keyed by third-party number and article, passing the quantity
        /// for quantity tariffs and the HT amount otherwise; for example Montant with 3 units worth
        /// 150 passes 150. Returns null when no row is found or slot 1 is zero.
        /// </summary>
        private RemiseArticle GetTarifQteByCtNum_ArRef(string numeroTiers, string referenceArticle, int acQteMont, decimal quantite, decimal montantHT)
        {
            IF_TarifQte tarifQte = GetRemiseReader().GetFirstTarifQteByCtNum_ArRef(numeroTiers, referenceArticle,
                                                               acQteMont == (int)TypeTarificationQuantiteMontant.Quantite
                                                                   ? quantite
                                                                   : montantHT);

            if (tarifQte == null)
            {
                return null;
            }

            if (tarifQte.TQ_Remise01REM_Valeur.GetValueOrDefault() == decimal.Zero)
                return null;

            // The nested collection initializer calls Add on the Remises collection that
            // RemiseArticle's constructor provides, so that collection must already exist; all
            // three slots are added, zero ones included, and each type column must be non-null for
            // its cast.
            return new RemiseArticle
            {
                Remises =
                {
                    new RemiseInfo
                        {
                            TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise01REM_Type.Value,
                            ValeurRemise = tarifQte.TQ_Remise01REM_Valeur.GetValueOrDefault()
                        },
                    new RemiseInfo
                        {
                            TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise02REM_Type.Value,
                            ValeurRemise = tarifQte.TQ_Remise02REM_Valeur.GetValueOrDefault()
                        },
                    new RemiseInfo
                        {
                            TypeRemise = (RemiseTypeLigne) tarifQte.TQ_Remise03REM_Type.Value,
                            ValeurRemise = tarifQte.TQ_Remise03REM_Valeur.GetValueOrDefault()
                        }
                }
            };
        }

        /// <summary>
        /// Supplier-family discount from F_FAMFOURNISS for the article's family, or a grid result
        /// when that record is quantity or amount based.
        /// </summary>
        private RemiseArticle GetRemiseInfoFamFourniss(string numeroTiers, string referenceArticle, decimal quantite, decimal montantHT)
        {
            RemiseArticle remiseArticle = new RemiseArticle();

            Article article = GetRemiseReader().GetArticle(referenceArticle);
            // An unknown reference throws, as on the sale side.
            if (article == null)
            {
                throw new Exception("Le code article " + referenceArticle + " n'existe pas !");
            }

            IF_FamFourniss famFourniss = GetRemiseReader().GetF_FamFourniss(numeroTiers, article.CodeFamille);

            // A missing family row and a TypeRem of 1 both give a HorsRemise marker, which makes
            // GetRemisesAchat return an empty list for the line.
            if (famFourniss == null || famFourniss.FF_TypeRem == 1)
                return new RemiseArticle {HorsRemise = true};


            switch (famFourniss.FF_QteMont)
            {
                case 0:
                    // A flat rate is added even when it is zero.
                    remiseArticle.Remises.Add(new RemiseInfo
                                              {
                                                  TypeRemise = RemiseTypeLigne.Pourcentage,
                                                  ValeurRemise = famFourniss.FF_Remise.GetValueOrDefault()
                                              });
                    break;
                case (int)TypeTarificationQuantiteMontant.Quantite:
                case (int)TypeTarificationQuantiteMontant.Montant:
                    // The grid lookup reads the supplier and article tariff grid, not a family
                    // grid; its result, possibly null, replaces the object built at the top.
                    remiseArticle = GetTarifQteByCtNum_ArRef(numeroTiers, referenceArticle,
                                                             famFourniss.
                                                                 FF_QteMont.
                                                                 GetValueOrDefault(),
                                                             quantite,
                                                             montantHT);
                    break;
                case (int)TypeTarificationQuantiteMontant.PrixNet:
                    // Net price: flagged EstPrixNet with no Remises, and kept as a FamilleTiers
                    // candidate by the caller.
                    remiseArticle.EstPrixNet = true;
                    break;
            }

            return remiseArticle;
        }

        /// <summary>
        /// Purchase arbitration by conflict setting, shaped like the sale version but with a
        /// Fourniss case and without the Toutes and TarifAvecFamilleTarif branches. A setting that
        /// matches no case returns the empty list.
        /// </summary>
        private List<RemiseArticle> GetRemiseConflitAchat(int configRemiseConflit)
        {
            var remiseArticles = new List<RemiseArticle>();

            switch (configRemiseConflit)
            {
                case (int)RemisesConflit.Tarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.Article]);
                    break;
                case (int)RemisesConflit.Fourniss:
                    // In purchases the FamilleTiers key holds the supplier-family candidate from
                    // F_FAMFOURNISS.
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    break;
                case (int)RemisesConflit.Tiers:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FicheTiers]);
                    break;
                case (int)RemisesConflit.ToutesPositives:
                    // Keeps candidates whose Remises collection is not null, zero-valued entries
                    // included.
                    listRemisesApplicables.Values.Where(r => r.Remises != null).ToList().ForEach(p => { remiseArticles.Add(p); });
                    break;
                case (int)RemisesConflit.Cascade:
                    remiseArticles = GetRemisesCascadeAchat(configRemiseConflit);
                    break;
                case (int)RemisesConflit.TarifAndFamilleClient:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.Article]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    break;
                case (int)RemisesConflit.FamilleClientAndFamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleTiers]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.FamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.TiersAndFamilleTarif:
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FicheTiers]);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
                case (int)RemisesConflit.ToutesPositivesAvecFamilleTarif:
                    listRemisesApplicables.Values.Where(r => r.Remises != null).ToList().ForEach(p => { remiseArticles.Add(p); });
                    break;
                case (int)RemisesConflit.CascadeAvecFamilleTarif:
                    remiseArticles = GetRemisesCascadeAchat(configRemiseConflit);
                    remiseArticles.Add(listRemisesApplicables[NatureRemise.FamilleCategorieTarifaire]);
                    break;
            }

            return remiseArticles;
        }

        /// <summary>
        /// Returns null unless the setting is one of the two Cascade modes; otherwise builds
        /// filtered copies in order article tariff, supplier family, third party, with no
        /// tariff-category family step.
        /// </summary>
        private List<RemiseArticle> GetRemisesCascadeAchat(int configRemiseConflit)
        {
            if (configRemiseConflit == (int)RemisesConflit.Cascade || configRemiseConflit == (int)RemisesConflit.CascadeAvecFamilleTarif)
            {
                List<RemiseArticle> remiseArticles = new List<RemiseArticle>();

                // The indexer requires the Article key to be present; a present but null value is
                // skipped.
                RemiseArticle remiseArticle = listRemisesApplicables[NatureRemise.Article];
                if (remiseArticle != null)
                {
                    remiseArticles.Add(new RemiseArticle
                    { Remises = remiseArticle.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList() });
                }

                RemiseArticle remiseFamClient = listRemisesApplicables[NatureRemise.FamilleTiers];
                if (remiseFamClient != null)
                {
                    if (!remiseFamClient.Remises.Any(o => o.ValeurRemise != decimal.Zero))
                    {
                        remiseArticles.Add(new RemiseArticle
                        { Remises = remiseFamClient.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList() });
                    }
                }

                // Tiers
                RemiseArticle remisetiers = listRemisesApplicables[NatureRemise.FicheTiers];
                if (remisetiers != null)
                {
                    remiseArticles.Add(new RemiseArticle
                    { Remises = remisetiers.Remises.Where(o => o.ValeurRemise != decimal.Zero).ToList() });
                }

                return remiseArticles.Count > 3 ? null : remiseArticles;
            }
            return null;
        }

        /// <summary>
        /// Creates the reader matching Config.VersionSage on the first call and caches it, so the
        /// version is not re-read afterwards. Several 100C versions share one reader type. An
        /// unlisted version throws NotImplementedException and leaves the cache empty, so the next
        /// call evaluates the version again.
        /// </summary>
        private IRemiseReader GetRemiseReader()
        {
            if (remiseReader == null)
            {
                switch (Config.VersionSage)
                {
                    case VersionSage.VI7_70:
                        remiseReader = new RemiseReader(Manager);
                        break;
                    case VersionSage.VI8_01:
                        remiseReader = new Bll.I8_01.Helper.Gecomaes.RemiseReader(Manager);
                        break;
                    case VersionSage.V100C:
                    case VersionSage.V100C_V2:
                    case VersionSage.V100C_V3:
                        remiseReader = new Bll._100C.Helper.Gecomaes.RemiseReader(Manager);
                        break;
                    case VersionSage.V100C_V4:
                    case VersionSage.V100C_V5:
                    case VersionSage.V100C_V6:
                    case VersionSage.V100C_V7:
                    case VersionSage.V100C_V8:
                    case VersionSage.V100C_V9:
                    case VersionSage.V100C_V10:
                    case VersionSage.V100C_V11:
                    case VersionSage.V100C_V12:
                    case VersionSage.V100C_V12_10:
                        remiseReader = new Bll._100C_V5.Helper.Gecomaes.RemiseReader(Manager);
                        break;
                    default:
                        throw GetVersionNotImplementedException;
                }
            }
            return remiseReader;
        }

        #endregion Methodes Privées
    }
}
