/*
 * Converts between the business AboReglement model and the F_ABOREGLEMENT row in both directions.
 * It inherits from ReglementHelper so it can use the shared default modification date. Writing
 * goes through Map(reglement, row). A caller updating a stored row passes that row in; otherwise a
 * row prefilled with defaults is built, and each payment field is then overwritten from the model.
 * Reading goes through Map(row), which turns each nullable column into a plain value, using zero
 * or the enum's zero member when the column is null.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;


namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class AboReglementHelper : ReglementHelper
    {
        public AboReglementHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// The optional row lets one method serve both updates and inserts. After the copy, the
        /// only defaults a new row keeps are cbCreateur and, when IdReglement is 0, N_Reglement.
        /// </summary>
        public F_ABOREGLEMENT Map(AboReglement reglement, F_ABOREGLEMENT fAboReglement = null)
        {
            if (fAboReglement == null)
            {
                fAboReglement = this.GetNewF_ABOREGLEMENT();
            }

            fAboReglement.AB_No = reglement.NumeroAbonnement;
            // The enums are stored in short columns, so the cast writes the enum's numeric value.
            fAboReglement.RA_Condition = (short)reglement.TypeConditionReglement;
            fAboReglement.RA_NbJour = reglement.NbJour;
            fAboReglement.RA_JourTb01 = reglement.JourTombee1;
            fAboReglement.RA_JourTb02 = reglement.JourTombee2;
            fAboReglement.RA_JourTb03 = reglement.JourTombee3;
            fAboReglement.RA_JourTb04 = reglement.JourTombee4;
            fAboReglement.RA_JourTb05 = reglement.JourTombee5;
            fAboReglement.RA_JourTb06 = reglement.JourTombee6;
            fAboReglement.RA_TRepart = (short)reglement.TypeRepartition;
            fAboReglement.RA_VRepart = reglement.ValeurRepartition;

            // An IdReglement of zero is treated as unset, so the row keeps its current
            // N_Reglement. Example: IdReglement 3 writes 3, while IdReglement 0 on a new row
            // leaves the default 1.
            if (reglement.IdReglement != 0)
            {
                fAboReglement.N_Reglement = reglement.IdReglement;
            }
            return fAboReglement;
        }

        /// <summary>
        /// Each nullable column falls back to its type default, so a null RA_Condition becomes the
        /// TypeConditionReglement member with value 0. A null cbModification becomes the base
        /// class's DefaultCbModificationDateValue.
        /// </summary>
        public AboReglement Map(F_ABOREGLEMENT objet)
        {
            return new AboReglement()
            {
                NumeroAbonnement = objet.AB_No,
                IdReglement = objet.N_Reglement.GetValueOrDefault(),
                TypeConditionReglement = (TypeConditionReglement)objet.RA_Condition.GetValueOrDefault(),
                NbJour = objet.RA_NbJour.GetValueOrDefault(),
                JourTombee1 = objet.RA_JourTb01.GetValueOrDefault(),
                JourTombee2 = objet.RA_JourTb02.GetValueOrDefault(),
                JourTombee3 = objet.RA_JourTb03.GetValueOrDefault(),
                JourTombee4 = objet.RA_JourTb04.GetValueOrDefault(),
                JourTombee5 = objet.RA_JourTb05.GetValueOrDefault(),
                JourTombee6 = objet.RA_JourTb06.GetValueOrDefault(),
                TypeRepartition = (TypeRepartitionReglement)objet.RA_TRepart.GetValueOrDefault(),
                ValeurRepartition = objet.RA_VRepart.GetValueOrDefault(),
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationDateValue
            };
        }

        #region Helper

        /// <summary>
        /// Builds the row that Map uses when no existing row is passed. AB_No and the zeroed day
        /// fields are placeholders that Map overwrites, while N_Reglement 1 and cbCreateur stay
        /// unless the model supplies an IdReglement.
        /// </summary>
        private F_ABOREGLEMENT GetNewF_ABOREGLEMENT()
        {
            const int defaultRaVRepart = 1;
            const string defaultCbCreateur = "W100";

            return new F_ABOREGLEMENT
            {
                AB_No = 0,
                N_Reglement = 1,
                RA_Condition = (short)TypeConditionReglement.FinMoisCivil,
                RA_NbJour = 0,
                RA_JourTb01 = 0,
                RA_JourTb02 = 0,
                RA_JourTb03 = 0,
                RA_JourTb04 = 0,
                RA_JourTb05 = 0,
                RA_JourTb06 = 0,
                RA_TRepart = (short)TypeRepartitionReglement.Equilibre,
                RA_VRepart = defaultRaVRepart,
                cbCreateur = defaultCbCreateur
            };
        }

        #endregion
    }
}
