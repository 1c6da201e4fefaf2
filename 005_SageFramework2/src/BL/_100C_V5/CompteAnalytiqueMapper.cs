/*
 * Converts between F_COMPTEA rows, read through F_COMPTEARepository, and CompteAnalytique business
 * objects, and supplies the hooks the AbstractMapper base needs to read, insert and update
 * analytic accounts. Lookups either build criteria for GetByCriteria or send a parameterised WHERE
 * clause, keyed on the analytic plan number (N_Analytique) and the section code (CA_Num). Reads
 * turn nullable columns into fixed defaults and coded shorts into enums and booleans. Writes cut
 * text to set lengths, uppercase the codes and stamp modification and creation data. Free fields
 * travel both ways through ListInfoLibre.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Tools;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Binds the business type, the row type and its repository together for the generic base
    /// mapper, and exposes them through ICompteAnalytiqueMapper.
    /// </summary>
    internal class CompteAnalytiqueMapper : AbstractMapper<Veldevo.SageFramework.DataModel.CompteAnalytique, F_COMPTEA, F_COMPTEARepository>, ICompteAnalytiqueMapper
    {
        #region Constructeur
        public CompteAnalytiqueMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Returns null at once for a null or empty account code, without querying. Otherwise it
        /// matches CA_Num with Like and the plan number with Equal, joined by And, and returns the
        /// first hit or null when nothing matches.
        /// </summary>
        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            if (string.IsNullOrEmpty(compte))
            {
                return null;
            }

            var criteria1 = new CriteriaComparison("CA_Num", ComparisonOperator.Like, compte);
            var criteria2 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equal, idPlanAnalytique);

            var criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria1, criteria2 });

            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Passes paging and ordering straight to the base query; with the defaults (no criteria,
        /// no orders, page 0, 0 rows) it hands the base an unfiltered request.
        /// </summary>
        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Reads the cbMarq of the row that has this plan and section. It returns 0 when no row
        /// matches. The section is sent as given, while MapToDbObject stores CA_Num uppercased.
        /// </summary>
        public int GetCbMarq(short idPlanAnalytique, string numSection)
        {
            var repo = GetNewRepository();
            var where = "N_Analytique = @idPlanAnalytique AND CA_Num = @section";
            var sqlParams = new List<SqlParameter>();
            sqlParams.Add(new SqlParameter("@idPlanAnalytique", idPlanAnalytique));
            sqlParams.Add(new SqlParameter("@section", numSection));
            var result = repo.GetByWhere(where, sqlParams).FirstOrDefault();
            if (result != null)
            {
                return result.cbMarq;
            }
            return 0;
        }

        #endregion

        #region Méthodes abstraites
        /// <summary>
        /// Pairs each business property name with its column name, e.g. Section to CA_Num and
        /// Abrege to CA_Classement. Adding a key that is already present would make Dictionary.Add
        /// throw.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Intitule", "CA_Intitule");
            dicoToComplete.Add("Section", "CA_Num");
            dicoToComplete.Add("TypeCompte", "CA_Type");
            dicoToComplete.Add("EstEnSommeil", "CA_Sommeil");
            dicoToComplete.Add("Abrege", "CA_Classement");
            dicoToComplete.Add("Raccourci", "CA_Raccourci");
            dicoToComplete.Add("NbLignesSaut", "CA_Saut");
            dicoToComplete.Add("GenererReportANouveau", "CA_Report");
            dicoToComplete.Add("NiveauAnalyse", "N_Analyse");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("ModeFacturationAffaire", "CA_ModeFacturation");
        }

        /// <summary>
        /// Finds the stored row for an update by the same plan and section key that GetCbMarq uses.
        /// It returns null when no row has that key.
        /// </summary>
        protected override F_COMPTEA GetDbObjectWithoutFreeFieldsForUpdate(CompteAnalytique blObject)
        {
            return GetNewRepository().GetByWhere("N_Analytique = @N_Analytique AND CA_Num = @CaNum", new List<SqlParameter> { new SqlParameter("@N_Analytique", blObject.IdPlanAnalytique), new SqlParameter("@CaNum", blObject.Section) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // The free-field definitions come from the shared info-libre mapper, which the
            // HelperHolder holds.
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteAnalytique();
        }

        protected override F_COMPTEA CreateAndInitializeNewDbInstanceForInsert()
        {
            var dBCompteAnalytique = new F_COMPTEA();

            // The defaults below are set while IsInitializing is true, and the flag is cleared
            // before the instance is returned.
            dBCompteAnalytique.IsInitializing = true;

            dBCompteAnalytique.CA_Achat = decimal.Zero;
            dBCompteAnalytique.CA_Classement = string.Empty;
            // Affair dates start at MinDateValue; MapToBusinessObject uses the same value when a
            // date column is null.
            dBCompteAnalytique.CA_DateAcceptAffaire = MinDateValue;
            dBCompteAnalytique.CA_DateCreationAffaire = MinDateValue;
            dBCompteAnalytique.CA_DateDebutAffaire = MinDateValue;
            dBCompteAnalytique.CA_DateFinAffaire = MinDateValue;
            dBCompteAnalytique.CA_Domaine = 0;
            dBCompteAnalytique.CA_Intitule = string.Empty;
            dBCompteAnalytique.CA_ModeFacturation = 0;
            dBCompteAnalytique.CA_Num = string.Empty;
            dBCompteAnalytique.CA_Raccourci = string.Empty;
            dBCompteAnalytique.CA_Report = 0;
            dBCompteAnalytique.CA_Saut = 0;
            dBCompteAnalytique.CA_Sommeil = 0;
            dBCompteAnalytique.CA_Statut = 0;
            dBCompteAnalytique.CA_Type = 0;
            dBCompteAnalytique.CA_Vente = decimal.Zero;
            // The new row gets the mapper's Createur and today's date at midnight;
            // ManageCreationData sets the creator again and the creation time to the second.
            dBCompteAnalytique.cbCreateur = Createur;
            dBCompteAnalytique.CO_No = 0;
            dBCompteAnalytique.cbCreation = DateTime.Today;
            dBCompteAnalytique.N_Analyse = 0;
            dBCompteAnalytique.N_Analytique = 0;

            dBCompteAnalytique.IsInitializing = false;
            return dBCompteAnalytique;
        }

        protected override F_COMPTEARepository GetNewRepository()
        {
            return new F_COMPTEARepository(Context);
        }

        /// <summary>
        /// Null columns fall back to fixed values. Text becomes empty, dates become MinDateValue,
        /// and enums and amounts become 0. CA_Saut and N_Analyse default to 1 instead. Intitule,
        /// Section and Createur are copied with no fallback.
        /// </summary>
        protected override CompteAnalytique MapToBusinessObject(F_COMPTEA dbObject)
        {
            var compte = new CompteAnalytique();
            compte.Abrege = dbObject.CA_Classement ?? string.Empty;
            compte.DateAcceptationAffaire = dbObject.CA_DateAcceptAffaire ?? MinDateValue;
            compte.DateCreationAffaire = dbObject.CA_DateCreationAffaire ?? MinDateValue;
            compte.DateDebutAffaire = dbObject.CA_DateDebutAffaire ?? MinDateValue;
            compte.DateFinAffaire = dbObject.CA_DateFinAffaire ?? MinDateValue;
            compte.DomaineAffaire = (DomaineAffaire)(dbObject.CA_Domaine ?? 0);
            // Only the value 1 counts as true; 0, null or any other code gives false.
            compte.EstEnSommeil = dbObject.CA_Sommeil == 1;
            compte.GenererReportANouveau = dbObject.CA_Report == 1;
            compte.IdCollaborateur = dbObject.CO_No ?? 0;
            compte.IdPlanAnalytique = dbObject.N_Analytique;
            compte.Intitule = dbObject.CA_Intitule;
            compte.ModeFacturationAffaire = (ModeFacturationAffaire)(dbObject.CA_ModeFacturation ?? 0);
            compte.NbLignesSaut = dbObject.CA_Saut ?? 1;
            compte.NiveauAnalyse = dbObject.N_Analyse ?? 1;
            compte.ObjectifChiffreAffaireAchat = dbObject.CA_Achat ?? 0;
            compte.ObjectifChiffreAffaireVente = dbObject.CA_Vente ?? 0;
            compte.Raccourci = dbObject.CA_Raccourci ?? string.Empty;
            compte.Section = dbObject.CA_Num;
            compte.StatutAffaire = (StatutAffaire)(dbObject.CA_Statut ?? 0);
            compte.TypeCompte = (TypeCompte)(dbObject.CA_Type ?? 0);
            compte.Createur = dbObject.cbCreateur;
            compte.DateCreation = dbObject.cbCreation ?? MinDateValue;
            compte.DateModification = dbObject.cbModification ?? MinModificationDateValue;
            // The creating user's name is resolved from the cbCreationUser guid by the base
            // mapper.
            compte.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);

            //Infos libre
            compte.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            return compte;
        }

        protected override void MapToDbObject(CompteAnalytique blObject, F_COMPTEA dbObject, bool useSageProcess = true)
        {
            if (dbObject == null)
            {
                dbObject = CreateAndInitializeNewDbInstanceForInsert();
            }

            dbObject.CA_Achat = blObject.ObjectifChiffreAffaireAchat;
            // Text is cut to fit its column: 17 characters for Abrege, 35 for Intitule, 13 for
            // Section and 7 for Raccourci. The two codes are then uppercased, so a 15-character
            // section "abcdefghijklmno" is stored as "ABCDEFGHIJKLM".
            dbObject.CA_Classement = StringTool.LimitText(blObject.Abrege, 17);
            dbObject.CA_DateAcceptAffaire = blObject.DateAcceptationAffaire;
            dbObject.CA_DateCreationAffaire = blObject.DateCreationAffaire;
            dbObject.CA_DateDebutAffaire = blObject.DateDebutAffaire;
            dbObject.CA_DateFinAffaire = blObject.DateFinAffaire;
            dbObject.CA_Domaine = (short)blObject.DomaineAffaire;
            dbObject.CA_Intitule = StringTool.LimitText(blObject.Intitule, 35);
            dbObject.CA_ModeFacturation = (short)blObject.ModeFacturationAffaire;
            dbObject.CA_Num = StringTool.LimitText(blObject.Section, 13).ToUpperInvariant();
            dbObject.CA_Raccourci = StringTool.LimitText(blObject.Raccourci, 7).ToUpperInvariant();
            // The booleans are stored back as 1 or 0, the reverse of the == 1 tests in
            // MapToBusinessObject.
            dbObject.CA_Report = blObject.GenererReportANouveau ? (short)1 : (short)0;
            dbObject.CA_Saut = blObject.NbLignesSaut;
            dbObject.CA_Sommeil = blObject.EstEnSommeil ? (short)1 : (short)0;
            dbObject.CA_Statut = (short)blObject.StatutAffaire;
            dbObject.CA_Type = (short)blObject.TypeCompte;
            dbObject.CA_Vente = blObject.ObjectifChiffreAffaireVente;
            // The modification time is set on every mapping, to the current time with the
            // milliseconds dropped.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.CO_No = blObject.IdCollaborateur;
            dbObject.N_Analyse = blObject.NiveauAnalyse;
            dbObject.N_Analytique = blObject.IdPlanAnalytique;


            //infosLibres
            blObject.InfosLibres?.ForEach(o => dbObject.AddInfoLibre(o));
        }

        /// <summary>
        /// Stamps the creator, the creation time to the second and the creating user's guid, which
        /// may be null, on a row about to be inserted.
        /// </summary>
        protected override void ManageCreationData(F_COMPTEA dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion
    }
}
