/*
 * Validates general-ledger account data and converts it both ways between the CompteGeneral
 * business object and the F_COMPTEG row. CheckInfosCompteGeneral and CheckInfosLibresUpdate run
 * before writes, and CheckInfosLibresUpdate also returns the stored row so the caller can pass it
 * to Map. Map(CompteGeneral, …) either fills a new row built with defaults or updates an existing
 * one. When requested, it first copies settings from the first P_NATURE range that contains the
 * account number, and then the caller's own flags overwrite part of them. Map(F_COMPTEG) goes the
 * other way: null columns become zero or false, and the creator's name comes from a lazily created
 * user cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Common.Extensions;
using F_COMPTEG = Veldevo.SageFramework.Dal._100C_V5.Dto.F_COMPTEG;
using F_COMPTEGRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_COMPTEGRepository;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Maestria
{
    /// <summary>
    /// Gets the data context and the manager from AbstractSageManagerable. Each instance holds one
    /// lazily built user cache, so lookups made through the same instance share it.
    /// </summary>
    internal class CompteGeneralHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used in Map(F_COMPTEG) when cbCreation is null, so DateCreation is never left unset.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used in Map(F_COMPTEG) when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Holds only TypeApplicationSage.Comptabilite. It is passed to every creator-name lookup
        /// to limit which application's users are searched.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private IUserCacheHelper _userCacheHelper;

        public CompteGeneralHelper(ISageManager manager)
            : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        /// <summary>
        /// Builds the cache on first access and reuses it afterwards. Callers should always go
        /// through this property and never read _userCacheHelper directly, which may still be null.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
        {
            get { return _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper()); }
        }

        /// <summary>
        /// Throws a plain Exception on the first missing required field, testing the number before
        /// the title. The free fields are checked only after both pass. A null compte fails with a
        /// NullReferenceException.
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
        /// Creates a fresh InfoLibreHelper on each call and checks the given list against the
        /// free-field definitions declared for general accounts.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresCompteGeneral());
        }

        /// <summary>
        /// A null repository is replaced by a new one bound to the current Context, so callers that
        /// already hold a repository can reuse it. The row is looked up by exact CG_Num and loaded
        /// with the account free-field definitions. Only the first match is kept.
        /// </summary>
        internal F_COMPTEG CheckInfosLibresUpdate(string numeroCompte, List<InfoLibre> infoLibreList, F_COMPTEGRepository repository)
        {
            repository = repository ?? new F_COMPTEGRepository(Context);
            var criteria = new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte);
            var infosLibres = Manager.InfoLibreManager.GetInfosLibresCompteGeneral();
            var objet = repository.GetByCriteria(criteria, null, 0, 0, infosLibres).FirstOrDefault();
            // An unknown number throws ArgumentException before any free-field check runs, so an
            // update never validates free fields against a missing account.
            if (objet == null)
                throw new ArgumentException("Le compte général '" + numeroCompte + "' n'existe pas !");
            var infoLibreHelper = new InfoLibreHelper(Manager);
            // This runs only after the account is known to exist. The returned row is the one the
            // caller should update, for example by passing it as fCompteG to Map.
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibres, "de compte général");
            return objet;
        }

        /// <summary>
        /// With fCompteG null, a new row is built from GetNewF_COMPTEG and stamped with
        /// guidCreateur. With an existing row, its creation user is left as it was. Fields not
        /// assigned below keep their current values.
        /// </summary>
        public F_COMPTEG Map(CompteGeneral compte, Guid? guidCreateur, F_COMPTEG fCompteG = null, bool useSageProcess = true)
        {
            if (fCompteG == null)
            {
                fCompteG = GetNewF_COMPTEG();
                fCompteG.cbCreationUser = guidCreateur;
            }

            // A null number becomes an empty string before it is upper-cased and passed through
            // LimitText(13). For example, "411abc" is stored as "411ABC".
            fCompteG.CG_Num = (compte.NumeroCompte ?? string.Empty).ToUpperIgnoreNull().LimitText(13);
            // Only Detail and Total assign CG_Type. Any other value leaves it unchanged: 0 on a
            // new row, the stored value on an existing row.
            switch (compte.TypeCompte)
            {
                case TypeCompte.Detail:
                    fCompteG.CG_Type = (short)TypeCompte.Detail;
                    break;
                case TypeCompte.Total:
                    fCompteG.CG_Type = (short)TypeCompte.Total;
                    break;
            }
            fCompteG.CG_Intitule = compte.Intitule.LimitText(35);
            // This must run before the flag assignments below. Those assignments overwrite the
            // nature's CG_Analytique, CG_Echeance, CG_Quantite, CG_Devise and CG_Tiers. Only
            // CG_Report, CG_Regroup, N_Devise, CG_Lettrage, CG_ReportAnal and N_Nature survive
            // from the nature.
            if (useSageProcess)
                FillFromP_NATURE(fCompteG);
            fCompteG.CG_Sommeil = (short)(compte.EstEnSommeil ? 1 : 0);
            fCompteG.CG_Tiers = (short)(compte.SaisirCompteTiers ? 1 : 0);
            fCompteG.CG_Echeance = (short)(compte.SaisirDateEcheance ? 1 : 0);
            fCompteG.CG_Devise = (short)(compte.SaisirEnDevise ? 1 : 0);
            fCompteG.CG_Analytique = (short)(compte.EstAnalytique ? 1 : 0);
            // A nature, or an existing row, may have set CG_ReportAnal to 1. It is cleared when
            // the account is not analytic, so the analytic report is never on for a non-analytic
            // account.
            if (fCompteG.CG_ReportAnal == 1 && !compte.EstAnalytique)
                fCompteG.CG_ReportAnal = 0;
            fCompteG.CG_Quantite = (short)(compte.SaisirEnQuantite ? 1 : 0);
            fCompteG.CG_LettrageSaisie = (short)(compte.LettrageEnSaisie ? 1 : 0);
            // Derived from the title already limited to 35, then limited again to 17. A title
            // "Fournisseurs divers France" gives a classement starting with the same characters.
            fCompteG.CG_Classement = fCompteG.CG_Intitule.LimitText(17);
            // Free fields are added to the row through AddInfoLibre. A null list adds nothing.
            if (compte.InfosLibres != null)
                compte.InfosLibres.ForEach(o => fCompteG.AddInfoLibre(o));
            return fCompteG;
        }

        /// <summary>
        /// A null short counts as 0, and a flag is true only when the stored value is exactly 1. So
        /// CG_Sommeil null gives false, 1 gives true and 2 gives false. Type, nature and report are
        /// plain casts of the stored numbers.
        /// </summary>
        public CompteGeneral Map(F_COMPTEG objet)
        {
            var compte = new CompteGeneral();
            compte.NumeroCompte = objet.CG_Num;
            compte.TypeCompte = (TypeCompte)(objet.CG_Type ?? 0);
            compte.Intitule = objet.CG_Intitule;
            compte.NatureCompte = (TypeNatureCompte)(objet.N_Nature ?? 0);
            compte.ReportCompte = (TypeReportCompte)(objet.CG_Report ?? 0);
            compte.EstAnalytique = (objet.CG_Analytique ?? 0) == 1;
            compte.EstEnSommeil = (objet.CG_Sommeil ?? 0) == 1;
            compte.SaisirCompteTiers = (objet.CG_Tiers ?? 0) == 1;
            compte.SaisirDateEcheance = (objet.CG_Echeance ?? 0) == 1;
            compte.SaisirEnDevise = (objet.CG_Devise ?? 0) == 1;
            compte.SaisirEnQuantite = (objet.CG_Quantite ?? 0) == 1;
            compte.LettrageEnSaisie = (objet.CG_LettrageSaisie ?? 0) == 1;

            // Always returns a non-null free-field list, even when the row carries none.
            compte.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            compte.Createur = objet.cbCreateur;
            compte.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            compte.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creator's name is resolved through the shared user cache, limited to the
            // accounting application.
            compte.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            return compte;
        }

        /// <summary>
        /// Defaults for a brand-new row: every flag is off, CG_Report and CG_Saut are 1, and the
        /// nullable codes CR_Num and TA_Code are null. cbCreation is the current local time run
        /// through TimeWithoutMilliseconds.
        /// </summary>
        private F_COMPTEG GetNewF_COMPTEG()
        {
            return new F_COMPTEG()
            {
                CG_Num = string.Empty,
                CG_Type = 0,
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = 0,
                CG_Report = 1,
                CR_Num = null,
                CG_Raccourci = string.Empty,
                CG_Saut = 1,
                CG_Regroup = 0,
                CG_Analytique = 0,
                CG_Echeance = 0,
                CG_Quantite = 0,
                CG_Lettrage = 0,
                CG_Tiers = 0,
                CG_Devise = 0,
                N_Devise = 0,
                TA_Code = null,
                CG_Sommeil = 0,
                CG_ReportAnal = 0,
                cbCreateur = "W100",
                CG_LettrageSaisie = 0,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Reads every P_NATURE row, sorted by ascending cbIndice. In each row it tests ranges 01
        /// to 10 in order, skipping any whose start or end is empty. The first range with start ≤
        /// CG_Num ≤ end copies its settings, N_Nature becomes that row's cbIndice, and the search
        /// stops. So the lowest cbIndice wins, and within a row the lowest-numbered range wins. If
        /// nothing matches, the row keeps its previous values and N_Nature is not changed.
        /// </summary>
        private void FillFromP_NATURE(F_COMPTEG fCompteG)
        {
            var repository = new P_NATURERepository(Context);
            var natures = repository.GetAll().OrderBy(n => n.cbIndice).ToList();
            bool natureFound = false;
            foreach (var n in natures)
            {
                // The bounds are compared as strings, not numbers. With start "400" and end "409",
                // CG_Num "4011" matches, because "400" ≤ "4011" and "4011" ≤ "409" at the third
                // character. The comparison is string.Compare, which is culture-sensitive.
                if (!string.IsNullOrEmpty(n.N_Nature01N_Debut) && !string.IsNullOrEmpty(n.N_Nature01N_Fin) && string.Compare(n.N_Nature01N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature01N_Fin) <= 0)    //01
                {
                    fCompteG.CG_Report = n.N_Nature01CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature01CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature01CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature01CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature01CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature01CG_Devise;
                    fCompteG.N_Devise = n.N_Nature01N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature01CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature01CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature01CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature02N_Debut) && !string.IsNullOrEmpty(n.N_Nature02N_Fin) && string.Compare(n.N_Nature02N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature02N_Fin) <= 0)//02
                {
                    fCompteG.CG_Report = n.N_Nature02CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature02CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature02CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature02CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature02CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature02CG_Devise;
                    fCompteG.N_Devise = n.N_Nature02N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature02CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature02CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature02CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature03N_Debut) && !string.IsNullOrEmpty(n.N_Nature03N_Fin) && string.Compare(n.N_Nature03N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature03N_Fin) <= 0)//03
                {
                    fCompteG.CG_Report = n.N_Nature03CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature03CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature03CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature03CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature03CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature03CG_Devise;
                    fCompteG.N_Devise = n.N_Nature03N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature03CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature03CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature03CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature04N_Debut) && !string.IsNullOrEmpty(n.N_Nature04N_Fin) && string.Compare(n.N_Nature04N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature04N_Fin) <= 0)//04
                {
                    fCompteG.CG_Report = n.N_Nature04CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature04CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature04CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature04CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature04CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature04CG_Devise;
                    fCompteG.N_Devise = n.N_Nature04N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature04CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature04CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature04CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature05N_Debut) && !string.IsNullOrEmpty(n.N_Nature05N_Fin) && string.Compare(n.N_Nature05N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature05N_Fin) <= 0)//05
                {
                    fCompteG.CG_Report = n.N_Nature05CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature05CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature05CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature05CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature05CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature05CG_Devise;
                    fCompteG.N_Devise = n.N_Nature05N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature05CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature05CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature05CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature06N_Debut) && !string.IsNullOrEmpty(n.N_Nature06N_Fin) && string.Compare(n.N_Nature06N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature06N_Fin) <= 0)//06
                {
                    fCompteG.CG_Report = n.N_Nature06CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature06CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature06CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature06CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature06CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature06CG_Devise;
                    fCompteG.N_Devise = n.N_Nature06N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature06CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature06CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature06CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature07N_Debut) && !string.IsNullOrEmpty(n.N_Nature07N_Fin) && string.Compare(n.N_Nature07N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature07N_Fin) <= 0)//07
                {
                    fCompteG.CG_Report = n.N_Nature07CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature07CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature07CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature07CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature07CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature07CG_Devise;
                    fCompteG.N_Devise = n.N_Nature07N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature07CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature07CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature07CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature08N_Debut) && !string.IsNullOrEmpty(n.N_Nature08N_Fin) && string.Compare(n.N_Nature08N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature08N_Fin) <= 0)//08
                {
                    fCompteG.CG_Report = n.N_Nature08CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature08CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature08CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature08CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature08CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature08CG_Devise;
                    fCompteG.N_Devise = n.N_Nature08N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature08CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature08CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature08CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature09N_Debut) && !string.IsNullOrEmpty(n.N_Nature09N_Fin) && string.Compare(n.N_Nature09N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature09N_Fin) <= 0)//09
                {
                    fCompteG.CG_Report = n.N_Nature09CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature09CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature09CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature09CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature09CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature09CG_Devise;
                    fCompteG.N_Devise = n.N_Nature09N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature09CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature09CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature09CG_ReportAnal;
                    natureFound = true;
                }
                else if (!string.IsNullOrEmpty(n.N_Nature10N_Debut) && !string.IsNullOrEmpty(n.N_Nature10N_Fin) && string.Compare(n.N_Nature10N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, n.N_Nature10N_Fin) <= 0)//10
                {
                    fCompteG.CG_Report = n.N_Nature10CG_Report;
                    fCompteG.CG_Regroup = n.N_Nature10CG_Regroup;
                    fCompteG.CG_Analytique = n.N_Nature10CG_Analytique;
                    fCompteG.CG_Echeance = n.N_Nature10CG_Echeance;
                    fCompteG.CG_Quantite = n.N_Nature10CG_Quantite;
                    fCompteG.CG_Devise = n.N_Nature10CG_Devise;
                    fCompteG.N_Devise = n.N_Nature10N_Devise;
                    fCompteG.CG_Lettrage = n.N_Nature10CG_Lettrage;
                    fCompteG.CG_Tiers = n.N_Nature10CG_Tiers;
                    fCompteG.CG_ReportAnal = n.N_Nature10CG_ReportAnal;
                    natureFound = true;
                }

                // natureFound is set only inside a matching branch. So the first P_NATURE row with
                // any containing range ends the loop, and later rows are never consulted.
                if (natureFound)
                {
                    fCompteG.N_Nature = n.cbIndice;
                    break;
                }
            }
        }

        /// <summary>
        /// Delegates to the shared cache with the accounting-only application list. How a null
        /// cbCreationUser is handled depends on the cache.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }


        /// <summary>
        /// Obtains a new cache from the global factory. It is called only once per instance,
        /// through the UserCacheHelper property.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
