/*
 * Moves a third party's payment conditions between F_REGLEMENTT rows and ReglementTiers objects,
 * building on ReglementHelper for audit dates and creator names. GetList fetches rows through
 * F_REGLEMENTTRepository and maps each one. It filters by criteria only when the mapper turns them
 * into a non-null value. The write-side Map copies a ReglementTiers onto a new or existing row.
 * The read-side Maps turn F_REGLEMENTT rows and F_EMODELER rows into ReglementTiers, replacing
 * nulls with zero. New rows take their defaults from GetNewF_REGLEMENTT.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    internal class ReglementTiersHelper
        : ReglementHelper
    {
        public ReglementTiersHelper(ISageManager manager) : base(manager)
        {}

        public List<ReglementTiers> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<ReglementTiers>();
            // Criteria and orders are translated for EntityType.ReglementTiers before the query
            // runs. pageNumber and rowsPerPage are passed through unchanged.
            var repository = new F_REGLEMENTTRepository(Context);
            var crit = Mapper.MapCritereParam(criteria, EntityType.ReglementTiers);
            var order = Mapper.MapOrderParam(orders, EntityType.ReglementTiers);

            // When the mapped criterion is null, rows are listed with GetAll instead of
            // GetByCriteria.
            if (crit == null)
            {
                repository
                    .GetAll(order, pageNumber, rowsPerPage)
                    .ForEach(o => data.Add(Map(o)));
            }
            else
            {
                repository
                    .GetByCriteria(crit, order, pageNumber, rowsPerPage)
                    .ForEach(o => data.Add(Map(o)));
            }

            return data;
        }

        /// <summary>
        /// Fills fReglementT from reglement and returns it. Passing an existing row updates it in
        /// place; passing null creates a new row from GetNewF_REGLEMENTT.
        /// </summary>
        public F_REGLEMENTT Map(ReglementTiers reglement, Guid? guidCreateur, F_REGLEMENTT fReglementT = null)
        {
            if (fReglementT == null)
            {
                fReglementT = GetNewF_REGLEMENTT();
                // The creator GUID is set only on new rows, so updating an existing row keeps its
                // original cbCreationUser.
                fReglementT.cbCreationUser = guidCreateur;
            }

            // NumeroTiers passes through TextHelper.LimitText with a limit of 17 before it is
            // stored in CT_Num.
            fReglementT.CT_Num = TextHelper.LimitText(reglement.NumeroTiers, 17);
            // Both enums are stored as their short codes, and Map(F_REGLEMENTT) casts them back.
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
            // An IdReglement of 0 leaves N_Reglement unchanged. For a new row, that is the 1 set
            // by GetNewF_REGLEMENTT.
            if (reglement.IdReglement != 0)
                fReglementT.N_Reglement = reglement.IdReglement;

            return fReglementT;
        }

        /// <summary>
        /// Callers must pass a non-null row, because there is no null check. Each null numeric
        /// column becomes 0, so a null RT_Condition or RT_TRepart is cast to the enum value 0. Null
        /// audit dates become SqlDateTime.MinValue.
        /// </summary>
        public ReglementTiers Map(F_REGLEMENTT objet)
        {
            var reglement = new ReglementTiers
                {
                    NumeroTiers = objet.CT_Num,
                    IdReglement = objet.N_Reglement ?? default(short),
                    TypeConditionReglement = (TypeConditionReglement)(objet.RT_Condition ?? default(short)),
                    NbJour = objet.RT_NbJour ?? default(short),
                    JourTombee1 = objet.RT_JourTb01 ?? default(short),
                    JourTombee2 = objet.RT_JourTb02 ?? default(short),
                    JourTombee3 = objet.RT_JourTb03 ?? default(short),
                    JourTombee4 = objet.RT_JourTb04 ?? default(short),
                    JourTombee5 = objet.RT_JourTb05 ?? default(short),
                    JourTombee6 = objet.RT_JourTb06 ?? default(short),
                    TypeRepartition = (TypeRepartitionReglement) (objet.RT_TRepart ?? default(short)),
                    ValeurRepartition = objet.RT_VRepart ?? default(decimal),
                    Createur = objet.cbCreateur,
                    DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                    DateCreation = objet.cbCreation ?? MinDateValue,
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
                };

            return reglement;
        }

        /// <summary>
        /// Builds the same ReglementTiers shape from the ER_ columns of an F_EMODELER row. That row
        /// carries no third-party number, so NumeroTiers is empty, and null columns again become 0.
        /// </summary>
        public ReglementTiers Map(F_EMODELER objet)
        {
            var reglement = new ReglementTiers
                {
                    NumeroTiers = string.Empty,
                    IdReglement = objet.N_Reglement ?? default(short),
                    TypeConditionReglement = (TypeConditionReglement)(objet.ER_Condition ?? default(short)),
                    NbJour = objet.ER_NbJour ?? default(short),
                    JourTombee1 = objet.ER_JourTb01 ?? default(short),
                    JourTombee2 = objet.ER_JourTb02 ?? default(short),
                    JourTombee3 = objet.ER_JourTb03 ?? default(short),
                    JourTombee4 = objet.ER_JourTb04 ?? default(short),
                    JourTombee5 = objet.ER_JourTb05 ?? default(short),
                    JourTombee6 = objet.ER_JourTb06 ?? default(short),
                    TypeRepartition = (TypeRepartitionReglement)(objet.ER_TRepart ?? default(short)),
                    ValeurRepartition = objet.ER_VRepart ?? default(decimal),
                    Createur = objet.cbCreateur,
                    DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
                    DateCreation = objet.cbCreation ?? MinDateValue,
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
                };

            return reglement;
        }

        /// <summary>
        /// Sets defaults for a new row: id 1 goes to both N_Reglement and RT_VRepart (0 + 1 = 1).
        /// The condition and repartition codes are 1, every day field is 0, and cbCreation is the
        /// current time passed through TimeWithoutMilliseconds.
        /// </summary>
        private F_REGLEMENTT GetNewF_REGLEMENTT()
        {
            int id = 1;
            return new F_REGLEMENTT
                {
                    CT_Num = string.Empty,
                    N_Reglement = Convert.ToInt16(id),
                    RT_Condition = 1,
                    RT_NbJour = 0,
                    RT_JourTb01 = 0,
                    RT_JourTb02 = 0,
                    RT_JourTb03 = 0,
                    RT_JourTb04 = 0,
                    RT_JourTb05 = 0,
                    RT_JourTb06 = 0,
                    RT_TRepart = 1,
                    RT_VRepart = 0 + id,
                    cbCreateur = "W100",
                    cbCreation = DateTime.Now.TimeWithoutMilliseconds()
                };
        }
    }
}
