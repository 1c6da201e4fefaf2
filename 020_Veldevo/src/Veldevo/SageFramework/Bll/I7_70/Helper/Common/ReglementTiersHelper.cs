/*
 * Converts between F_REGLEMENTT rows and ReglementTiers business objects, and reads an F_EMODELER
 * row into the same business type. GetList maps criteria and orders into repository form, fetches
 * rows from F_REGLEMENTTRepository with paging and passes each through Map(F_REGLEMENTT). The
 * reverse Map fills either a caller-supplied dto or one built by GetNewF_REGLEMENTT.
 * DefaultCbModificationDateValue and MinDateValue come from the base class.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Extensions;
using Dto = Veldevo.SageFramework.Dal.I7_70.Dto;


namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class ReglementTiersHelper : ReglementHelper
    {
        public ReglementTiersHelper(ISageManager manager) : base(manager)
        {
        }

        #region METHODS

        /// <summary>
        /// Obtient la liste des réglements tiers
        /// </summary>
        /// <param name="criteria">Critères de recherche</param>
        /// <param name="orders">Tris</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Réglements</returns>
        public List<ReglementTiers> GetList(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0)
        {
            var datas = new List<ReglementTiers>();
            var repository = new F_REGLEMENTTRepository(Context);
            var criterePerfo = Mapper.MapCritereParam(criteria, EntityType.ReglementTiers);
            var ordersPerfo = Mapper.MapOrderParam(orders, EntityType.ReglementTiers);
            // A null mapped criteria selects the unfiltered GetAll path; otherwise the same orders
            // and paging go to GetByCriteria. Page number and rows per page are passed on as
            // given, including their 0 defaults.
            if (criterePerfo == null)
            {
                // Rows are mapped one by one and appended, so the result keeps the order returned
                // by the repository.
                repository.GetAll(
                    ordersPerfo,
                    pageNumber,
                    rowsPerPage).ForEach(o => { datas.Add(Map(o)); });
            }
            else
            {
                repository.GetByCriteria(
                    criterePerfo,
                    ordersPerfo,
                    pageNumber,
                    rowsPerPage).ForEach(o => { datas.Add(Map(o)); });
            }
            return datas;
        }

        /// <summary>
        /// Converti un objet métier en dto
        /// </summary>
        /// <param name="reglement">Données à convertir</param>
        /// <param name="fReglementT">Reglement a mapper</param>
        /// <returns>Réglement</returns>
        public Dto.F_REGLEMENTT Map(ReglementTiers reglement, Guid? guidCreateur, Dto.F_REGLEMENTT fReglementT = null)
        {
            // Passing an existing dto updates it in place and returns that same instance; without
            // one, a new dto starts from GetNewF_REGLEMENTT, so fields not set below, such as
            // cbCreateur, keep those defaults.
            if (fReglementT == null)
            {
                fReglementT = GetNewF_REGLEMENTT();
            }
            // The tiers number goes through LimitText(17) before it is stored in CT_Num.
            fReglementT.CT_Num = reglement.NumeroTiers.LimitText(17);
            // Enum values are stored as their short underlying numbers.
            fReglementT.RT_Condition = (short)reglement.TypeConditionReglement;
            fReglementT.RT_NbJour = reglement.NbJour;
            fReglementT.RT_JourTb01 = reglement.JourTombee1;
            fReglementT.RT_JourTb02 = reglement.JourTombee2;
            fReglementT.RT_JourTb03 = reglement.JourTombee3;
            fReglementT.RT_JourTb04 = reglement.JourTombee4;
            fReglementT.RT_JourTb05 = reglement.JourTombee5;
            fReglementT.RT_JourTb06 = reglement.JourTombee6;
            fReglementT.RT_TRepart = (short)reglement.TypeRepartition;
            fReglementT.RT_VRepart = reglement.ValeurRepartition;
            // An IdReglement of 0 is treated as unset and the dto keeps its current N_Reglement:
            // on a fresh dto, IdReglement 0 leaves N_Reglement at 1, while IdReglement 3 sets it
            // to 3.
            if (reglement.IdReglement != default(short))
            {
                fReglementT.N_Reglement = reglement.IdReglement;
            }

            return fReglementT;
        }

        /// <summary>
        /// Converti un dto en objet métier
        /// </summary>
        /// <param name="objet">Données à convertir</param>
        /// <returns>Réglement client</returns>
        public ReglementTiers Map(Dto.F_REGLEMENTT objet)
        {
            // Null columns become 0 through GetValueOrDefault, so a null RT_Condition becomes
            // TypeConditionReglement value 0 and a null N_Reglement becomes IdReglement 0.
            var reglement = new ReglementTiers { NumeroTiers = objet.CT_Num };
            reglement.IdReglement = objet.N_Reglement.GetValueOrDefault();
            reglement.TypeConditionReglement = (TypeConditionReglement)objet.RT_Condition.GetValueOrDefault();
            reglement.NbJour = objet.RT_NbJour.GetValueOrDefault();
            reglement.JourTombee1 = objet.RT_JourTb01.GetValueOrDefault();
            reglement.JourTombee2 = objet.RT_JourTb02.GetValueOrDefault();
            reglement.JourTombee3 = objet.RT_JourTb03.GetValueOrDefault();
            reglement.JourTombee4 = objet.RT_JourTb04.GetValueOrDefault();
            reglement.JourTombee5 = objet.RT_JourTb05.GetValueOrDefault();
            reglement.JourTombee6 = objet.RT_JourTb06.GetValueOrDefault();
            reglement.TypeRepartition = (TypeRepartitionReglement)objet.RT_TRepart.GetValueOrDefault();
            reglement.ValeurRepartition = objet.RT_VRepart.GetValueOrDefault();
            reglement.Createur = objet.cbCreateur;
            // A null cbModification falls back to DefaultCbModificationDateValue; the creation
            // date is not read from the row and is set to MinDateValue, with no creator user.
            reglement.DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            reglement.DateCreation = MinDateValue;
            reglement.UtilisateurCreateur = null;
            return reglement;
        }

        /// <summary>
        /// Méthode permettant de réceptionner un EMODELER et de le convertir en réglement client
        /// </summary>
        /// <param name="objet">Données à convertir</param>
        /// <returns>Réglement client</returns>
        public ReglementTiers Map(Dto.F_EMODELER objet)
        {
            // No tiers number is read from F_EMODELER, so NumeroTiers is empty; the ER_ columns
            // are mapped in the same way as their RT_ counterparts in Map(F_REGLEMENTT), with the
            // same date and creator handling.
            var reglement = new ReglementTiers { NumeroTiers = string.Empty };
            reglement.IdReglement = objet.N_Reglement.GetValueOrDefault();
            reglement.TypeConditionReglement = (TypeConditionReglement)objet.ER_Condition.GetValueOrDefault();
            reglement.NbJour = objet.ER_NbJour.GetValueOrDefault();
            reglement.JourTombee1 = objet.ER_JourTb01.GetValueOrDefault();
            reglement.JourTombee2 = objet.ER_JourTb02.GetValueOrDefault();
            reglement.JourTombee3 = objet.ER_JourTb03.GetValueOrDefault();
            reglement.JourTombee4 = objet.ER_JourTb04.GetValueOrDefault();
            reglement.JourTombee5 = objet.ER_JourTb05.GetValueOrDefault();
            reglement.JourTombee6 = objet.ER_JourTb06.GetValueOrDefault();
            reglement.TypeRepartition = (TypeRepartitionReglement)objet.ER_TRepart.GetValueOrDefault();
            reglement.ValeurRepartition = objet.ER_VRepart.GetValueOrDefault();
            reglement.Createur = objet.cbCreateur;
            reglement.DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            reglement.DateCreation = MinDateValue;
            reglement.UtilisateurCreateur = null;
            return reglement;
        }

        /// <summary>
        /// Defaults for a new row: empty tiers number, N_Reglement 1, RT_Condition 1, zero days and
        /// zero for all six JourTb columns, RT_TRepart 1, RT_VRepart 1 and a fixed cbCreateur
        /// constant.
        /// </summary>
        private Dto.F_REGLEMENTT GetNewF_REGLEMENTT()
        {
            var defaultValue = 1;
            const string createur = "W100";
            const string cT_Num = "";
            const short n_reglementt = 1;
            const short rt_Condition = 1;
            const short rt_NbJour = 0;
            const short jourTombee = 0;
            const short rT_TRepart = 1;
            // The int default is converted so RT_VRepart receives the decimal 1.
            var rt_VRepart = (decimal)defaultValue;

            var reglement = new Dto.F_REGLEMENTT
            {
                CT_Num = cT_Num,
                N_Reglement = n_reglementt,
                RT_Condition = rt_Condition,
                RT_NbJour = rt_NbJour,
                RT_JourTb01 = jourTombee,
                RT_JourTb02 = jourTombee,
                RT_JourTb03 = jourTombee,
                RT_JourTb04 = jourTombee,
                RT_JourTb05 = jourTombee,
                RT_JourTb06 = jourTombee,
                RT_TRepart = rT_TRepart,
                RT_VRepart = rt_VRepart,
                cbCreateur = createur
            };

            return reglement;
        }

        #endregion METHODS
    }
}
