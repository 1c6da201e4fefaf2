/*
 * Reads the accounting-year settings of the company file from the first P_DOSSIER row.
 * GetListExercices turns that row's five start/end/archive slots into Periode objects, keeping
 * only filled slots and passing each bound through month helpers. GetExercices returns that list,
 * and GetExerciceByDate picks the period containing a date. GetDeviseDossier uses the same row to
 * look up the account currency. When the table has no row, the methods return null or an empty
 * list rather than throwing.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Common
{
    internal class DossierManager : AbstractSageManagerable, IDossierManager
    {
        #region ATTRIBUT DERIVED
        /// <summary>
        /// Marks missing dates: null slot dates count as this value, and a search date at or below
        /// it is not looked up.
        /// </summary>
        private readonly System.DateTime MinDateValue = SqlDateTime.MinValue;
        #endregion

        #region CONSTRUCTOR
        public DossierManager(ISageManager manager) : base(manager) { }
        #endregion

        #region METHOD

        // 100C

        public Periode GetExerciceByDate(System.DateTime date)
        {
            // Returns the first period in slot order whose range contains the date, both bounds
            // included. The bounds compared are the ones already adjusted by GetStartOfMonth and
            // GetEndOfMonth, not the stored ones. Null when the table has no row or no period
            // matches.
            if (date <= MinDateValue)
            {
                return null;
            }

            P_DOSSIER p_dossier =
                GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();

            if(p_dossier != null)
            {
                return GetListExercices(p_dossier)
                .Where(o => date >= o.Debut
                    && date <= o.Fin)
                .FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Gives an empty list, not null, when the dossier table is empty.
        /// </summary>
        public IList<Periode> GetExercices()
        {
            P_DOSSIER p_dossier =
                GetNewP_DOSSIERRepository().GetAll().FirstOrDefault();


            if (p_dossier != null)
            {
                return GetListExercices(p_dossier);
            }

            return new List<Periode>();
        }
        #endregion

        /// <summary>
        /// Looks up the account currency by its index through the currency manager. A null
        /// N_DeviseCompte falls back to index 1, and null is returned when no dossier row exists.
        /// </summary>
        public Devise GetDeviseDossier()
        {
            P_DOSSIER p_dossier =
                GetNewP_DOSSIERRepository()
                .GetAll()
                    .FirstOrDefault();

            if (p_dossier != null)
            {
                return Manager.CommonManager.DeviseManager.GetByIndice(
                    p_dossier.N_DeviseCompte.GetValueOrDefault(1));
            }

            return null;
        }

        #region METHOD DERIVED

        // Ne retourne que les exercices valides
        // (date différente de MinDateValue)
        private List<Periode> GetListExercices(
            P_DOSSIER p_dossier)
        {
            List<Periode> periodeList = new List<Periode>();


            // A slot is kept only when both its start and end differ from the SQL minimum; a null
            // date counts as the minimum.
            if ((p_dossier.D_DebutExo01 ?? MinDateValue) != MinDateValue
                && (p_dossier.D_FinExo01 ?? MinDateValue) != MinDateValue)
            {
                // The period counts as archived only when D_Archivage01 equals 1; any other value,
                // including null, gives false.
                var periode = new Periode(
                        p_dossier.D_DebutExo01 ?? MinDateValue,
                        p_dossier.D_FinExo01 ?? MinDateValue,
                        p_dossier.D_Archivage01 == 1);

                periodeList.Add(periode);
            }

            // Slots 02 to 05 apply the same rule, so the list keeps slot order and skips empty
            // slots; for example, with only slots 01 and 03 filled, the list holds two periods.
            if ((p_dossier.D_DebutExo02 ?? MinDateValue) != MinDateValue
                && (p_dossier.D_FinExo02 ?? MinDateValue) != MinDateValue)
            {

                var periode = new Periode(
                    p_dossier.D_DebutExo02 ?? MinDateValue,
                    p_dossier.D_FinExo02 ?? MinDateValue,
                    p_dossier.D_Archivage02 == 1);

                periodeList.Add(periode);
            }

            if ((p_dossier.D_DebutExo03 ?? MinDateValue) != MinDateValue
                && (p_dossier.D_FinExo03 ?? MinDateValue) != MinDateValue)
            {

                var periode = new Periode(
                    p_dossier.D_DebutExo03 ?? MinDateValue,
                    p_dossier.D_FinExo03 ?? MinDateValue,
                    p_dossier.D_Archivage03 == 1);

                periodeList.Add(periode);
            }

            if ((p_dossier.D_DebutExo04 ?? MinDateValue) != MinDateValue
                && (p_dossier.D_FinExo04 ?? MinDateValue) != MinDateValue)
            {

                var periode = new Periode(
                    p_dossier.D_DebutExo04 ?? MinDateValue,
                    p_dossier.D_FinExo04 ?? MinDateValue,
                    p_dossier.D_Archivage04 == 1);

                periodeList.Add(periode);
            }

            if ((p_dossier.D_DebutExo05 ?? MinDateValue) != MinDateValue
                && (p_dossier.D_FinExo05 ?? MinDateValue) != MinDateValue)
            {
                var periode = new Periode(
                    p_dossier.D_DebutExo05 ?? MinDateValue,
                    p_dossier.D_FinExo05 ?? MinDateValue,
                    p_dossier.D_Archivage05 == 1);

                periodeList.Add(periode);
            }

            // Runs after all slots are read and changes the Periode objects in place, so every
            // returned period carries the adjusted bounds.
            periodeList.ForEach(o =>
            {
                o.Debut = o.Debut.GetStartOfMonth();
                o.Fin = o.Fin.GetEndOfMonth();
            });

            return periodeList;
        }


        /// <summary>
        /// Returns a new repository over the shared Context on each call; every public method reads
        /// the dossier through one.
        /// </summary>
        private P_DOSSIERRepository GetNewP_DOSSIERRepository()
        {
            return new P_DOSSIERRepository(Context);
        }
        #endregion

    }
}
