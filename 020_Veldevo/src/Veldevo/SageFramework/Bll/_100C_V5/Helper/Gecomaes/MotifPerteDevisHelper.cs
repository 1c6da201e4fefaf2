using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using SageFramework.Common.OM;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Réprésente l'accès aux données pour les motifs de perte de devis.
    /// </summary>
    internal class MotifPerteDevisHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Initialise une nouvelle instance.
        /// </summary>
        /// <param name="manager">Manager SageXA.</param>
        public MotifPerteDevisHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Retourne les motifs de perte de devis.
        /// </summary>
        /// <returns>Retourne les motifs de perte de devis.</returns>
        internal List<MotifPerteDevis> GetList()
        {
            List<MotifPerteDevis> data = new System.Collections.Generic.List<MotifPerteDevis>();

            // Rows that Map turns into null are dropped, so the list may be shorter than the
            // result set. An empty table gives an empty list, never null.
            GetListP_MOTIFDEVIS().ForEach(o =>
            {
                MotifPerteDevis motifPerteDevis = Map(o);

                if (motifPerteDevis != null)
                {
                    data.Add(motifPerteDevis);
                }
            });

            return data;
        }

        /// <summary>
        /// Retourne le motif de perte de devis dont l'identifiant est fourni.
        /// </summary>
        /// <param name="idMotifPerteDevis">Identifiant du motif de perte de devis recherché.</param>
        /// <returns>Retourne le motif de perte de devis dont l'identifiant est fourni. Si rien n'a été trouvé : retourne null.</returns>
        internal MotifPerteDevis GetById(int idMotifPerteDevis)
        {
            P_MOTIFDEVIS data = GetListP_MOTIFDEVIS("cbIndice = @cbIndice", new List<SqlParameter>() { new SqlParameter("@cbIndice", idMotifPerteDevis) }).FirstOrDefault();

            return Map(data);
        }

        /// <summary>
        /// Retourne la liste des motifs de perte de devis depuis la table "P_MOTIFDEVIS".
        /// </summary>
        /// <param name="whereClause">Clause whr requete SQL.</param>
        /// <param name="sqlParametersList">Paramètres de la clause where requete SQL.</param>
        /// <returns>Retourne la liste des motifs de perte de devis depuis la table "P_MOTIFDEVIS".</returns>
        private List<P_MOTIFDEVIS> GetListP_MOTIFDEVIS(string whereClause = null, List<SqlParameter> sqlParametersList = null)
        {
            P_MOTIFDEVISRepository dal = GetNewP_MOTIFDEVISRepository();
            List<string> wheres = new List<string>();

            // Rows with a null or empty label are always excluded, so every motif returned has
            // text. Any caller filter is ANDed after this one.
            wheres.Add("(ISNULL(M_MotifDevis,'')<>'')");

            if (!string.IsNullOrWhiteSpace(whereClause))
            {
                // The caller's clause is wrapped in parentheses so that an OR inside it cannot
                // escape the AND with the label filter. The clause is concatenated into the SQL
                // text, so values must go through sqlParametersList.
                wheres.Add($"({whereClause})");
            }

            return dal.GetByWhere(string.Join(" AND ", wheres), sqlParametersList);
        }

        /// <summary>
        /// Retourne la donnée source en provenance de la base de donnée sous forme d'une instance de <see cref="MotifPerteDevis"/>.
        /// </summary>
        /// <param name="pMotifDevis">Motif de perte de devis en provenance de la base de donnée.</param>
        /// <returns>Retourne la donnée source en provenance de la base de donnée sous forme d'une instance de <see cref="MotifPerteDevis"/>.</returns>
        private MotifPerteDevis Map(P_MOTIFDEVIS pMotifDevis)
        {
            // Map returns null both for a missing row and for an empty label. GetById therefore
            // returns null in both cases, and GetList skips such rows.
            if (pMotifDevis == null)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(pMotifDevis.M_MotifDevis))
            {
                return null;
            }

            // A null cbIndice becomes Id 0.
            return new MotifPerteDevis()
            {
                Id = pMotifDevis.cbIndice.GetValueOrDefault(),
                Intitule = pMotifDevis.M_MotifDevis,
            };
        }

        private P_MOTIFDEVISRepository GetNewP_MOTIFDEVISRepository()
        {
            return new P_MOTIFDEVISRepository(Context);
        }
    }
}
