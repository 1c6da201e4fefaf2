using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
using System;
using System.Data;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class GammeHelper : AbstractSageManagerable
    {
        #region CONSTS

        /// <summary>
        /// Both defaults use the smallest value of the SQL smalldatetime range, so the dates can be
        /// written back to the column without overflow.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        private readonly DateTime MinDateValue = Dal.Common.SqlSmallDateTime.MinValue;

        #endregion CONSTS

        #region CTORS

        public GammeHelper(ISageManager manager) : base(manager)
        {
        }

        #endregion CTORS

        #region METHODS

        /// <summary>
        /// Mapper une gamme article en donnée métier
        /// </summary>
        /// <param name="fArtGamme">Donnée à mapper</param>
        /// <returns>Gamme article</returns>
        internal GammeArticle Map(F_ARTGAMME fArtGamme)
        {
            // A missing AG_No gives an Id of 0.
            var gamme = new GammeArticle
            {
                Id = fArtGamme.AG_No.GetValueOrDefault(),
                Intitule = fArtGamme.EG_Enumere
            };
            return gamme;
        }

        /// <summary>
        /// Mapper une gamme en donnée métier
        /// </summary>
        /// <param name="o">Donnée à mapper</param>
        /// <returns>Gamme</returns>
        internal Gamme Map(F_ENUMGAMME o)
        {
            var gamme = new Gamme
            {
                Id = (short)o.cbMarq,
                Intitule = o.EG_Enumere
            };
            return gamme;
        }

        /// <summary>
        /// Mapper une gamme en métier
        /// </summary>
        /// <param name="o">Données à mapper</param>
        /// <returns>La gamme</returns>
        internal Gamme Map(P_GAMME o)
        {
            var gamme = new Gamme
            {
                Id = o.cbIndice.Value,
                Intitule = o.G_Intitule
            };
            return gamme;
        }

        /// <summary>
        /// Mapper une combinaison de gamme en données métier
        /// </summary>
        /// <param name="dataRow">Donnée à mapper</param>
        internal CombinaisonGammeArticle MapCombinaisonGamme(DataRow dataRow)
        {
            var combinaisonGammeArticle = new CombinaisonGammeArticle()
            {
                CodeBarres = dataRow["CodeBarre"] != DBNull.Value ? (string)dataRow["CodeBarre"] : string.Empty,
                EnSommeil = dataRow["EnSommeil"] != DBNull.Value ? (short)dataRow["EnSommeil"] == 1 : false,
                IdGamme1 = (int)(dataRow["IdGamme1"] != DBNull.Value ? dataRow["IdGamme1"] : 0),
                IdGamme2 = (int)(dataRow["IdGamme2"] != DBNull.Value ? dataRow["IdGamme2"] : 0),
                IntituleGamme1 = (dataRow["intituleGamme1"] != DBNull.Value ? (string)dataRow["intituleGamme1"] : string.Empty),
                IntituleGamme2 = (dataRow["intituleGamme2"] != DBNull.Value ? (string)dataRow["intituleGamme2"] : string.Empty),
                PrixAchat = (dataRow["PrixAchat"] != DBNull.Value ? (decimal)dataRow["PrixAchat"] : 0),
                RefArticle = (dataRow["RefArticle"] != DBNull.Value ? (string)dataRow["RefArticle"] : string.Empty),
                Reference = (dataRow["Reference"] != DBNull.Value ? (string)dataRow["Reference"] : string.Empty)
            };
            return combinaisonGammeArticle;
        }

        /// <summary>
        /// Mapper les données d'une enum gamme en string
        /// </summary>
        /// <param name="dataRow">Données à mapper</param>
        internal string MapEnumGammeLabel(DataRow dataRow)
        {
            return dataRow["EG_Enumere"] == DBNull.Value ? string.Empty : (string)dataRow["EG_Enumere"];
        }

        #endregion METHODS
    }
}
