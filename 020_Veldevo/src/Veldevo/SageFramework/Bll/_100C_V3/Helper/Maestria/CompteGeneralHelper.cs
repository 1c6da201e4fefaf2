/*
 * Converts general ledger accounts between the domain CompteGeneral object and the F_COMPTEG row,
 * and validates input before writes. CheckInfosCompteGeneral checks the required text fields and
 * then the free-info list. CheckInfosLibresUpdate loads an existing row by number and rejects
 * unknown accounts. Map(CompteGeneral) builds a row in three layers, each overwriting the last:
 * fixed defaults for a new row, then values from the first P_NATURE range that contains the
 * account number, then the caller's flags. Map(F_COMPTEG) reads a row back, replacing null dates
 * with fixed minimum values.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using F_COMPTEG = Veldevo.SageFramework.Dal._100C_V3.Dto.F_COMPTEG;
using F_COMPTEGRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_COMPTEGRepository;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Maestria
{
    /// <summary>
    /// Every repository and lookup here goes through the Context and Manager inherited from
    /// AbstractSageManagerable, so each instance works against the manager it was built with.
    /// </summary>
    internal class CompteGeneralHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used by Map(F_COMPTEG) as the creation date when CG_DateCreate is null.
        /// </summary>
        readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used by Map(F_COMPTEG) as the modification date when cbModification is null.
        /// </summary>
        readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public CompteGeneralHelper(ISageManager manager) : base(manager)
        {
            // Nothing to do!
        }

        /// <summary>
        /// An empty string fails the same way as null for both required fields. The text checks run
        /// before the free-info check, so a missing number is reported even when the free infos are
        /// also invalid.
        /// </summary>
        public void CheckInfosCompteGeneral(CompteGeneral compte)
        {
            if (string.IsNullOrEmpty(compte.NumeroCompte))
            {
                throw new Exception("Le champ 'CompteGeneral.NumeroCompte' est obligatoire !");
            }

            if (string.IsNullOrEmpty(compte.Intitule))
            {
                throw new Exception("Le champ 'CompteGeneral.Intitule' est obligatoire !");
            }

            this.CheckInfosLibres(compte.InfosLibres);
        }

        /// <summary>
        /// The reference list comes from InfoLibreManager on each call. Per the existing comment,
        /// defaults may be filled into the list, and Map copies compte.InfosLibres into the row, so
        /// any defaults reach the row only if this check runs before Map.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper helper = new InfoLibreHelper(this.Manager);

            // Vérifier que la liste des informations libres est cohérente avec la liste
            // supporté par Sage et initialiser des valeurs par défaut si besoin.
            helper.CheckOrInitializeInfosLibres(infosLibres, this.Manager.InfoLibreManager.GetInfosLibresCompteGeneral());
        }

        /// <summary>
        /// Passing null for repository makes a new one on this.Context. The returned row already
        /// carries the account's stored values, so the caller can give it to Map as fCompteG to
        /// update it rather than start from defaults.
        /// </summary>
        internal F_COMPTEG CheckInfosLibresUpdate(string numeroCompte, List<InfoLibre> infoLibreList, F_COMPTEGRepository repository)
        {
            if (repository == null)
            {
                repository = new F_COMPTEGRepository(this.Context);
            }

            // numeroCompte is used as given here, without the upper-casing and 13-character cap
            // that Map applies when writing CG_Num.
            Criteria critere = new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte);

            List<InfoLibre> infosLibresExistantes = this.Manager.InfoLibreManager.GetInfosLibresCompteGeneral();
            // The known free-info definitions go into the query along with the criterion. Paging
            // is passed as null, 0, 0, and if several rows share the number, only the first is
            // kept.
            F_COMPTEG objet = repository.GetByCriteria(critere, null, 0, 0, infosLibresExistantes).FirstOrDefault();

            if (objet == null)
            {
                // The row lookup and this existence check come before the free-info check, so an
                // unknown account number fails here even when infoLibreList is also invalid.
                throw new ArgumentException("Le compte général '" + numeroCompte + "' n'existe pas !");
            }

            InfoLibreHelper helper = new InfoLibreHelper(this.Manager);
            helper.CheckForUpdate(infoLibreList, infosLibresExistantes, "de compte général");

            return objet;
        }

        /// <summary>
        /// When fCompteG is given, it is updated in place and returned. Fields this method never
        /// writes, such as CR_Num or CG_Raccourci, keep their current values.
        /// </summary>
        public F_COMPTEG Map(CompteGeneral compte, Guid? guidCreateur, F_COMPTEG fCompteG = null, bool useSageProcess = true)
        {
            if (fCompteG == null)
            {
                fCompteG = this.GetNewF_COMPTEG();
            }

            // CG_Num must be set before FillFromP_NATURE, which compares this upper-cased, capped
            // number against the nature ranges.
            fCompteG.CG_Num = TextHelper.LimitText(compte.NumeroCompte.ToUpperIgnoreNull(), 13);

            // Le type du compte comptable
            switch (compte.TypeCompte)
            {
                // Total maps to 0 and Detail to 1. Any other TypeCompte value matches no case and
                // leaves CG_Type as it was, which is 0 on a new row.
                case TypeCompte.Total:
                    fCompteG.CG_Type = 0;
                    break;
                case TypeCompte.Detail:
                    fCompteG.CG_Type = 1;
                    break;
            }

            // The label is capped first, and CG_Classement is later taken from this capped value,
            // so the sort key is at most the first 17 characters of the stored label.
            fCompteG.CG_Intitule = TextHelper.LimitText(compte.Intitule, 35);

            // Gestion du P_Nature
            if (useSageProcess)
            {
                // The flag assignments below overwrite the nature values for Sommeil, Tiers,
                // Echeance, Devise, Analytique and Quantite. Only Report, Regroup, Lettrage,
                // N_Devise, ReportAnal and N_Nature keep what the nature set. With useSageProcess
                // false, these keep the defaults or the existing row's values.
                this.FillFromP_NATURE(fCompteG);
            }

            // Each boolean is stored as a short, 1 for true and 0 for false. These lines never
            // write null.
            fCompteG.CG_Sommeil = compte.EstEnSommeil ? (short?)1 : (short?)0;
            fCompteG.CG_Tiers = compte.SaisirCompteTiers ? (short?)1 : (short?)0;
            fCompteG.CG_Echeance = compte.SaisirDateEcheance ? (short?)1 : (short?)0;
            fCompteG.CG_Devise = compte.SaisirEnDevise ? (short?)1 : (short?)0;
            fCompteG.CG_Analytique = compte.EstAnalytique ? (short?)1 : (short?)0;
            // This clears analytic carry-over on non-analytic accounts. For example, a nature that
            // sets ReportAnal to 1, with EstAnalytique false, ends with ReportAnal 0. When
            // EstAnalytique is true, ReportAnal keeps the nature or existing value.
            if (fCompteG.CG_ReportAnal == 1 && !compte.EstAnalytique)
            {
                fCompteG.CG_ReportAnal = 0;
            }
            fCompteG.CG_Quantite = compte.SaisirEnQuantite ? (short?)1 : (short?)0;
            fCompteG.CG_LettrageSaisie = compte.LettrageEnSaisie ? (short?)1 : (short?)0;
            fCompteG.CG_Classement = TextHelper.LimitText(fCompteG.CG_Intitule, 17);
            // A null free-info list is skipped rather than treated as an error. Otherwise each
            // entry is handed to AddInfoLibre in list order.
            if (compte.InfosLibres != null) compte.InfosLibres.ForEach(o => fCompteG.AddInfoLibre(o));

            return fCompteG;
        }

        /// <summary>
        /// Enum values are cast straight from the stored shorts, with null read as 0. No range
        /// check is done, so an unknown stored number becomes an undefined enum value instead of an
        /// error.
        /// </summary>
        public CompteGeneral Map(F_COMPTEG objet)
        {
            CompteGeneral compte = new CompteGeneral
            {
                NumeroCompte = objet.CG_Num,
                TypeCompte = (TypeCompte)(objet.CG_Type ?? 0),
                Intitule = objet.CG_Intitule,
                NatureCompte = (TypeNatureCompte)(objet.N_Nature ?? 0),
                ReportCompte = (TypeReportCompte)(objet.CG_Report ?? 0),

                EstAnalytique = objet.CG_Analytique == 1,
                EstEnSommeil = objet.CG_Sommeil == 1,
                SaisirCompteTiers = objet.CG_Tiers == 1,
                SaisirDateEcheance = objet.CG_Echeance == 1,
                SaisirEnDevise = objet.CG_Devise == 1,
                SaisirEnQuantite = objet.CG_Quantite == 1,
                LettrageEnSaisie = objet.CG_LettrageSaisie == 1,

                InfosLibres = new ListInfoLibre()
            };

            // The free infos are copied one by one into the new ListInfoLibre created above.
            objet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            compte.Createur = objet.cbCreateur;
            compte.DateModification = objet.cbModification ?? this.DefaultCbModificationDateValue;
            compte.DateCreation = objet.CG_DateCreate ?? this.MinDateValue;
            // The creator user is always left null by this mapping. Only the creator code from
            // cbCreateur is carried over.
            compte.UtilisateurCreateur = null;

            return compte;
        }

        /// <summary>
        /// A new row starts as a Detail-less type 0 account, dated today, with every P_NATURE-fed
        /// field set to a neutral default. If no nature range matches, these defaults stay,
        /// including N_Nature 0 and CG_Report 1.
        /// </summary>
        private F_COMPTEG GetNewF_COMPTEG()
        {
            return new F_COMPTEG()
            {
                CG_Num = string.Empty,
                CG_Type = 0,
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = (short?)0,//reporté de P_NATURE, peut être écrasé après précisément.
                CG_Report = 1,      //reporté de P_NATURE, peut être écrasé après précisément.
                CR_Num = null,
                CG_Raccourci = string.Empty,
                CG_Saut = (short?)1,
                CG_Regroup = 0,     //reporté de P_NATURE, peut être écrasé après précisément.
                CG_Analytique = 0,  //reporté de P_NATURE, peut être écrasé après précisément.
                CG_Echeance = 0,    //reporté de P_NATURE, peut être écrasé après précisément.
                CG_Quantite = 0,    //reporté de P_NATURE, peut être écrasé après précisément.
                CG_Lettrage = 0,    //reporté de P_NATURE, peut être écrasé après précisément.
                CG_Tiers = 0,       //reporté de P_NATURE, peut être écrasé après précisément.
                CG_DateCreate = DateTime.Today,
                CG_Devise = (short?)0,  //reporté de P_NATURE, peut être écrasé après précisément.
                N_Devise = (short?)0,   //reporté de P_NATURE, peut être écrasé après précisément.
                TA_Code = null,
                CG_Sommeil = (short?)0,
                CG_ReportAnal = (short?)0,      //reporté de P_NATURE, peut être écrasé après précisément.
                cbCreateur = "W100",
                CG_LettrageSaisie = (short?)0
            };
        }

        /// <summary>
        /// Searches the P_NATURE rows for the first range that contains CG_Num and copies that
        /// range's settings onto the row. If no range matches, the row is left unchanged.
        /// </summary>
        private void FillFromP_NATURE(F_COMPTEG fCompteG)
        {
            P_NATURERepository repository = new P_NATURERepository(this.Context);
            // All nature rows are loaded and ordered by cbIndice. This order decides precedence:
            // the row with the lowest index that has a matching range wins.
            List<P_NATURE> listeNature = repository.GetAll().OrderBy(n => n.cbIndice).ToList();
            bool compteTrouve = false;

            foreach (P_NATURE nature in listeNature)
            {
                // A range counts only when both bounds are non-empty and Debut <= CG_Num <= Fin
                // under string.Compare. The comparison is textual, not numeric. For example, with
                // range "401" to "419", CG_Num "41" matches, because "401" <= "41" and "41" <=
                // "419" as strings.
                if (!string.IsNullOrEmpty(nature.N_Nature01N_Debut) && !string.IsNullOrEmpty(nature.N_Nature01N_Fin)
                    && string.Compare(nature.N_Nature01N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature01N_Fin) <= 0)
                {
                    // N_Nature is not copied with these fields. It is set after the ten checks,
                    // from the row's cbIndice.
                    fCompteG.CG_Report = nature.N_Nature01CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature01CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature01CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature01CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature01CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature01CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature01N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature01CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature01CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature01CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature02N_Debut) && !string.IsNullOrEmpty(nature.N_Nature02N_Fin)
                    && string.Compare(nature.N_Nature02N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature02N_Fin) <= 0)
                {
                    // Same ten fields as range 01, taken from range 02's columns.
                    fCompteG.CG_Report = nature.N_Nature02CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature02CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature02CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature02CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature02CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature02CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature02N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature02CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature02CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature02CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature03N_Debut) && !string.IsNullOrEmpty(nature.N_Nature03N_Fin)
                    && string.Compare(nature.N_Nature03N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature03N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature03CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature03CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature03CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature03CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature03CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature03CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature03N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature03CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature03CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature03CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature04N_Debut) && !string.IsNullOrEmpty(nature.N_Nature04N_Fin)
                    && string.Compare(nature.N_Nature04N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature04N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature04CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature04CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature04CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature04CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature04CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature04CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature04N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature04CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature04CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature04CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature05N_Debut) && !string.IsNullOrEmpty(nature.N_Nature05N_Fin)
                    && string.Compare(nature.N_Nature05N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature05N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature05CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature05CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature05CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature05CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature05CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature05CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature05N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature05CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature05CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature05CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature06N_Debut) && !string.IsNullOrEmpty(nature.N_Nature06N_Fin)
                    && string.Compare(nature.N_Nature06N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature06N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature06CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature06CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature06CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature06CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature06CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature06CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature06N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature06CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature06CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature06CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature07N_Debut) && !string.IsNullOrEmpty(nature.N_Nature07N_Fin)
                    && string.Compare(nature.N_Nature07N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature07N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature07CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature07CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature07CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature07CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature07CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature07CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature07N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature07CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature07CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature07CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature08N_Debut) && !string.IsNullOrEmpty(nature.N_Nature08N_Fin)
                    && string.Compare(nature.N_Nature08N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature08N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature08CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature08CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature08CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature08CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature08CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature08CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature08N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature08CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature08CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature08CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature09N_Debut) && !string.IsNullOrEmpty(nature.N_Nature09N_Fin)
                    && string.Compare(nature.N_Nature09N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature09N_Fin) <= 0)
                {
                    fCompteG.CG_Report = nature.N_Nature09CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature09CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature09CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature09CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature09CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature09CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature09N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature09CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature09CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature09CG_ReportAnal;
                    compteTrouve = true;
                }
                else
                if (!string.IsNullOrEmpty(nature.N_Nature10N_Debut) && !string.IsNullOrEmpty(nature.N_Nature10N_Fin)
                    && string.Compare(nature.N_Nature10N_Debut, fCompteG.CG_Num) <= 0
                    && string.Compare(fCompteG.CG_Num, nature.N_Nature10N_Fin) <= 0)
                {
                    // Range 10 is the last one checked. A row whose ten ranges all fail leaves
                    // compteTrouve false, and the loop moves on to the next cbIndice.
                    fCompteG.CG_Report = nature.N_Nature10CG_Report;
                    fCompteG.CG_Regroup = nature.N_Nature10CG_Regroup;
                    fCompteG.CG_Analytique = nature.N_Nature10CG_Analytique;
                    fCompteG.CG_Echeance = nature.N_Nature10CG_Echeance;
                    fCompteG.CG_Quantite = nature.N_Nature10CG_Quantite;
                    fCompteG.CG_Devise = nature.N_Nature10CG_Devise;
                    fCompteG.N_Devise = nature.N_Nature10N_Devise;
                    fCompteG.CG_Lettrage = nature.N_Nature10CG_Lettrage;
                    fCompteG.CG_Tiers = nature.N_Nature10CG_Tiers;
                    fCompteG.CG_ReportAnal = nature.N_Nature10CG_ReportAnal;
                    compteTrouve = true;
                }

                // compteTrouve is checked once per row, after the ten range tests, so the first
                // matching row ends the search and later rows cannot overwrite it.
                if (compteTrouve)
                {
                    // N_Nature records the matching row's cbIndice, not which of its ten ranges
                    // matched.
                    fCompteG.N_Nature = (short?)nature.cbIndice;
                    break;
                }
            }
        }
    }
}
