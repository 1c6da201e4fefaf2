/*
 * Converts between CompteGeneral business objects and F_COMPTEG rows, and validates incoming data
 * before it is written. A create is checked by CheckInfosCompteGeneral. An update is checked by
 * CheckInfosLibresUpdate, which also loads the existing row. Map then fills either that row or a
 * fresh one from GetNewF_COMPTEG. When useSageProcess is true, Map first copies default settings
 * from the P_NATURE range that contains the account number, then overwrites most of them from the
 * business object. The reverse Map reads a row back into a CompteGeneral, falling back to fixed
 * dates when date columns are null.
 */
namespace Veldevo.SageFramework.Bll._100C.Helper.Maestria
{
    using Common;
    using System;

    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal._100C.Dto;
    using Veldevo.SageFramework.Dal._100C.Repository;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Common.Extensions;

    using Veldevo.SageFramework.Bll.Common;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Apart from the two fallback dates, the only state here is the Manager and Context inherited
    /// from the base class, so each call stands on its own and builds its own repositories and
    /// helpers.
    /// </summary>
    class CompteGeneralHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used only by the reverse Map, as the DateCreation value when CG_DateCreate is null.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used only by the reverse Map, as the DateModification value when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public CompteGeneralHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Throws a plain Exception at the first failing check. A null or empty NumeroCompte is
        /// reported before Intitule, and free infos are checked only once both fields are present.
        /// </summary>
        public void CheckInfosCompteGeneral(CompteGeneral compte)
        {
            if (string.IsNullOrEmpty(compte.NumeroCompte))
                throw new Exception("Le champ 'CompteGeneral.NumeroCompte' est obligatoire !");

            if (string.IsNullOrEmpty(compte.Intitule))
                throw new Exception("Le champ 'CompteGeneral.Intitule' est obligatoire !");

            CheckInfosLibres(compte.InfosLibres);
        }

