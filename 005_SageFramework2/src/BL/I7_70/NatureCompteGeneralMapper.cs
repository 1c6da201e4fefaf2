/*
 * Exposes the account nature parameter rows of P_NATURE as read-only NatureCompteGeneral objects
 * through the generic AbstractMapper. GetAll asks the base class for every row with no criteria,
 * and the hooks overridden here supply the repository and the row-to-object mapping.
 * MapToBusinessObject keeps the row index and hands the row to Decompose, which reads ten numbered
 * column groups. Each group goes through FillFourchetteList and CreateFourchette and becomes one
 * FourchetteCompteGeneral. On the write side the hooks are empty or return null, and asking for a
 * new insert row throws.
 */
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
    /// The generic arguments tie together the business type, the table row type and its repository
    /// for AbstractMapper.
    /// </summary>
    internal class NatureCompteGeneralMapper : AbstractMapper<NatureCompteGeneral,P_NATURE,P_NATURERepository>, INatureCompteGeneralMapper
    {
        public NatureCompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Implementation of INatureCompteGeneralMapper
        
        /// <summary>
        /// No criteria are passed, so the result covers every row the repository yields. It is
        /// returned as the base class's sequence, without copying.
        /// </summary>
        public IEnumerable<NatureCompteGeneral> GetAll()
        {
            return GetByCriteria();
        }
        
        #endregion Implementation of INatureCompteGeneralMapper

        /// <summary>
        /// Adds nothing, so this type declares no business property name to column pairs.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
        }

        /// <summary>
        /// Returns null, so no free-info fields are declared for natures.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        #region Overrides of AbstractMapper<P_NATURE>

        /// <summary>
        /// Any path that needs a fresh row for insertion ends here with an ApplicationException, so
        /// new nature rows can't be created through this mapper.
        /// </summary>
        protected override P_NATURE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("Il n'est pas possible d'insérer un P_NATURE avec les VeltaTra");
        }

        /// <summary>
        /// A new repository is built on the shared Context for each call. The mapper keeps none of
        /// its own.
        /// </summary>
        protected override P_NATURERepository GetNewRepository()
        {
            return new P_NATURERepository(Context);
        }

        /// <summary>
        /// Indice is cbIndice narrowed to int, and a null index gives 0. Fourchettes is the list
        /// Decompose builds from the same row.
        /// </summary>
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
        /// Left empty, so nothing from a NatureCompteGeneral is ever copied onto a P_NATURE row.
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
        /// The ten range columns (N_Nature01 to N_Nature10) are read, one range each.
        /// </summary>
        private List<FourchetteCompteGeneral> Decompose(P_NATURE pnature)
        {
            // Ranges are appended in column order 01 to 10, so a range's position in the list is
            // its column number minus one; group 04 always sits at index 3.
            var fourchettes = new List<FourchetteCompteGeneral>();

            // Each nullable flag column is narrowed to int? and a null stays null, so
            // CreateFourchette can tell a missing value from a present one. The range bounds are
            // passed through as strings, null included. For example, N_Nature01CG_Lettrage holding
            // 1 arrives as 1 and later sets EstLettrage, while a null arrives as null and leaves
            // it false.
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
            // Group 02 uses the same conversion as group 01 and becomes the second entry of the
            // list.
            FillFourchetteList(fourchettes, pnature.N_Nature02N_Debut, pnature.N_Nature02N_Fin,
                pnature.N_Nature02CG_Regroup.HasValue ? (int)pnature.N_Nature02CG_Regroup : (int?)null,
                pnature.N_Nature02CG_Analytique.HasValue ? (int)pnature.N_Nature02CG_Analytique : (int?)null,
                pnature.N_Nature02CG_Echeance.HasValue ? (int)pnature.N_Nature02CG_Echeance : (int?)null,
                pnature.N_Nature02CG_Quantite.HasValue ? (int)pnature.N_Nature02CG_Quantite : (int?)null,
                pnature.N_Nature02CG_Devise.HasValue ? (int)pnature.N_Nature02CG_Devise : (int?)null,
                pnature.N_Nature02N_Devise.HasValue ? (int)pnature.N_Nature02N_Devise : (int?)null,
                pnature.N_Nature02CG_Lettrage.HasValue ? (int)pnature.N_Nature02CG_Lettrage : (int?)null,
                pnature.N_Nature02CG_Tiers.HasValue ? (int)pnature.N_Nature02CG_Tiers : (int?)null,
                pnature.N_Nature02CG_Report.HasValue ? (int)pnature.N_Nature02CG_Report : (int?)null,
                pnature.N_Nature02CG_ReportAnal.HasValue ? (int)pnature.N_Nature02CG_ReportAnal : (int?)null
                );
            // Group 03 becomes the third entry. Keep the argument order matching the parameter
            // order of FillFourchetteList, because every flag shares the int? type and a swap
            // would still compile.
            FillFourchetteList(fourchettes, pnature.N_Nature03N_Debut, pnature.N_Nature03N_Fin,
                pnature.N_Nature03CG_Regroup.HasValue ? (int)pnature.N_Nature03CG_Regroup : (int?)null,
                pnature.N_Nature03CG_Analytique.HasValue ? (int)pnature.N_Nature03CG_Analytique : (int?)null,
                pnature.N_Nature03CG_Echeance.HasValue ? (int)pnature.N_Nature03CG_Echeance : (int?)null,
                pnature.N_Nature03CG_Quantite.HasValue ? (int)pnature.N_Nature03CG_Quantite : (int?)null,
                pnature.N_Nature03CG_Devise.HasValue ? (int)pnature.N_Nature03CG_Devise : (int?)null,
                pnature.N_Nature03N_Devise.HasValue ? (int)pnature.N_Nature03N_Devise : (int?)null,
                pnature.N_Nature03CG_Lettrage.HasValue ? (int)pnature.N_Nature03CG_Lettrage : (int?)null,
                pnature.N_Nature03CG_Tiers.HasValue ? (int)pnature.N_Nature03CG_Tiers : (int?)null,
                pnature.N_Nature03CG_Report.HasValue ? (int)pnature.N_Nature03CG_Report : (int?)null,
                pnature.N_Nature03CG_ReportAnal.HasValue ? (int)pnature.N_Nature03CG_ReportAnal : (int?)null
                );
            // Group 04 becomes the fourth entry, converted the same way.
            FillFourchetteList(fourchettes, pnature.N_Nature04N_Debut, pnature.N_Nature04N_Fin,
                pnature.N_Nature04CG_Regroup.HasValue ? (int)pnature.N_Nature04CG_Regroup : (int?)null,
                pnature.N_Nature04CG_Analytique.HasValue ? (int)pnature.N_Nature04CG_Analytique : (int?)null,
                pnature.N_Nature04CG_Echeance.HasValue ? (int)pnature.N_Nature04CG_Echeance : (int?)null,
                pnature.N_Nature04CG_Quantite.HasValue ? (int)pnature.N_Nature04CG_Quantite : (int?)null,
                pnature.N_Nature04CG_Devise.HasValue ? (int)pnature.N_Nature04CG_Devise : (int?)null,
                pnature.N_Nature04N_Devise.HasValue ? (int)pnature.N_Nature04N_Devise : (int?)null,
                pnature.N_Nature04CG_Lettrage.HasValue ? (int)pnature.N_Nature04CG_Lettrage : (int?)null,
                pnature.N_Nature04CG_Tiers.HasValue ? (int)pnature.N_Nature04CG_Tiers : (int?)null,
                pnature.N_Nature04CG_Report.HasValue ? (int)pnature.N_Nature04CG_Report : (int?)null,
                pnature.N_Nature04CG_ReportAnal.HasValue ? (int)pnature.N_Nature04CG_ReportAnal : (int?)null
                );
            // Group 05 becomes the fifth entry. N_Devise is the currency number, passed beside the
            // CG_Devise flag.
            FillFourchetteList(fourchettes, pnature.N_Nature05N_Debut, pnature.N_Nature05N_Fin,
                pnature.N_Nature05CG_Regroup.HasValue ? (int)pnature.N_Nature05CG_Regroup : (int?)null,
                pnature.N_Nature05CG_Analytique.HasValue ? (int)pnature.N_Nature05CG_Analytique : (int?)null,
                pnature.N_Nature05CG_Echeance.HasValue ? (int)pnature.N_Nature05CG_Echeance : (int?)null,
                pnature.N_Nature05CG_Quantite.HasValue ? (int)pnature.N_Nature05CG_Quantite : (int?)null,
                pnature.N_Nature05CG_Devise.HasValue ? (int)pnature.N_Nature05CG_Devise : (int?)null,
                pnature.N_Nature05N_Devise.HasValue ? (int)pnature.N_Nature05N_Devise : (int?)null,
                pnature.N_Nature05CG_Lettrage.HasValue ? (int)pnature.N_Nature05CG_Lettrage : (int?)null,
                pnature.N_Nature05CG_Tiers.HasValue ? (int)pnature.N_Nature05CG_Tiers : (int?)null,
                pnature.N_Nature05CG_Report.HasValue ? (int)pnature.N_Nature05CG_Report : (int?)null,
                pnature.N_Nature05CG_ReportAnal.HasValue ? (int)pnature.N_Nature05CG_ReportAnal : (int?)null
                );
            // Group 06 becomes the sixth entry, with the same conversion.
            FillFourchetteList(fourchettes, pnature.N_Nature06N_Debut, pnature.N_Nature06N_Fin,
                pnature.N_Nature06CG_Regroup.HasValue ? (int)pnature.N_Nature06CG_Regroup : (int?)null,
                pnature.N_Nature06CG_Analytique.HasValue ? (int)pnature.N_Nature06CG_Analytique : (int?)null,
                pnature.N_Nature06CG_Echeance.HasValue ? (int)pnature.N_Nature06CG_Echeance : (int?)null,
                pnature.N_Nature06CG_Quantite.HasValue ? (int)pnature.N_Nature06CG_Quantite : (int?)null,
                pnature.N_Nature06CG_Devise.HasValue ? (int)pnature.N_Nature06CG_Devise : (int?)null,
                pnature.N_Nature06N_Devise.HasValue ? (int)pnature.N_Nature06N_Devise : (int?)null,
                pnature.N_Nature06CG_Lettrage.HasValue ? (int)pnature.N_Nature06CG_Lettrage : (int?)null,
                pnature.N_Nature06CG_Tiers.HasValue ? (int)pnature.N_Nature06CG_Tiers : (int?)null,
                pnature.N_Nature06CG_Report.HasValue ? (int)pnature.N_Nature06CG_Report : (int?)null,
                pnature.N_Nature06CG_ReportAnal.HasValue ? (int)pnature.N_Nature06CG_ReportAnal : (int?)null
                );
            // Group 07 becomes the seventh entry, with the same conversion.
            FillFourchetteList(fourchettes, pnature.N_Nature07N_Debut, pnature.N_Nature07N_Fin,
                pnature.N_Nature07CG_Regroup.HasValue ? (int)pnature.N_Nature07CG_Regroup : (int?)null,
                pnature.N_Nature07CG_Analytique.HasValue ? (int)pnature.N_Nature07CG_Analytique : (int?)null,
                pnature.N_Nature07CG_Echeance.HasValue ? (int)pnature.N_Nature07CG_Echeance : (int?)null,
                pnature.N_Nature07CG_Quantite.HasValue ? (int)pnature.N_Nature07CG_Quantite : (int?)null,
                pnature.N_Nature07CG_Devise.HasValue ? (int)pnature.N_Nature07CG_Devise : (int?)null,
                pnature.N_Nature07N_Devise.HasValue ? (int)pnature.N_Nature07N_Devise : (int?)null,
                pnature.N_Nature07CG_Lettrage.HasValue ? (int)pnature.N_Nature07CG_Lettrage : (int?)null,
                pnature.N_Nature07CG_Tiers.HasValue ? (int)pnature.N_Nature07CG_Tiers : (int?)null,
                pnature.N_Nature07CG_Report.HasValue ? (int)pnature.N_Nature07CG_Report : (int?)null,
                pnature.N_Nature07CG_ReportAnal.HasValue ? (int)pnature.N_Nature07CG_ReportAnal : (int?)null
                );
            // Group 08 becomes the eighth entry, with the same conversion.
            FillFourchetteList(fourchettes, pnature.N_Nature08N_Debut, pnature.N_Nature08N_Fin,
                pnature.N_Nature08CG_Regroup.HasValue ? (int)pnature.N_Nature08CG_Regroup : (int?)null,
                pnature.N_Nature08CG_Analytique.HasValue ? (int)pnature.N_Nature08CG_Analytique : (int?)null,
                pnature.N_Nature08CG_Echeance.HasValue ? (int)pnature.N_Nature08CG_Echeance : (int?)null,
                pnature.N_Nature08CG_Quantite.HasValue ? (int)pnature.N_Nature08CG_Quantite : (int?)null,
                pnature.N_Nature08CG_Devise.HasValue ? (int)pnature.N_Nature08CG_Devise : (int?)null,
                pnature.N_Nature08N_Devise.HasValue ? (int)pnature.N_Nature08N_Devise : (int?)null,
                pnature.N_Nature08CG_Lettrage.HasValue ? (int)pnature.N_Nature08CG_Lettrage : (int?)null,
                pnature.N_Nature08CG_Tiers.HasValue ? (int)pnature.N_Nature08CG_Tiers : (int?)null,
                pnature.N_Nature08CG_Report.HasValue ? (int)pnature.N_Nature08CG_Report : (int?)null,
                pnature.N_Nature08CG_ReportAnal.HasValue ? (int)pnature.N_Nature08CG_ReportAnal : (int?)null
                );
            // Group 09 becomes the ninth entry, with the same conversion.
            FillFourchetteList(fourchettes, pnature.N_Nature09N_Debut, pnature.N_Nature09N_Fin,
                pnature.N_Nature09CG_Regroup.HasValue ? (int)pnature.N_Nature09CG_Regroup : (int?)null,
                pnature.N_Nature09CG_Analytique.HasValue ? (int)pnature.N_Nature09CG_Analytique : (int?)null,
                pnature.N_Nature09CG_Echeance.HasValue ? (int)pnature.N_Nature09CG_Echeance : (int?)null,
                pnature.N_Nature09CG_Quantite.HasValue ? (int)pnature.N_Nature09CG_Quantite : (int?)null,
                pnature.N_Nature09CG_Devise.HasValue ? (int)pnature.N_Nature09CG_Devise : (int?)null,
                pnature.N_Nature09N_Devise.HasValue ? (int)pnature.N_Nature09N_Devise : (int?)null,
                pnature.N_Nature09CG_Lettrage.HasValue ? (int)pnature.N_Nature09CG_Lettrage : (int?)null,
                pnature.N_Nature09CG_Tiers.HasValue ? (int)pnature.N_Nature09CG_Tiers : (int?)null,
                pnature.N_Nature09CG_Report.HasValue ? (int)pnature.N_Nature09CG_Report : (int?)null,
                pnature.N_Nature09CG_ReportAnal.HasValue ? (int)pnature.N_Nature09CG_ReportAnal : (int?)null
                );
            // Group 10 is the last group read. It becomes the tenth entry, and no further columns
            // are consulted.
            FillFourchetteList(fourchettes, pnature.N_Nature10N_Debut, pnature.N_Nature10N_Fin,
                pnature.N_Nature10CG_Regroup.HasValue ? (int)pnature.N_Nature10CG_Regroup : (int?)null,
                pnature.N_Nature10CG_Analytique.HasValue ? (int)pnature.N_Nature10CG_Analytique : (int?)null,
                pnature.N_Nature10CG_Echeance.HasValue ? (int)pnature.N_Nature10CG_Echeance : (int?)null,
                pnature.N_Nature10CG_Quantite.HasValue ? (int)pnature.N_Nature10CG_Quantite : (int?)null,
                pnature.N_Nature10CG_Devise.HasValue ? (int)pnature.N_Nature10CG_Devise : (int?)null,
                pnature.N_Nature10N_Devise.HasValue ? (int)pnature.N_Nature10N_Devise : (int?)null,
                pnature.N_Nature10CG_Lettrage.HasValue ? (int)pnature.N_Nature10CG_Lettrage : (int?)null,
                pnature.N_Nature10CG_Tiers.HasValue ? (int)pnature.N_Nature10CG_Tiers : (int?)null,
                pnature.N_Nature10CG_Report.HasValue ? (int)pnature.N_Nature10CG_Report : (int?)null,
                pnature.N_Nature10CG_ReportAnal.HasValue ? (int)pnature.N_Nature10CG_ReportAnal : (int?)null
                );
            // The list holds exactly ten ranges, since each of the ten calls above appends one.
            // This includes groups whose bounds and flags are all null.
            return fourchettes;
        }

        /// <summary>
        /// Builds one range from a column group and appends it to the list it is given. The list is
        /// changed in place and nothing is returned.
        /// </summary>
        private void FillFourchetteList(List<FourchetteCompteGeneral> list, string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            // The twelve values are forwarded unchanged and in the same order.
            var p = CreateFourchette(nDebut, nFin, cgRegroup, cgAnalytique, cgEcheance, cgQuantite, cgDevise, nDevise, cgLettrage, cgTiers, cgReport, cgReportAnal);
            // The null check guards the append. CreateFourchette as written returns a new object
            // on every call, so every call here adds an entry.
            if (p != null) list.Add(p);
        }

        /// <summary>
        /// Turns one group's raw values into a range object and does no validation. The start and
        /// end bounds are not compared, and empty bounds are accepted.
        /// </summary>
        private FourchetteCompteGeneral CreateFourchette(string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            // Each boolean flag is true only when its column equals exactly 1. A null or 0 gives
            // false, and any other value such as 2 also gives false. IdDevise takes the currency
            // number, with null read as 0. TypeReport keeps the raw report value narrowed to
            // short, so 2 stays 2 and null becomes 0. EstLettrageSaisie is fixed to false whatever
            // the row holds.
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
            // A new instance is returned on every call, never null.
            return ff;
        }

        #endregion private
    }
}
