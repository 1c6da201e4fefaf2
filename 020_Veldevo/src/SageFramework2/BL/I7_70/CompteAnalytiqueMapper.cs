/*
 * Converts between the CompteAnalytique business object and the F_COMPTEA row by filling in the
 * hooks of AbstractMapper. These hooks are a property-to-column dictionary used for criteria, a
 * factory for fully defaulted insert rows, mapping in both directions, creation stamping, and a
 * lookup of the stored row for updates. A row is found by the pair N_Analytique plus CA_Num in
 * GetCompteAnalytique, GetCbMarq and the update lookup alike. The public lookups either build
 * criteria or write a parameterised WHERE clause, then keep only the first match. Free fields come
 * from the helper holder's InfoLibre list and are copied in both directions.
 */
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
    internal class CompteAnalytiqueMapper : AbstractMapper<CompteAnalytique, F_COMPTEA, F_COMPTEARepository>, ICompteAnalytiqueMapper
    {
        public CompteAnalytiqueMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            // A null or empty section returns null at once, without building criteria or reaching
            // the repository.
            if (string.IsNullOrEmpty(compte))
            {
                return null;
            }
            // The section is compared with Like and the plan with Equals, and the two are combined
            // with And, so both must hold. Only the first row returned is kept, and null comes
            // back when nothing matches.
            var critCom = new CriteriaComparison("CA_Num", ComparisonOperator.Like, compte);
            var critCom2 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            var crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critCom, critCom2 });
            return GetByCriteria(crit).FirstOrDefault();
        }

        /// <summary>
        /// Passes its arguments to the base query unchanged, including null criteria or orders and
        /// page values of 0.
        /// </summary>
        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        public int GetCbMarq(short idPlanAnalytique, string numSectionAnalytique)
        {
            var repository = GetNewRepository();
            // Both values are bound as SqlParameter objects instead of being put into the clause
            // text.
            string where = "N_Analytique = @idPlan AND CA_Num = @section";
            var sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@idPlan", idPlanAnalytique));
            sqlParams.Add(new SqlParameter("@section", numSectionAnalytique));
            var s = repository.GetByWhere(where, sqlParams).FirstOrDefault();
            // If no row matches the plan and section pair, the method returns 0 rather than a
            // cbMarq.
            if (s != null)
            {
                return s.cbMarq;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Keys are business property names and values are F_COMPTEA column names. Dictionary.Add
        /// throws on a duplicate key, so each property can appear only once. Abrege maps to
        /// CA_Classement, not to a column of the same name.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Section", "CA_Num");
            dicoToComplete.Add("Intitule", "CA_Intitule");
            dicoToComplete.Add("TypeCompte", "CA_Type");
            dicoToComplete.Add("EstEnSommeil", "CA_Sommeil");
            dicoToComplete.Add("Abrege", "CA_Classement");
            dicoToComplete.Add("Raccourci", "CA_Raccourci");
            dicoToComplete.Add("NbLignesSaut", "CA_Saut");
            dicoToComplete.Add("GenererReportANouveau", "CA_Report");
            dicoToComplete.Add("NiveauAnalyse", "N_Analyse");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "CA_DateCreate");
            dicoToComplete.Add("ModeFacturationAffaire", "CA_ModeFacturation");
        }

        /// <summary>
        /// Finds the stored row by plan and section, the same key used by the public lookups.
        /// Returns null when that pair has no row.
        /// </summary>
        protected override F_COMPTEA GetDbObjectWithoutFreeFieldsForUpdate(CompteAnalytique blObject)
        {
            return GetNewRepository()
                .GetByWhere("N_Analytique = @N_Analytique AND CA_Num = @CaNum"
                    , new List<SqlParameter>
                {
                    new SqlParameter("@N_Analytique", blObject.IdPlanAnalytique),
                    new SqlParameter("@CaNum", blObject.Section)
                }
                )
                .FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteAnalytique();
        }

        protected override F_COMPTEA CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every listed column gets a non-null default so that an insert never carries nulls
            // for them. The four affaire dates start at MinDateValue and the creation date starts
            // at today.
            var compteA = new F_COMPTEA
            {
                IsInitializing = true,
                CA_Achat = 0,
                CA_Classement = string.Empty,
                CA_DateAcceptAffaire = MinDateValue,
                CA_DateCreationAffaire = MinDateValue,
                CA_DateDebutAffaire = MinDateValue,
                CA_DateFinAffaire = MinDateValue,
                CA_Domaine = 0,
                CA_Intitule = string.Empty,
                CA_ModeFacturation = 0,
                CA_Num = string.Empty,
                CA_Raccourci = string.Empty,
                CA_Report = 0,
                CA_Saut = 0,
                CA_Sommeil = 0,
                CA_Statut = 0,
                CA_Type = 0,
                CA_Vente = 0,
                cbCreateur = Createur,
                CO_No = 0,
                CA_DateCreate = DateTime.Today,
                N_Analyse = 0,
                N_Analytique = 0
            };
            // IsInitializing is true while the initializer assigns the defaults, and it is cleared
            // before the instance is returned.
            compteA.IsInitializing = false;
            return compteA;
        }

        protected override F_COMPTEARepository GetNewRepository()
        {
            return new F_COMPTEARepository(Context);
        }

        protected override CompteAnalytique MapToBusinessObject(F_COMPTEA dbObject)
        {

            // Nullable columns fall back to defaults: strings become empty, dates become
            // MinDateValue (cbModification becomes ModificationMinDateValue), and enums and
            // amounts become 0. CA_Saut and N_Analyse default to 1 instead. Intitule, Section and
            // Createur are copied as they are and may be null.
            var compte = new CompteAnalytique
            {
                Abrege = dbObject.CA_Classement ?? string.Empty,
                DateAcceptationAffaire = dbObject.CA_DateAcceptAffaire ?? MinDateValue,
                DateCreationAffaire = dbObject.CA_DateCreationAffaire ?? MinDateValue,
                DateDebutAffaire = dbObject.CA_DateDebutAffaire ?? MinDateValue,
                DateFinAffaire = dbObject.CA_DateFinAffaire ?? MinDateValue,
                DomaineAffaire = (DomaineAffaire)(dbObject.CA_Domaine ?? 0),
                EstEnSommeil = (dbObject.CA_Sommeil ?? 0) == 1,
                GenererReportANouveau = (dbObject.CA_Report ?? 0) == 1,
                IdCollaborateur = dbObject.CO_No ?? 0,
                IdPlanAnalytique = dbObject.N_Analytique,
                Intitule = dbObject.CA_Intitule,
                ModeFacturationAffaire = (ModeFacturationAffaire)(dbObject.CA_ModeFacturation ?? 0),
                NbLignesSaut = dbObject.CA_Saut ?? 1,
                NiveauAnalyse = dbObject.N_Analyse ?? 1,
                ObjectifChiffreAffaireAchat = dbObject.CA_Achat ?? 0,
                ObjectifChiffreAffaireVente = dbObject.CA_Vente ?? 0,
                Raccourci = dbObject.CA_Raccourci ?? string.Empty,
                Section = dbObject.CA_Num,
                StatutAffaire = (StatutAffaire)(dbObject.CA_Statut ?? 0),
                TypeCompte = (TypeCompte)(dbObject.CA_Type ?? 0),
                Createur = dbObject.cbCreateur,
                DateCreation = dbObject.CA_DateCreate ?? MinDateValue,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                UtilisateurCreateur = null,
                InfosLibres = new ListInfoLibre()
            };
            // Free fields read from the row are added one by one to the new list built above.
            dbObject.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            return compte;
        }

        protected override void MapToDbObject(CompteAnalytique blObject, F_COMPTEA dbObject, bool useSageProcess = true)
        {
            // A null target is replaced with a defaulted instance before any field is written.
            if (dbObject == null)
            {
                dbObject = CreateAndInitializeNewDbInstanceForInsert();
            }

            dbObject.CA_Achat = blObject.ObjectifChiffreAffaireAchat;
            // Abrege, Intitule, Section and Raccourci pass through LimitText with 17, 35, 13 and 7
            // respectively.
            dbObject.CA_Classement = blObject.Abrege.LimitText(17);
            dbObject.CA_DateAcceptAffaire = blObject.DateAcceptationAffaire;
            dbObject.CA_DateCreationAffaire = blObject.DateCreationAffaire;
            dbObject.CA_DateDebutAffaire = blObject.DateDebutAffaire;
            dbObject.CA_DateFinAffaire = blObject.DateFinAffaire;
            dbObject.CA_Domaine = (short)blObject.DomaineAffaire;
            dbObject.CA_Intitule = blObject.Intitule.LimitText(35);
            dbObject.CA_ModeFacturation = (short)blObject.ModeFacturationAffaire;
            // Section and Raccourci are upper-cased after LimitText, so "ab-12" is stored as
            // "AB-12".
            dbObject.CA_Num = blObject.Section.LimitText(13).ToUpperInvariant();
            dbObject.CA_Raccourci = blObject.Raccourci.LimitText(7).ToUpperInvariant();
            // Booleans are stored as 1 or 0 in short columns, the same convention
            // MapToBusinessObject reads back.
            dbObject.CA_Report = (short)(blObject.GenererReportANouveau == true ? 1 : 0);
            dbObject.CA_Saut = blObject.NbLignesSaut;
            dbObject.CA_Sommeil = (short)(blObject.EstEnSommeil == true ? 1 : 0);
            dbObject.CA_Statut = (short)blObject.StatutAffaire;
            dbObject.CA_Type = (short)blObject.TypeCompte;
            dbObject.CA_Vente = blObject.ObjectifChiffreAffaireVente;
            // The modification time is set to the current local time on every mapping, through
            // TimeWithoutMilliseconds.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.CO_No = blObject.IdCollaborateur;
            dbObject.N_Analyse = blObject.NiveauAnalyse;
            dbObject.N_Analytique = blObject.IdPlanAnalytique;

            // Free fields are added only when the business object has a list, so a null list
            // leaves the row's free fields as they are.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
        }

        /// <summary>
        /// Creation stamping sets the creator from Createur and the creation date from
        /// DateTime.Today, which is midnight with no time of day.
        /// </summary>
        protected override void ManageCreationData(F_COMPTEA dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.CA_DateCreate = DateTime.Today;
        }
    }
}
