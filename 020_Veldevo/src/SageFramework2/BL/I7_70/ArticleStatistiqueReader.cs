/*
 * Reads article statistic enumerations by joining F_ENUMSTATART with P_INTSTATART, and caches them
 * in a dictionary keyed by statistic index and enumerated value. The cache is filled from the
 * constructor. MapStatistiques matches an article's requested statistics against the cached
 * entries and writes each match into one of the Statistique1 to Statistique5 fields.
 * GetArticleStatistiques runs one query per requested index to read the values stored on an
 * existing article. The repository, schema prefix and field-dictionary hooks come from the
 * CustomReader base class.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using SageFramework2.BL.Commons;
using SageFramework2.Repositories;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleStatistiqueReader : CustomReader<ArticleStatistique>, IArticleStatistiqueReader
    {
        /// <summary>
        /// Keyed by (SA_Champ, SA_Enumere). Filled at construction and reloaded later only when it
        /// is null or empty.
        /// </summary>
        private Dictionary<(int id, string enumere), ArticleStatistique> _dicoArticleStatistiques;

        public ArticleStatistiqueReader(IHelperHolder helperHolder) : base(helperHolder)
        {
            // Constructing the reader queries the database immediately.
            LoadDico();
        }
        public Dictionary<(int, string), ArticleStatistique> GetDicoArticleStatistiques()
        {
            // A non-empty cache is never refreshed, so enumerations added after loading are not
            // seen by this instance.
            if (_dicoArticleStatistiques == null || _dicoArticleStatistiques.Count == 0)
                LoadDico();

            return _dicoArticleStatistiques;
        }

        public bool IsIdIntituleAndEnumereExist(int id, string enumere)
        {
            // Reads the field directly, with no reload check. The tuple key compares the string
            // ordinally, so "ABC" and "abc" are different keys.
            if (_dicoArticleStatistiques.TryGetValue((id, enumere), out ArticleStatistique dicoValueArticleStatistique))
                return true;
            else
                return false;
        }

        public void MapStatistiques(Article article)
        {
            if (article == null)
                throw new ArgumentNullException(nameof(article));

            if (article.StatistiqueArticles == null)
                return;

            // Validation covers the whole list before any mapping, so one entry with a blank
            // Intitule or Valeur throws and no Statistique field is set.
            if (article.StatistiqueArticles.Any(x => string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
                throw new ArgumentException($"StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");

            Dictionary<(int id, string enumere), ArticleStatistique> dictionary = GetDicoArticleStatistiques();
            foreach (ArticleStatistique artStatParam in article.StatistiqueArticles)
            {
                // This is a linear scan matching on ArticleStatistique.Equals, not a key lookup.
                // With no match, FirstOrDefault yields a default pair whose Value is null, and the
                // entry is skipped silently.
                ArticleStatistique dicoValueArticleStatistique = dictionary.FirstOrDefault(x => x.Value.Equals(artStatParam)).Value;

                if (dicoValueArticleStatistique != null)
                {
                    string test = dicoValueArticleStatistique.Valeur;

                    // The index selects the target field. Example: a match with IdStatistique 3
                    // writes its Valeur into Statistique3. Indexes outside 0 to 5 fall through
                    // with no effect, and a later entry with the same index overwrites an earlier
                    // one.
                    switch (dicoValueArticleStatistique.IdStatistique)
                    {
                        case 1:
                            article.Statistique1 = test;
                            break;
                        case 2:
                            article.Statistique2 = test;
                            break;
                        case 3:
                            article.Statistique3 = test;
                            break;
                        case 4:
                            article.Statistique4 = test;
                            break;
                        case 5:
                            article.Statistique5 = test;
                            break;
                        case 0:
                            throw new ArgumentException("L'intitulé de statistique " + dicoValueArticleStatistique.Intitule + " a un cbIndice valant 0");
                    }
                }
            }
        }

        /// <summary>
        /// Runs one query per requested index and returns the mapped rows in request order. Indexes
        /// that match no row are left out, so the list can be shorter than statistiquesId.
        /// </summary>
        public List<ArticleStatistique> GetArticleStatistiques(string reference, List<int> statistiquesId)
        {
            var listArticleStatistique = new List<ArticleStatistique>();

            // The same parameter list is passed to every query in the loop below.
            List<SqlParameter> genericParameters = new List<SqlParameter>()
            {
                new SqlParameter("RefParam", reference)
            };

            // Both {0} placeholders take the index. Example: idStat 2 selects column AR_Stat02 and
            // requires SA_Champ = 2.
            string BaseQuery = @"SELECT ESA.*, PIA.*
                                FROM " + Context.SchemaPrefix + @"F_ENUMSTATART AS ESA
                                JOIN " + Context.SchemaPrefix + @"F_ARTICLE AS FA ON ESA.SA_Enumere = FA.AR_Stat0{0} AND ESA.SA_Champ = {0}
                                JOIN " + Context.SchemaPrefix + @"P_INTSTATART AS PIA ON ESA.SA_Champ = PIA.cbIndice
                                WHERE FA.AR_Ref = @RefParam;";

            GenericRepository repository = GetNewRepository();

            foreach (int idStat in statistiquesId)
            {
                // idStat is an int, so only its digits are inserted into the SQL text.
                string finalQuery = string.Format(BaseQuery, idStat);
                DataTable dt = repository.GetData(finalQuery, genericParameters);

                // One or two rows are accepted and only the first is mapped. Three or more raise a
                // DataException.
                if (dt.Rows.Count > 2)
                {
                    throw new DataException("Trop de data retournée");
                }

                if (dt.Rows.Count > 0)
                {
                    DataRow dataRow = dt.Rows[0];
                    
                    listArticleStatistique.Add(MapToBusinessObject(dataRow));
                }
            }
            return listArticleStatistique;
        }
        /// <summary>
        /// Maps each of the three business properties to a column key of the same name.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("IdStatistique", "IdStatistique");
            dicoToComplete.Add("Intitule", "Intitule");
            dicoToComplete.Add("Valeur", "Valeur");
        }

        /// <summary>
        /// Returns null, so this reader supplies no free-information fields.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// SA_Champ is read as a short and widened to int. A DBNull column gives 0 for the index
        /// and null for the strings.
        /// </summary>
        protected override ArticleStatistique MapToBusinessObject(DataRow dataRow)
        {
            ArticleStatistique artStat = new ArticleStatistique
            {
                IdStatistique = (dataRow["SA_Champ"] != DBNull.Value) ? (int)((short)dataRow["SA_Champ"]) : 0,
                Intitule = (dataRow["P_IntStatArt"] != DBNull.Value) ? (string)dataRow["P_IntStatArt"] : null,
                Valeur = (dataRow["SA_Enumere"] != DBNull.Value) ? (string)dataRow["SA_Enumere"] : null
            };

            return artStat;
        }

        public void LoadOldStats(Article article)
        {
            var repository = GetNewRepository();
            var requete = "SELECT AR_Stat01, AR_Stat02, AR_Stat03, AR_Stat04, AR_Stat05 FROM " +
                        Context.SchemaPrefix + "F ";
        }
        /// <summary>
        /// The field is replaced before the query runs. If the query throws, the field holds an
        /// empty dictionary, and the next GetDicoArticleStatistiques call retries the load.
        /// </summary>
        void LoadDico()
        {
            _dicoArticleStatistiques = new Dictionary<(int id, string enumere), ArticleStatistique>();
            
            GenericRepository repository = GetNewRepository();
            string requete = $"SELECT * FROM " + Context.SchemaPrefix + "F_ENUMSTATART ESA JOIN " + Context.SchemaPrefix + "P_INTSTATART PIA ON ESA.SA_Champ = PIA.cbIndice";

            foreach (DataRow dataRow in repository.GetData(requete).Rows)
            {
                ArticleStatistique artstat = MapToBusinessObject(dataRow);
                // Dictionary.Add throws if two rows share the same (SA_Champ, SA_Enumere) pair.
                _dicoArticleStatistiques.Add((artstat.IdStatistique, artstat.Valeur), artstat);
            }
        }
    }
}
