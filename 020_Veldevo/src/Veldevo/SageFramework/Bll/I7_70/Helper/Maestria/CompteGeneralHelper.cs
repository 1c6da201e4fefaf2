/*
 * Validates general accounts and converts them both ways between the CompteGeneral business object
 * and the F_COMPTEG row. Update paths call CheckInfosLibresUpdate first to load the existing row
 * by account number, then pass that row to Map so it is overwritten in place. Create paths let Map
 * start from GetNewF_COMPTEG defaults. When useSageProcess is set, Map overlays settings from the
 * first P_NATURE range that contains the account number, and then reapplies the caller's own
 * flags. The reverse Map turns nullable columns into defaults, so a row with missing values still
 * produces a complete CompteGeneral.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    internal class CompteGeneralHelper : AbstractSageManagerable
    {
        #region Fields

        /// <summary>
        /// Fallback for DateCreation when CG_DateCreate is null in the reverse Map.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Fallback for DateModification when cbModification is null. It holds the same value as
        /// MinDateValue, but the two are kept as separate fields.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
        #endregion

        #region CTOR
        public CompteGeneralHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }
        #endregion

        /// <summary>
        /// A null or empty NumeroCompte or Intitule throws a plain Exception, while a
        /// whitespace-only value passes. The free-info check only runs once both required fields
        /// are present.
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
        /// Checks the list against the free-info definitions for general accounts, which
        /// InfoLibreManager returns. It creates a fresh InfoLibreHelper on every call.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresCompteGeneral());
        }
        /// <summary>
        /// Looks up the row whose CG_Num equals the number exactly and returns the first match,
        /// which callers can then hand to Map as fCompteG. A null repository is replaced by one
        /// built on Context. A missing account throws ArgumentException before the free infos are
        /// checked, so that error is reported first.
        /// </summary>
        internal F_COMPTEG CheckInfosLibresUpdate(string numeroCompte, List<InfoLibre> infoLibreList, F_COMPTEGRepository repository)
        {
            if (repository == null)
                repository = new F_COMPTEGRepository(Context);

            Criteria c = new CriteriaComparison("CG_Num", ComparisonOperator.Equals, numeroCompte);
            // The same definition list drives both the row load and the update check, so the two
            // stay consistent.
            var inflist = Manager.InfoLibreManager.GetInfosLibresCompteGeneral();
            F_COMPTEG existing = repository.GetByCriteria(c, null, 0, 0, inflist).FirstOrDefault();

            if (existing == null)
                throw new ArgumentException("Le compte général '" + numeroCompte + "' n'existe pas !");

            InfoLibreHelper helper = new InfoLibreHelper(Manager);
            helper.CheckForUpdate(infoLibreList, inflist, "de compte général");

            return existing;
        }

        /// <summary>
        /// Fills fCompteG, or a new default row when it is null, from the business object. Step
        /// order matters: CG_Num must be set before FillFromP_NATURE, because the range lookup
        /// reads it. The caller's flags are written after that lookup, so they win over the
        /// P_NATURE values.
        /// </summary>
        public F_COMPTEG Map(CompteGeneral compte, Guid? guidCreateur, F_COMPTEG fCompteG = null, bool useSageProcess = true)
        {
            if (fCompteG == null)
                fCompteG = GetNewF_COMPTEG();

            // A null account number becomes an empty string before ToUpperIgnoreNull and
            // LimitText(13) are applied.
            fCompteG.CG_Num = (compte.NumeroCompte ?? string.Empty).ToUpperIgnoreNull().LimitText(13);

            // Detail maps to 0 and Total maps to 1. Any other TypeCompte leaves CG_Type unchanged:
            // 0 on a new row, or the stored value on an existing one.
            switch (compte.TypeCompte)
            {
                case TypeCompte.Detail:
                    fCompteG.CG_Type = (short)0;
                    break;
                case TypeCompte.Total:
                    fCompteG.CG_Type = (short)1;
                    break;
            }

            // Unlike the account number, Intitule is not coalesced to an empty string first.
            fCompteG.CG_Intitule = compte.Intitule.LimitText(35);

            // With useSageProcess false, CG_Report, CG_Regroup, N_Devise, CG_Lettrage,
            // CG_ReportAnal and N_Nature keep their defaults or the existing row's values. With it
            // true they come from the matched P_NATURE range. The analytique, echeance, quantite,
            // devise and tiers flags are overwritten just below in either case.
            if (useSageProcess)
                FillFromP_NATURE(fCompteG);

            fCompteG.CG_Sommeil = (short)(compte.EstEnSommeil ? 1 : 0);
            fCompteG.CG_Tiers = (short)(compte.SaisirCompteTiers ? 1 : 0);
            fCompteG.CG_Echeance = (short)(compte.SaisirDateEcheance ? 1 : 0);
            fCompteG.CG_Devise = (short)(compte.SaisirEnDevise ? 1 : 0);
            fCompteG.CG_Analytique = (short)(compte.EstAnalytique ? 1 : 0);

            // CG_ReportAnal can be 1 from P_NATURE or from an existing row. It is cleared when the
            // account is not analytical, so a row with CG_Analytique 0 never keeps CG_ReportAnal
            // 1.
            if (fCompteG.CG_ReportAnal == 1 && !compte.EstAnalytique)
                fCompteG.CG_ReportAnal = (short)0;

            fCompteG.CG_Quantite = (short)(compte.SaisirEnQuantite ? 1 : 0);

            // Derived from the already-limited label, then limited to 17. For example, a
            // 35-character Intitule gives a CG_Classement built from at most its first 17
            // characters.
            fCompteG.CG_Classement = fCompteG.CG_Intitule.LimitText(17);

            // A null InfosLibres list is skipped, and each entry is added to the row through
            // AddInfoLibre.
            if (compte.InfosLibres != null)
                compte.InfosLibres.ForEach(o => fCompteG.AddInfoLibre(o));

            return fCompteG;
        }

        /// <summary>
        /// Builds a new CompteGeneral from a row. Null short columns become 0 through
        /// GetValueOrDefault, and each flag is true only when the column is exactly 1, so a stored
        /// 2 reads as false. The enum casts do not validate, so an unknown stored value yields an
        /// undefined enum value rather than an error. UtilisateurCreateur is always left null.
        /// </summary>
        public CompteGeneral Map(F_COMPTEG objet)
        {
            CompteGeneral compte = new CompteGeneral();

            compte.NumeroCompte = objet.CG_Num;
            compte.TypeCompte = (TypeCompte)objet.CG_Type.GetValueOrDefault();
            compte.Intitule = objet.CG_Intitule;
            compte.NatureCompte = (TypeNatureCompte)objet.N_Nature.GetValueOrDefault();
            compte.ReportCompte = (TypeReportCompte)objet.CG_Report.GetValueOrDefault();
            compte.EstAnalytique = objet.CG_Analytique.GetValueOrDefault() == 1;
            compte.EstEnSommeil = objet.CG_Sommeil.GetValueOrDefault() == 1;
            compte.SaisirCompteTiers = objet.CG_Tiers.GetValueOrDefault() == 1;
            compte.SaisirDateEcheance = objet.CG_Echeance.GetValueOrDefault() == 1;
            compte.SaisirEnDevise = objet.CG_Devise.GetValueOrDefault() == 1;
            compte.SaisirEnQuantite = objet.CG_Quantite.GetValueOrDefault() == 1;

            compte.InfosLibres = new ListInfoLibre();
            // Copies the row's free infos into a fresh ListInfoLibre, item by item.
            objet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            compte.Createur = objet.cbCreateur;
            compte.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            compte.DateCreation = objet.CG_DateCreate ?? MinDateValue;

            compte.UtilisateurCreateur = null;

            return compte;
        }

        #region Methodes Privées

        /// <summary>
        /// Default row used by Map when no existing row is supplied. Every numeric column is 0
        /// except CG_Report and CG_Saut, which are 1. CG_DateCreate is today's date, and cbCreateur
        /// is fixed.
        /// </summary>
        private F_COMPTEG GetNewF_COMPTEG()
        {
            F_COMPTEG f = new F_COMPTEG()
            {
                CG_Num = string.Empty,
                CG_Type = (short)0,
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = (short)0,
                CG_Report = (short)1,
                CR_Num = null,
                CG_Raccourci = string.Empty,
                CG_Saut = 1,
                CG_Regroup = (short)0,
                CG_Analytique = (short)0,
                CG_Echeance = (short)0,
                CG_Quantite = (short)0,
                CG_Lettrage = (short)0,
                CG_Tiers = (short)0,
                CG_DateCreate = DateTime.Today,
                CG_Devise = (short)0,
                N_Devise = (short)0,
                TA_Code = null,
                CG_Sommeil = (short)0,
                CG_ReportAnal = (short)0,
                cbCreateur = "W100",
            };

            return f;
        }
        /// <summary>
        /// Gives the row the settings of the first P_NATURE range that contains CG_Num. Rows are
        /// scanned in cbIndice order, and within each row pairs 01 to 10 are tested in turn. A pair
        /// matches only when both bounds are non-empty and Debut &lt;= CG_Num &lt;= Fin under
        /// string.Compare. The method returns at the first match. If nothing matches, the row,
        /// including N_Nature, is left untouched.
        /// </summary>
        private void FillFromP_NATURE(F_COMPTEG fCompteG)
        {
            P_NATURERepository repository = new P_NATURERepository(Context);
            // Ordering by cbIndice makes a lower index win when ranges of different rows overlap.
            var listeP_Natures = repository.GetAll(null, 0, 0, null).OrderBy(n => n.cbIndice).ToList();
            // This flag is set only inside a matching branch and is followed by an immediate
            // return, so it never carries over between rows.
            bool infoFound = false;
            foreach (var p_nature in listeP_Natures)
            {
                // Comparison is string-based, not numeric. Example: with Debut "401", Fin "409"
                // and CG_Num "4011000", "401" sorts before "4011000" and "4011000" sorts before
                // "409" because '1' < '9', so the account matches.
                if (!string.IsNullOrEmpty(p_nature.N_Nature01N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature01N_Fin) && string.Compare(p_nature.N_Nature01N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature01N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature01CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature01CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature01CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature01CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature01CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature01CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature01N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature01CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature01CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature01CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature02N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature02N_Fin) && string.Compare(p_nature.N_Nature02N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature02N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature02CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature02CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature02CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature02CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature02CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature02CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature02N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature02CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature02CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature02CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature03N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature03N_Fin) && string.Compare(p_nature.N_Nature03N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature03N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature03CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature03CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature03CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature03CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature03CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature03CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature03N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature03CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature03CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature03CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature04N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature04N_Fin) && string.Compare(p_nature.N_Nature04N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature04N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature04CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature04CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature04CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature04CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature04CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature04CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature04N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature04CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature04CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature04CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature05N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature05N_Fin) && string.Compare(p_nature.N_Nature05N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature05N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature05CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature05CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature05CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature05CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature05CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature05CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature05N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature05CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature05CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature05CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature06N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature06N_Fin) && string.Compare(p_nature.N_Nature06N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature06N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature06CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature06CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature06CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature06CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature06CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature06CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature06N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature06CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature06CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature06CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature07N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature07N_Fin) && string.Compare(p_nature.N_Nature07N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature07N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature07CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature07CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature07CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature07CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature07CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature07CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature07N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature07CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature07CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature07CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature08N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature08N_Fin) && string.Compare(p_nature.N_Nature08N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature08N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature08CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature08CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature08CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature08CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature08CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature08CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature08N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature08CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature08CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature08CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature09N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature09N_Fin) && string.Compare(p_nature.N_Nature09N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature09N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature09CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature09CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature09CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature09CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature09CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature09CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature09N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature09CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature09CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature09CG_ReportAnal;
                    infoFound = true;
                }
                else if (!string.IsNullOrEmpty(p_nature.N_Nature10N_Debut) && !string.IsNullOrEmpty(p_nature.N_Nature10N_Fin) && string.Compare(p_nature.N_Nature10N_Debut, fCompteG.CG_Num) <= 0 && string.Compare(fCompteG.CG_Num, p_nature.N_Nature10N_Fin) <= 0)
                {
                    fCompteG.CG_Report = p_nature.N_Nature10CG_Report;
                    fCompteG.CG_Regroup = p_nature.N_Nature10CG_Regroup;
                    fCompteG.CG_Analytique = p_nature.N_Nature10CG_Analytique;
                    fCompteG.CG_Echeance = p_nature.N_Nature10CG_Echeance;
                    fCompteG.CG_Quantite = p_nature.N_Nature10CG_Quantite;
                    fCompteG.CG_Devise = p_nature.N_Nature10CG_Devise;
                    fCompteG.N_Devise = p_nature.N_Nature10N_Devise;
                    fCompteG.CG_Lettrage = p_nature.N_Nature10CG_Lettrage;
                    fCompteG.CG_Tiers = p_nature.N_Nature10CG_Tiers;
                    fCompteG.CG_ReportAnal = p_nature.N_Nature10CG_ReportAnal;
                    infoFound = true;
                }
                // Reached after all ten pairs of a row have been tested. Without a match the loop
                // moves on to the next row.
                if (infoFound)
                {
                    // N_Nature takes the row's cbIndice, not the pair number. A match on pair 03
                    // of the row with cbIndice 2 gives N_Nature 2.
                    fCompteG.N_Nature = p_nature.cbIndice;
                    return;
                }
            }
        }

        #endregion Methodes Privées
    }
}
