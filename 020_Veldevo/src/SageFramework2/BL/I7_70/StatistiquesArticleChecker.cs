/*
 * Validates an article's five statistic fields against the configured statistic values. Nulls
 * become empty strings first. Entries from Article.StatistiqueArticles are then matched with
 * database statistics and copied into Statistique1..5. Only after that is each non-empty field
 * checked against the values of its level. This order lets values coming from the list go through
 * the same level check as values set directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Newtonsoft.Json;

namespace SageFramework2.BL.I7_70
{
    class StatistiquesArticleChecker : AbstractHelperHolderable, IStatistiquesArticleChecker
    {
        public StatistiquesArticleChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitializeStatistiquesArticle(Article article)
        {
            if (article == null)
            {
                throw new ArgumentNullException(nameof(article));
            }

            Initialize(article);

            // Keyed by Niveau; ToDictionary throws if two statistics share a level.
            var dicoStatListParNiveau = HelperHolder.StatistiqueArticleReader.GetStatistiqueList().ToDictionary(o => o.Niveau, o => o);

            // Runs before the per-level checks because it can overwrite Statistique1..5.
            CheckOrInitializeNouveauAncienSystem(article);

            CheckStatistiqueArticle(dicoStatListParNiveau, 1, article.Statistique1);
            CheckStatistiqueArticle(dicoStatListParNiveau, 2, article.Statistique2);
            CheckStatistiqueArticle(dicoStatListParNiveau, 3, article.Statistique3);
            CheckStatistiqueArticle(dicoStatListParNiveau, 4, article.Statistique4);
            CheckStatistiqueArticle(dicoStatListParNiveau, 5, article.Statistique5);
        }

        private void Initialize(Article article)
        {
            // Replacing null with an empty string lets the later string comparisons and the
            // dicoStats lookups work on strings.
            article.Statistique1 = article.Statistique1 ?? string.Empty;
            article.Statistique2 = article.Statistique2 ?? string.Empty;
            article.Statistique3 = article.Statistique3 ?? string.Empty;
            article.Statistique4 = article.Statistique4 ?? string.Empty;
            article.Statistique5 = article.Statistique5 ?? string.Empty;
        }

        private static void CheckStatistiqueArticle(
            Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
        {
            // An empty field means no statistic is set for that level, so it is skipped.
            if (string.IsNullOrEmpty(libelleStatistique))
            {
                return;
            }

            bool testCriteres = false;
            StatistiqueArticle statGetted;

            if (!dicoStatListParNiveau.TryGetValue(niveau, out statGetted))
            {
                testCriteres = true;
            }
            else
            {
                // Matching is exact and case-sensitive on Intitule. For example, "rouge" does not
                // match a configured "Rouge".
                testCriteres = !statGetted.Valeurs.Any(o => o.Intitule == libelleStatistique);
            }

            if (testCriteres)
            {
                throw new Exception($"La statistique d'article '{libelleStatistique}' n'existe pas au niveau '{niveau}' !");
            }
        }

        /// <summary>
        /// Copies each StatistiqueArticles entry into the field whose number is the IdStatistique
        /// of the matching database statistic. A field that is already filled with a different
        /// value is reported as a conflict. Unknown entries and conflicts are gathered and thrown
        /// together at the end, while an index of 0 throws at once.
        /// </summary>
        private void CheckOrInitializeNouveauAncienSystem(Article article)
        {
            var artStatList = article.StatistiqueArticles;
            if (artStatList == null)
            {
                // With no list, the article keeps the values from its Statistique1..5 fields.
                return;
            }

            // Any blank Intitule or Valeur rejects the whole list before any field is changed.
            if (article.StatistiqueArticles.Any(x => string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
            {
                throw new ArgumentException("StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");
            }

            var errors = new List<string>();

            var dicoDbStatistiques = HelperHolder.ArticleStatistiqueReader.GetDicoArticleStatistiques();
            // Built once before the loop and never updated, so conflicts are judged only against
            // the values the article had on entry.
            var dicoStats = new Dictionary<int, string>
            {
                { 1, article.Statistique1 },
                { 2, article.Statistique2 },
                { 3, article.Statistique3 },
                { 4, article.Statistique4 },
                { 5, article.Statistique5 },
            };

            foreach (var currentArtStat in artStatList)
            {
                // Uses the Equals of the stored value. When nothing matches, FirstOrDefault gives
                // a default pair whose Value is null.
                var artStatDb = dicoDbStatistiques.FirstOrDefault(x => x.Value.Equals(currentArtStat)).Value;

                if (artStatDb == null)
                {
                    errors.Add($"Il n'existe pas de statistique {currentArtStat.Intitule} - {currentArtStat.Valeur}");

                    continue;
                }

                var idStat = artStatDb.IdStatistique;
                // Ids outside 1 to 5 give null here, so they never conflict.
                var statVal = dicoStats.TryGetValue(idStat, out var valeurStat) ? valeurStat : null;
                var curStatVal = currentArtStat.Valeur;

                // A field that is empty on entry takes the list value. A filled one must be
                // identical under string.Compare, which is case-sensitive: for example,
                // Statistique2 "Rouge" with an entry of id 2 and Valeur "Bleu" adds an error.
                if (!string.IsNullOrEmpty(statVal) && string.Compare(statVal, curStatVal) != 0)
                {
                    var jsonError = JsonConvert.SerializeObject(currentArtStat, Formatting.None);
                    var error = $"Il n'est pas possible de mettre 2 valeurs différentes pour la Statistique{idStat} : '{statVal}' et pour la StatistiqueList : {jsonError}";

                    errors.Add(error);

                    continue;
                }

                // Ids other than 0 to 5 match no case and change nothing.
                switch (idStat)
                {
                    case 1:
                        article.Statistique1 = curStatVal;
                        break;
                    case 2:
                        article.Statistique2 = curStatVal;
                        break;
                    case 3:
                        article.Statistique3 = curStatVal;
                        break;
                    case 4:
                        article.Statistique4 = curStatVal;
                        break;
                    case 5:
                        article.Statistique5 = curStatVal;
                        break;
                    case 0:
                        throw new ArgumentException("L'intitulé de statistique " + artStatDb.Intitule + " a un cbIndice valant 0");
                }
            }

            // Every collected message is joined, one per line, into a single ArgumentException.
            if (errors.Any())
            {
                throw new ArgumentException(string.Join(Environment.NewLine, errors));
            }
        }
    }
}
