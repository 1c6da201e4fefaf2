using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

using SageFramework2.BL.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Read-only mapper: inserts throw, and the update hooks do nothing or return null.
    /// </summary>
    internal class NatureCompteGeneralMapper : AbstractMapper<NatureCompteGeneral,P_NATURE,P_NATURERepository>, INatureCompteGeneralMapper
    {
        public NatureCompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Implementation of INatureCompteGeneralMapper
        
        public IEnumerable<NatureCompteGeneral> GetAll()
        {
            return GetByCriteria();
        }
        
        #endregion Implementation of INatureCompteGeneralMapper

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
        }

        /// <summary>
        /// Natures carry no free fields, so there is no list of them.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        #region Overrides of AbstractMapper<P_NATURE>

        protected override P_NATURE CreateAndInitializeNewDbInstanceForInsert()
        {
            // Throwing here stops any insert through the base mapper before a row is built.
            throw new ApplicationException("Il n'est pas possible d'insérer un P_NATURE avec les VeltaTra");
        }

        protected override P_NATURERepository GetNewRepository()
        {
            return new P_NATURERepository(Context);
        }

        protected override NatureCompteGeneral MapToBusinessObject(P_NATURE dbObject)
        {
            NatureCompteGeneral blObject = new NatureCompteGeneral
            {
                Indice = (int)dbObject.cbIndice.GetValueOrDefault(),
                Fourchettes = Decompose(dbObject)
            };
            
            return blObject;
        }

        /// <summary>
        /// Left empty on purpose, so an update has nothing to copy into the row.
        /// </summary>
        protected override void MapToDbObject(NatureCompteGeneral blObject, P_NATURE dbObject, bool useSageProcess = true)
        {
        }

        protected override void ManageCreationData(P_NATURE dbObject, Guid? guidCreateur)
        {
            //pas de gestion de cb...
        }

        protected override P_NATURE GetDbObjectWithoutFreeFieldsForUpdate(NatureCompteGeneral blObject)
        {
            //pas de mapping legacy
            return null;
        }

        #endregion Overrides of AbstractMapper<P_NATURE>

        #region Private

        /// <summary>
        /// Only the first range columns (N_Nature01...) are read, so the list holds at most one
        /// range.
        /// </summary>
        private List<FourchetteCompteGeneral> Decompose(P_NATURE pnature)
        {
            var fourchettes = new List<FourchetteCompteGeneral>();

            // Each nullable flag column is narrowed to int? while keeping null, so a missing value
            // reaches CreateFourchette as null, not zero.
            FillFourchetteList(fourchettes, pnature.N_Nature01N_Debut, pnature.N_Nature01N_Fin,
                pnature.N_Nature01CG_Regroup.HasValue ? (int)pnature.N_Nature01CG_Regroup : (int?)null,
                pnature.N_Nature01CG_Analytique.HasValue ? (int)pnature.N_Nature01CG_Analytique : (int?)null,
                pnature.N_Nature01CG_Echeance.HasValue ? (int)pnature.N_Nature01CG_Echeance : (int?)null,
                pnature.N_Nature01CG_Quantite.HasValue ? (int)pnature.N_Nature01CG_Quantite : (int?)null,
                pnature.N_Nature01CG_Devise.HasValue ? (int)pnature.N_Nature01CG_Devise : (int?)null,
                pnature.N_Nature01N_Devise.HasValue ? (int)pnature.N_Nature01N_Devise : (int?)null,
                pnature.N_Nature01CG_Lettrage.HasValue ? (int)pnature.N_Nature01CG_Lettrage : (int?)null,
                pnature.N_Nature01CG_Tiers.HasValue ? (int)pnature.N_Nature01CG_Tiers : (int?)null,
                pnature.N_Nature01CG_Report.HasValue ? (int)pnature.N_Nature01CG_Report : (int?)null,
                pnature.N_Nature01CG_ReportAnal.HasValue ? (int)pnature.N_Nature01CG_ReportAnal : (int?)null
                );
            return fourchettes;
        }

        private void FillFourchetteList(List<FourchetteCompteGeneral> list, string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            var p = CreateFourchette(nDebut, nFin, cgRegroup, cgAnalytique, cgEcheance, cgQuantite, cgDevise, nDevise, cgLettrage, cgTiers, cgReport, cgReportAnal);
            // CreateFourchette never returns null, so this check never drops a range as written.
            if (p != null) list.Add(p);
        }

        private FourchetteCompteGeneral CreateFourchette(string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            FourchetteCompteGeneral ff = new FourchetteCompteGeneral()
            {
                RadicalDebut = nDebut, 
                RadicalFin =nFin, 
                EstRegroupement= cgRegroup.GetValueOrDefault() == 1, 
                EstAnalytique = cgAnalytique.GetValueOrDefault()==1, 
                EstEcheance = cgEcheance.GetValueOrDefault() == 1, 
                EstQuantite = cgQuantite.GetValueOrDefault() == 1, 
                EstDevise = cgDevise.GetValueOrDefault() == 1, 
                IdDevise = nDevise.GetValueOrDefault(), 
                EstLettrage=cgLettrage.GetValueOrDefault()==1, 
                EstTiers = cgTiers.GetValueOrDefault()==1, 
                EstReportAnalytique = cgReportAnal.GetValueOrDefault()==1,
                TypeReport = (short)cgReport.GetValueOrDefault(),
                EstLettrageSaisie = false //NON
            };
            return ff;
        }

        #endregion private
    }
}