        /// <summary>
        /// Builds a fresh InfoLibreHelper on each call. It passes the caller's list together with
        /// the definitions that Manager.InfoLibreManager returns for general accounts, so the list
        /// is judged against those definitions.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresCompteGeneral());
        }

        /// <summary>
        /// Loads the stored row for numeroCompte and validates the incoming free infos. The
        /// returned F_COMPTEG has the type Map accepts as fCompteG, so the same row can then be
        /// updated in place.
        /// </summary>
        internal F_COMPTEG CheckInfosLibresUpdate(string numeroCompte, List<InfoLibre> infoLibreList, F_COMPTEGRepository repository)
        {
            // A null repository is replaced by one on this helper's Context, so callers may pass
            // their own repository or omit it.
            if (repository == null)
                repository = new F_COMPTEGRepository(Context);

            var criteria = new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte);

            // The same definition list is used to read the row and to check the update, so both
            // steps see the same set of free infos.
            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresCompteGeneral();
            F_COMPTEG fCompteG = repository.GetByCriteria(criteria, null, 0, 0, infoLibres).FirstOrDefault();
            // A missing account stops here with an ArgumentException, before any free info is
            // checked.
            if (fCompteG == null)
                throw new ArgumentException("Le compte général '" + numeroCompte + "' n'existe pas !");

            var helper = new InfoLibreHelper(Manager);
            helper.CheckForUpdate(infoLibreList, infoLibres, "de compte général");

            return fCompteG;
        }

        /// <summary>
        /// Serves both create and update: the row passed in is filled, or a new one is built.
        /// Assignment order matters, because the business-object values below overwrite much of
        /// what the nature lookup writes.
        /// </summary>
        public F_COMPTEG Map(CompteGeneral compte, Guid? guidCreateur, F_COMPTEG fCompteG = null, bool useSageProcess = true)
        {
            // With no row given, every column not set later in this method keeps its
            // GetNewF_COMPTEG default, for example CG_Saut 1 and CR_Num null.
            if (fCompteG == null)
            {
                fCompteG = GetNewF_COMPTEG();
            }

            // A null number becomes empty before upper-casing, so "401abc" is stored as "401ABC",
            // passed through LimitText with 13. The nature lookup compares against this normalized
            // value.
            fCompteG.CG_Num = (compte.NumeroCompte ?? string.Empty).ToUpperIgnoreNull().LimitText(13);

            // Only Total and Detail are handled. Any other TypeCompte leaves CG_Type untouched: 0
            // for a new row, or the stored value for an existing one.
            switch (compte.TypeCompte)
            {
                case TypeCompte.Total:
                    fCompteG.CG_Type = (short)TypeCompteG.Collectif;
                    break;
                case TypeCompte.Detail:
                    fCompteG.CG_Type = (short)TypeCompteG.General;
                    break;
            }

            fCompteG.CG_Intitule = compte.Intitule.LimitText(35);

            // Fais appel à une fonction de sage pour bien récupérer les informations
            // Fonction qui met à jour les zones N_Devise, CG_Report, CG_Regroup, CG_Analytique, CG_Echeance, CG_Quantite, CG_Devise et qui gere l’indice du nature du compte
            if (useSageProcess)
                FillFromP_NATURE(fCompteG);
            else
            {
                // Remplace la nature du compte en lui sauvegardant ses propores valeurs car on n'utilise pas la fonction sage lors de l'import
                fCompteG.N_Nature = (short)(int)compte.NatureCompte;
                fCompteG.CG_Report = (short)(int)compte.ReportCompte;
                fCompteG.CG_Regroup = compte.EstEnSommeil ? (short)1 : (short)0;
            }

            fCompteG.CG_Sommeil = compte.EstEnSommeil ? (short)1 : (short)0;                       // Toujours en premier puisque SAGE redéfini CG_Regroup="0" en cas de EstEnSommeil
            fCompteG.CG_Report = (short)(int)compte.ReportCompte;                           // Toujours avant puisque SAGE redéfini CG_ReportAnal   en fonction de CG_Report
            // Together with the two lines above, these flags replace whatever FillFromP_NATURE
            // wrote. With useSageProcess, only CG_Regroup, N_Devise, CG_Lettrage, CG_ReportAnal
            // and N_Nature keep the nature's values.
            fCompteG.CG_Tiers = compte.SaisirCompteTiers ? (short)1 : (short)0;
            fCompteG.CG_Echeance = compte.SaisirDateEcheance ? (short)1 : (short)0;
            fCompteG.CG_Devise = compte.SaisirEnDevise ? (short)1 : (short)0;
            fCompteG.CG_Analytique = compte.EstAnalytique ? (short)1 : (short)0;
            // CG_ReportAnal is only ever cleared here, never raised. A nature value of 1 survives
            // when the account is analytic and drops to 0 when it is not. A new row with no
            // matching range keeps its default of 0.
            if (fCompteG.CG_ReportAnal == 1 && !compte.EstAnalytique)
                fCompteG.CG_ReportAnal = 0;
            fCompteG.CG_Quantite = compte.SaisirEnQuantite ? (short)1 : (short)0;

            // Derived from the title after it has been limited to 35, so this line must stay after
            // the CG_Intitule assignment; the result goes through LimitText with 17.
            fCompteG.CG_Classement = fCompteG.CG_Intitule.LimitText(17);

            // Les infolibres
            if (compte.InfosLibres != null)
                compte.InfosLibres.ForEach(o => fCompteG.AddInfoLibre(o));

            // The free infos from the business object have been added through AddInfoLibre just
            // above; when InfosLibres is null, none are added.
            return fCompteG;
        }

        /// <summary>
        /// Each column is read with a default. A null short becomes 0 before the enum cast, and a
        /// flag is true only when its column equals exactly 1, so a null column reads as false.
        /// </summary>
        public CompteGeneral Map(F_COMPTEG objet)
        {
            CompteGeneral compte = new CompteGeneral();

            // DataMaestria
            compte.NumeroCompte = objet.CG_Num;
            compte.TypeCompte = (TypeCompte)(objet.CG_Type ?? 0);
            compte.Intitule = objet.CG_Intitule;
            compte.NatureCompte = (TypeNatureCompte)(objet.N_Nature ?? 0);
            compte.ReportCompte = (TypeReportCompte)(objet.CG_Report ?? 0);
            compte.EstAnalytique = objet.CG_Analytique == 1;
            compte.EstEnSommeil = objet.CG_Sommeil == 1;
            compte.SaisirCompteTiers = objet.CG_Tiers == 1;
            compte.SaisirDateEcheance = objet.CG_Echeance == 1;
            compte.SaisirEnDevise = objet.CG_Devise == 1;
            compte.SaisirEnQuantite = objet.CG_Quantite == 1;
            // The list object is new on each call, but its items are the ones that GetInfoLibres
            // returns for the row.
            compte.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            compte.Createur = objet.cbCreateur;   // guid du créateur
            compte.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;      // Attention : SqlDateTime.MinValue déclanche une erreur car on utilise DateTime dans le DTO. Il faut utiliser SqlSmallDateTime.MinValue (c'est la valeur par défaut)
            // A null creation date falls back to MinDateValue, not to the SqlSmallDateTime minimum
            // used for the modification date.
            compte.DateCreation = objet.CG_DateCreate ?? MinDateValue;
            // Left null here; only the creator value from cbCreateur is copied from the row.
            compte.UtilisateurCreateur = null;

            return compte;
        }

        /// <summary>
        /// Gives every column a starting value. Any column that neither Map nor a matching nature
        /// range touches, such as CG_Raccourci or CG_Saut, is kept as set here. CG_DateCreate takes
        /// the current date at the moment the row is built.
        /// </summary>
        private F_COMPTEG GetNewF_COMPTEG()
        {
            F_COMPTEG fCompteG = new F_COMPTEG();

            fCompteG.CG_Num = string.Empty;
            fCompteG.CG_Type = (short)0; // Type d'écriture comptable (compte général ou compte collectif) - Non nullable, 0 pour un compte général, 1 pour un compte collectif
            fCompteG.CG_Intitule = string.Empty;
            fCompteG.CG_Classement = string.Empty;
            fCompteG.N_Nature = (short)0;
            // Starts at 1, but Map always replaces CG_Report from the business object afterwards,
            // so this default is not what a mapped row ends up with.
            fCompteG.CG_Report = (short)1;
            fCompteG.CR_Num = null;
            fCompteG.CG_Raccourci = string.Empty;
            fCompteG.CG_Saut = 1;       // Pas dans la doc mais non-nullable (alors qu'il est nullable dans la table)
            fCompteG.CG_Regroup = 0;
            fCompteG.CG_Analytique = 0;
            fCompteG.CG_Echeance = 0;
            fCompteG.CG_Quantite = 0;
            fCompteG.CG_Lettrage = 0;
            fCompteG.CG_Tiers = 0;
            fCompteG.CG_DateCreate = DateTime.Today;
            fCompteG.CG_Devise = 0;
            fCompteG.N_Devise = 0;      // Devise par défaut
            fCompteG.TA_Code = null;
            fCompteG.CG_Sommeil = 0;
            fCompteG.CG_ReportAnal = 0; // Valeur par défaut
            fCompteG.cbCreateur = "W100";

            return fCompteG;
        }

        /// <summary>
        /// Searches P_NATURE rows for the first one whose account ranges contain CG_Num. It copies
        /// that range's ten settings onto the row and stores the matching row's cbIndice in
        /// N_Nature.
        /// </summary>
        private void FillFromP_NATURE(F_COMPTEG fCompteG)
        {
            P_NATURERepository pNatureRepository = new P_NATURERepository(Context);
            // Ordering by cbIndice sets precedence. When two rows both cover an account, the lower
            // index wins because the loop stops at the first match.
            var natureComptes = pNatureRepository.GetAll().OrderBy(n => n.cbIndice).ToList();

            // Set only when a range matches. If no row matches, the loop ends with the row's
            // settings and N_Nature unchanged; for a new account these are the GetNewF_COMPTEG
            // defaults.
            bool hasFound = false;
            foreach (var pNatureG in natureComptes)
            {
                // Within a row, ranges are tried from 01 to 10 and the else-if chain takes the
                // first that contains the number. A range with an empty start or end is skipped.
                // Bounds are compared with string.Compare and are inclusive at both ends. For
                // example, with start "401" and end "4019999", "401000" matches: "401" sorts
                // before it, and it first differs from "4019999" at '0' versus '9'. "41" does not
                // match, because its second character '1' sorts after '0'.
                if (!string.IsNullOrEmpty(pNatureG.N_Nature01N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature01N_Fin) && string.Compare(pNatureG.N_Nature01N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature01N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature01CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature01CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature01CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature01CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature01CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature01CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature01N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature01CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature01CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature01CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature02N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature02N_Fin) && string.Compare(pNatureG.N_Nature02N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature02N_Fin) <= 0)
                {
                    // Same ten-field copy as the first branch, taken from the second range. Each
                    // following branch repeats it for the next range number, up to 10.
                    fCompteG.CG_Report = pNatureG.N_Nature02CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature02CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature02CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature02CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature02CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature02CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature02N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature02CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature02CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature02CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature03N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature03N_Fin) && string.Compare(pNatureG.N_Nature03N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature03N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature03CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature03CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature03CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature03CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature03CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature03CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature03N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature03CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature03CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature03CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature04N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature04N_Fin) && string.Compare(pNatureG.N_Nature04N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature04N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature04CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature04CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature04CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature04CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature04CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature04CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature04N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature04CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature04CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature04CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature05N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature05N_Fin) && string.Compare(pNatureG.N_Nature05N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature05N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature05CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature05CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature05CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature05CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature05CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature05CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature05N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature05CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature05CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature05CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature06N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature06N_Fin) && string.Compare(pNatureG.N_Nature06N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature06N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature06CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature06CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature06CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature06CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature06CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature06CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature06N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature06CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature06CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature06CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature07N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature07N_Fin) && string.Compare(pNatureG.N_Nature07N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature07N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature07CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature07CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature07CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature07CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature07CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature07CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature07N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature07CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature07CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature07CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature08N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature08N_Fin) && string.Compare(pNatureG.N_Nature08N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature08N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature08CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature08CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature08CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature08CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature08CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature08CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature08N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature08CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature08CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature08CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature09N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature09N_Fin) && string.Compare(pNatureG.N_Nature09N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature09N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature09CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature09CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature09CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature09CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature09CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature09CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature09N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature09CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature09CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature09CG_ReportAnal;
                    hasFound = true;
                }
                else if (!string.IsNullOrEmpty(pNatureG.N_Nature10N_Debut) && !string.IsNullOrEmpty(pNatureG.N_Nature10N_Fin) && string.Compare(pNatureG.N_Nature10N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, pNatureG.N_Nature10N_Fin) <= 0)
                {
                    fCompteG.CG_Report = pNatureG.N_Nature10CG_Report;
                    fCompteG.CG_Regroup = pNatureG.N_Nature10CG_Regroup;
                    fCompteG.CG_Analytique = pNatureG.N_Nature10CG_Analytique;
                    fCompteG.CG_Echeance = pNatureG.N_Nature10CG_Echeance;
                    fCompteG.CG_Quantite = pNatureG.N_Nature10CG_Quantite;
                    fCompteG.CG_Devise = pNatureG.N_Nature10CG_Devise;
                    fCompteG.N_Devise = pNatureG.N_Nature10N_Devise;
                    fCompteG.CG_Lettrage = pNatureG.N_Nature10CG_Lettrage;
                    fCompteG.CG_Tiers = pNatureG.N_Nature10CG_Tiers;
                    fCompteG.CG_ReportAnal = pNatureG.N_Nature10CG_ReportAnal;
                    hasFound = true;
                }

                // Checked after each row. N_Nature receives the matched row's cbIndice, not the
                // range number, and the break keeps any later row from overwriting the copied
                // settings.
                if (hasFound)
                {
                    fCompteG.N_Nature = pNatureG.cbIndice;
                    break;
                }
            }
        }
    }
}
