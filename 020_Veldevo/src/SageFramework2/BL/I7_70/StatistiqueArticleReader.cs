/*
 * Loads article statistic definitions with their enumerated values from the Sage tables.
 * GetDicoStatistiquesArticle runs one join query, maps each row through MapToBusinessObject into a
 * statistic holding a single value, and merges rows sharing a level into one entry keyed by
 * Niveau. The public getters build on that dictionary and query the database again on every call,
 * since nothing is cached. The three constants tie the SQL column aliases to the row mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;

namespace SageFramework2.BL.I7_70
{
    internal class StatistiqueArticleReader : CustomReader<StatistiqueArticle>, IStatistiqueArticleReader
    {
        public StatistiqueArticleReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        
        public List<StatistiqueArticle> GetStatistiqueList()
        {
            return GetDicoStatistiquesArticle().Values.ToList();
        }

        /// <summary>
        /// Returns null when no statistic has the given level, because TryGetValue leaves the
        /// default value in place.
        /// </summary>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            StatistiqueArticle val;
            GetDicoStatistiquesArticle().TryGetValue(idChamp, out val);
            return val;
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Intitule", "Intitule");
            dicoToComplete.Add("Niveau", "Niveau");
            dicoToComplete.Add("Valeurs", "Valeurs");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override StatistiqueArticle MapToBusinessObject(DataRow dataRow)
        {
            var result = new StatistiqueArticle
            {
                Niveau = (short)(dataRow[StatistiqueFieldNameIndex] != DBNull.Value ? dataRow[StatistiqueFieldNameIndex] : (object)0),
                Intitule = dataRow[StatistiqueFieldNameIntitule] != DBNull.Value ? (string)dataRow[StatistiqueFieldNameIntitule] : string.Empty
            };

            // Each row carries exactly one enumerated value, linked back to its statistic through
            // IndexStatistiqueParent; a null label becomes an empty string.
            var valeur = new ValeurStatistiqueArticle
            {
                IndexStatistiqueParent = result.Niveau,
                Intitule = dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value ? (string)dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty
            };

            result.Valeurs.Add(valeur);

            return result;
        }

        private Dictionary<short, StatistiqueArticle> GetDicoStatistiquesArticle()
        {
            // The join keeps only statistics with a non-empty title, pairing each title row with
            // the enumerated values whose SA_Champ equals its CbIndice; SchemaPrefix qualifies
            // both tables.
            var selectQuery = $@"
                            SELECT
                                ISA.P_IntStatArt AS {StatistiqueFieldNameIntitule},
                                ESA.SA_Champ AS {StatistiqueFieldNameIndex},
                                ESA.SA_Enumere AS {StatistiqueFieldNameIntituleValeur}
                            FROM
                                {Context.SchemaPrefix}P_INTSTATART ISA
                                INNER JOIN {Context.SchemaPrefix}F_ENUMSTATART ESA ON ISA.CbIndice=ESA.SA_Champ AND ISA.P_IntStatArt !=''";

            var data = GetNewRepository().GetData(selectQuery);
            var dico = new Dictionary<short, StatistiqueArticle>();

            foreach (DataRow dataRow in data.Rows)
            {
                var statistique = MapToBusinessObject(dataRow);

                StatistiqueArticle statistiqueDico;
                // Grouping example: rows (1, "Couleur", "Rouge") and (1, "Couleur", "Bleu") yield
                // one entry for level 1 whose Valeurs holds Rouge then Bleu; only the first row's
                // title is kept.
                if (!dico.TryGetValue(statistique.Niveau, out statistiqueDico))
                {
                    dico.Add(statistique.Niveau, statistique);
                }
                else
                {
                    statistiqueDico.Valeurs.AddRange(statistique.Valeurs);
                }
            }

            return dico;
        }

        private const string StatistiqueFieldNameIntitule = "IntituleStatistique";
        private const string StatistiqueFieldNameIndex = "IndexStatistique";
        private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";
    }
}
