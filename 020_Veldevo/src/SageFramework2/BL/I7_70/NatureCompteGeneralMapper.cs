/*
 * Reads the account nature rows of P_NATURE and turns each into a NatureCompteGeneral holding its
 * type and the account-number ranges it covers. GetAll calls the inherited GetByCriteria with all
 * defaults. MapToBusinessObject reads the type from cbIndice and hands the row to Decompose, which
 * walks the ten range slots through FillFourchetteList, and that builds each range with
 * CreateFourchette. Insert throws ApplicationException, while the update and creation hooks do
 * nothing, so nothing is written.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class NatureCompteGeneralMapper : AbstractMapper<NatureCompteGeneral, P_NATURE, P_NATURERepository>, INatureCompteGeneralMapper
    {
         public NatureCompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Implements INatureCompteGeneralMapper

        /// <summary>
        /// No criteria, order or paging is passed, so every parameter keeps its default.
        /// </summary>
        public IEnumerable<NatureCompteGeneral> GetAll()
        {
            return this.GetByCriteria();
        }

        #region Implements AbstractMapper

        /// <summary>
        /// Left empty: no property-to-column pairs are added for this table.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
        }

        /// <summary>
        /// Null means P_NATURE has no free fields to load.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Inserting is refused with an exception, unlike MapToDbObject and ManageCreationData,
        /// which just do nothing.
        /// </summary>
        protected override P_NATURE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.ApplicationException("Il n'est pas possible d'insérer un P_NATURE avec les VeltaTra");
        }

        protected override P_NATURERepository GetNewRepository()
        {
            return new P_NATURERepository(Context);
        }

        /// <summary>
        /// dbObject must not be null, as Decompose reads its fields directly. A null cbIndice gives
        /// the TypeNatureCompte value 0.
        /// </summary>
        protected override NatureCompteGeneral MapToBusinessObject(P_NATURE dbObject)
        {
            return new NatureCompteGeneral
            {
                TypeNatureCompteGeneral = (TypeNatureCompte)(dbObject.cbIndice ?? 0),
                Fourchettes = this.Decompose(dbObject)
            };
        }

        /// <summary>
        /// Updates have no effect: no property is copied back to the row.
        /// </summary>
        protected override void MapToDbObject(NatureCompteGeneral blObject, P_NATURE dbObject, bool useSageProcess = true)
        {
        }

        /// <summary>
        /// No creator or creation data is set on the row.
        /// </summary>
        protected override void ManageCreationData(P_NATURE dbObject, System.Guid? guidCreateur)
        {
        }

        /// <summary>
        /// No update object is built for this table; null is returned.
        /// </summary>
        protected override P_NATURE GetDbObjectWithoutFreeFieldsForUpdate(NatureCompteGeneral blObject)
        {
            return null;
        }

        #endregion

        #region Fonctions privées

        /// <summary>
        /// Recupere les valeurs des dix fourchettes pour en faire une liste de fourchette par compte
        /// </summary>
        /// <param name="pnature">P_NATURE</param>
        /// <returns>Liste de FourchetteCompteGeneral</returns>
        private List<FourchetteCompteGeneral> Decompose(P_NATURE pnature)
        {
            // The ten range columns (N_Nature01 to N_Nature10) are read, one range each.
            var listFourchetteCg = new List<FourchetteCompteGeneral>();
            // Slots are appended in order 01 to 10, so a range's position in the list is its slot
            // number minus one. Each call passes one slot's twelve fields: start and end radicals,
            // then the flag columns, the currency number and the report columns.
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature01N_Debut, pnature.N_Nature01N_Fin, pnature.N_Nature01CG_Regroup, pnature.N_Nature01CG_Analytique, pnature.N_Nature01CG_Echeance, pnature.N_Nature01CG_Quantite, pnature.N_Nature01CG_Devise, pnature.N_Nature01N_Devise, pnature.N_Nature01CG_Lettrage, pnature.N_Nature01CG_Tiers, pnature.N_Nature01CG_Report, pnature.N_Nature01CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature02N_Debut, pnature.N_Nature02N_Fin, pnature.N_Nature02CG_Regroup, pnature.N_Nature02CG_Analytique, pnature.N_Nature02CG_Echeance, pnature.N_Nature02CG_Quantite, pnature.N_Nature02CG_Devise, pnature.N_Nature02N_Devise, pnature.N_Nature02CG_Lettrage, pnature.N_Nature02CG_Tiers, pnature.N_Nature02CG_Report, pnature.N_Nature02CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature03N_Debut, pnature.N_Nature03N_Fin, pnature.N_Nature03CG_Regroup, pnature.N_Nature03CG_Analytique, pnature.N_Nature03CG_Echeance, pnature.N_Nature03CG_Quantite, pnature.N_Nature03CG_Devise, pnature.N_Nature03N_Devise, pnature.N_Nature03CG_Lettrage, pnature.N_Nature03CG_Tiers, pnature.N_Nature03CG_Report, pnature.N_Nature03CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature04N_Debut, pnature.N_Nature04N_Fin, pnature.N_Nature04CG_Regroup, pnature.N_Nature04CG_Analytique, pnature.N_Nature04CG_Echeance, pnature.N_Nature04CG_Quantite, pnature.N_Nature04CG_Devise, pnature.N_Nature04N_Devise, pnature.N_Nature04CG_Lettrage, pnature.N_Nature04CG_Tiers, pnature.N_Nature04CG_Report, pnature.N_Nature04CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature05N_Debut, pnature.N_Nature05N_Fin, pnature.N_Nature05CG_Regroup, pnature.N_Nature05CG_Analytique, pnature.N_Nature05CG_Echeance, pnature.N_Nature05CG_Quantite, pnature.N_Nature05CG_Devise, pnature.N_Nature05N_Devise, pnature.N_Nature05CG_Lettrage, pnature.N_Nature05CG_Tiers, pnature.N_Nature05CG_Report, pnature.N_Nature05CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature06N_Debut, pnature.N_Nature06N_Fin, pnature.N_Nature06CG_Regroup, pnature.N_Nature06CG_Analytique, pnature.N_Nature06CG_Echeance, pnature.N_Nature06CG_Quantite, pnature.N_Nature06CG_Devise, pnature.N_Nature06N_Devise, pnature.N_Nature06CG_Lettrage, pnature.N_Nature06CG_Tiers, pnature.N_Nature06CG_Report, pnature.N_Nature06CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature07N_Debut, pnature.N_Nature07N_Fin, pnature.N_Nature07CG_Regroup, pnature.N_Nature07CG_Analytique, pnature.N_Nature07CG_Echeance, pnature.N_Nature07CG_Quantite, pnature.N_Nature07CG_Devise, pnature.N_Nature07N_Devise, pnature.N_Nature07CG_Lettrage, pnature.N_Nature07CG_Tiers, pnature.N_Nature07CG_Report, pnature.N_Nature07CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature08N_Debut, pnature.N_Nature08N_Fin, pnature.N_Nature08CG_Regroup, pnature.N_Nature08CG_Analytique, pnature.N_Nature08CG_Echeance, pnature.N_Nature08CG_Quantite, pnature.N_Nature08CG_Devise, pnature.N_Nature08N_Devise, pnature.N_Nature08CG_Lettrage, pnature.N_Nature08CG_Tiers, pnature.N_Nature08CG_Report, pnature.N_Nature08CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature09N_Debut, pnature.N_Nature09N_Fin, pnature.N_Nature09CG_Regroup, pnature.N_Nature09CG_Analytique, pnature.N_Nature09CG_Echeance, pnature.N_Nature09CG_Quantite, pnature.N_Nature09CG_Devise, pnature.N_Nature09N_Devise, pnature.N_Nature09CG_Lettrage, pnature.N_Nature09CG_Tiers, pnature.N_Nature09CG_Report, pnature.N_Nature09CG_ReportAnal);
            this.FillFourchetteList(listFourchetteCg, pnature.N_Nature10N_Debut, pnature.N_Nature10N_Fin, pnature.N_Nature10CG_Regroup, pnature.N_Nature10CG_Analytique, pnature.N_Nature10CG_Echeance, pnature.N_Nature10CG_Quantite, pnature.N_Nature10CG_Devise, pnature.N_Nature10N_Devise, pnature.N_Nature10CG_Lettrage, pnature.N_Nature10CG_Tiers, pnature.N_Nature10CG_Report, pnature.N_Nature10CG_ReportAnal);
            // CreateFourchette never returns null, so the list always holds ten ranges, including
            // slots whose radicals are null or empty.
            return listFourchetteCg;
        }

        /// <summary>
        /// Rajoute aux fourchettesCg données le nouvel objet FourchetteCompteGeneral s'il n'est pas null
        /// </summary>
        /// <param name="list">Liste de fourchette crée au cours du parsing de P_NATURE</param>
        /// <param name="nDebut"></param>
        /// <param name="nFin"></param>
        /// <param name="cgRegroup"></param>
        /// <param name="cgAnalytique"></param>
        /// <param name="cgEcheance"></param>
        /// <param name="cgQuantite"></param>
        /// <param name="cgDevise"></param>
        /// <param name="nDevise"></param>
        /// <param name="cgLettrage"></param>
        /// <param name="cgTiers"></param>
        /// <param name="cgReport"></param>
        /// <param name="cgReportAnal"></param>
        private void FillFourchetteList(List<FourchetteCompteGeneral> list, string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            // Arguments are positional and nine of them are int?, so the order must match
            // CreateFourchette's parameter list exactly; swapping two flags would still compile
            // but fill the wrong properties.
            var fourchette = this.CreateFourchette(nDebut, nFin, cgRegroup, cgAnalytique, cgEcheance, cgQuantite, cgDevise, nDevise, cgLettrage, cgTiers, cgReport, cgReportAnal);

            if (fourchette != null)
                list.Add(fourchette);
        }


        /// <summary>
        /// Crée un objet FourchetteCompteGeneral avec les infos passée en paramètre
        /// </summary>
        /// <param name="nDebut"></param>
        /// <param name="nFin"></param>
        /// <param name="cgRegroup"></param>
        /// <param name="cgAnalytique"></param>
        /// <param name="cgEcheance"></param>
        /// <param name="cgQuantite"></param>
        /// <param name="cgDevise"></param>
        /// <param name="nDevise"></param>
        /// <param name="cgLettrage"></param>
        /// <param name="cgTiers"></param>
        /// <param name="cgReport"></param>
        /// <param name="cgReportAnal"></param>
        /// <returns></returns>
        private FourchetteCompteGeneral CreateFourchette(string nDebut, string nFin, int? cgRegroup, int? cgAnalytique, int? cgEcheance, int? cgQuantite, int? cgDevise, int? nDevise, int? cgLettrage, int? cgTiers, int? cgReport, int? cgReportAnal)
        {
            // Each flag is true only when its column holds exactly 1; null, 0 or 2 give false.
            // Example: cgRegroup 1 and cgAnalytique null give EstRegroupement true and
            // EstAnalytique false. A null currency number gives IdDevise 0, cgReport is narrowed
            // to short for TypeReport (null gives 0), and EstLettrageSaisie is always false
            // because no column feeds it.
            return new FourchetteCompteGeneral
                       {
                           RadicalDebut = nDebut,
                           RadicalFin = nFin,
                           EstRegroupement = cgRegroup.GetValueOrDefault() == 1,
                           EstAnalytique = cgAnalytique.GetValueOrDefault() == 1,
                           EstEcheance = cgEcheance.GetValueOrDefault() == 1,
                           EstQuantite = cgQuantite.GetValueOrDefault() == 1,
                           EstDevise = cgDevise.GetValueOrDefault() == 1,
                           IdDevise = nDevise.GetValueOrDefault(),
                           EstLettrage = cgLettrage.GetValueOrDefault() == 1,
                           EstTiers = cgTiers.GetValueOrDefault() == 1,
                           EstReportAnalytique = cgReportAnal.GetValueOrDefault() == 1,
                           TypeReport = (short)cgReport.GetValueOrDefault(),
                           EstLettrageSaisie = false
                       };
        }

        #endregion

        #endregion
    }
}
