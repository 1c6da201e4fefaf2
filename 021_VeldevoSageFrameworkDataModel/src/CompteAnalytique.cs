/*
 * Data record for an analytic account. It holds the account's plan, section, label, type and
 * dormant flag, and its display options. It also holds the business-case fields (dates, sales and
 * purchase targets, domain, status, billing mode), free fields and audit data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CompteAnalytique
    {
        public CompteAnalytique()
        {
        }

        /// <summary>
        /// The first parameter is stored in IdPlanAnalytique; the class has no separate id of its
        /// own, and every member other than these five keeps its default.
        /// </summary>
        public CompteAnalytique(short id, string section, string intitule, TypeCompte typeCompte, bool estEnSommeil)
        {
            this.IdPlanAnalytique = id;
            this.Section = section;
            this.Intitule = intitule;
            this.TypeCompte = typeCompte;
            this.EstEnSommeil = estEnSommeil;
        }

        public short IdPlanAnalytique { get; set; }
        public string Section { get; set; }
        public string Intitule { get; set; }
        public TypeCompte TypeCompte { get; set; }
        public bool EstEnSommeil { get; set; }
        public string Abrege { get; set; }
        public string Raccourci { get; set; }
        public short NbLignesSaut { get; set; }
        public bool GenererReportANouveau { get; set; }
        public short NiveauAnalyse { get; set; }
        public int IdCollaborateur { get; set; }
        /// <summary>
        /// The four business-case dates are non-nullable DateTime, so an account with no case data
        /// reports DateTime.MinValue for each.
        /// </summary>
        public System.DateTime DateCreationAffaire { get; set; }
        public System.DateTime DateAcceptationAffaire { get; set; }
        public System.DateTime DateDebutAffaire { get; set; }
        public System.DateTime DateFinAffaire { get; set; }
        public decimal ObjectifChiffreAffaireVente { get; set; }
        public decimal ObjectifChiffreAffaireAchat { get; set; }
        public DomaineAffaire DomaineAffaire { get; set; }
        public StatutAffaire StatutAffaire { get; set; }
        public ModeFacturationAffaire ModeFacturationAffaire { get; set; }
        public ListInfoLibre InfosLibres { get; set; }
        public string Createur { get; set; }
        public System.DateTime DateModification { get; set; }
        public System.DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
