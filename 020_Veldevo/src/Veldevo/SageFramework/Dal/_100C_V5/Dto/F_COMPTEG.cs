/*
 * Holds one record as a set of nullable properties, each backed by a private field whose setter
 * stores a new value and raises OnPropertyChanged with the property's name. A setter does nothing
 * when the value is unchanged, unless the inherited IsInitializing flag is set, in which case it
 * always stores and notifies. Initialize resets every property through these setters: an empty
 * string for CG_Num, zero for the short fields, null for the other strings and the Guid, and
 * SqlDateTime.MinValue for both dates.
 */
#pragma warning disable 1591

#region

using System;
using Veldevo.SageFramework.Dal.Common;

#endregion

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the virtual Initialize from SageObjectV1;
    /// every setter below depends on those members.
    /// </summary>
    internal class F_COMPTEG : SageObjectV1
    {
        #region Propriétés

        private string cg_num;
        public string CG_Num
        {
            get { return this.cg_num; }
            // For strings, != compares content, not references. A fresh object has cg_num null, so
            // assigning "" counts as a change and notifies. Assigning "" a second time is skipped
            // unless IsInitializing is true, in which case listeners hear about it again.
            set { if (this.cg_num != value || IsInitializing) { this.cg_num = value; OnPropertyChanged("CG_Num"); } }
        }

        private short? cg_type;
        public short? CG_Type
        {
            get { return this.cg_type; }
            // Lifted comparison on short? treats null and 0 as different. Setting 0 on a fresh
            // object therefore notifies once, and setting 0 again is skipped. The same applies to
            // every short? property here.
            set { if (this.cg_type != value || IsInitializing) { this.cg_type = value; OnPropertyChanged("CG_Type"); } }
        }

        private string cg_intitule;
        public string CG_Intitule
        {
            get { return this.cg_intitule; }
            set { if (this.cg_intitule != value || IsInitializing) { this.cg_intitule = value; OnPropertyChanged("CG_Intitule"); } }
        }

        private string cg_classement;
        public string CG_Classement
        {
            get { return this.cg_classement; }
            set { if (this.cg_classement != value || IsInitializing) { this.cg_classement = value; OnPropertyChanged("CG_Classement"); } }
        }

        private short? n_nature;
        public short? N_Nature
        {
            get { return this.n_nature; }
            // N_Nature and N_Devise use an N_ prefix rather than CG_, but follow exactly the same
            // store-and-notify pattern as the other properties.
            set { if (this.n_nature != value || IsInitializing) { this.n_nature = value; OnPropertyChanged("N_Nature"); } }
        }

        private short? cg_report;
        public short? CG_Report
        {
            get { return this.cg_report; }
            set { if (this.cg_report != value || IsInitializing) { this.cg_report = value; OnPropertyChanged("CG_Report"); } }
        }

        private string cr_num;
        public string CR_Num
        {
            get { return this.cr_num; }
            set { if (this.cr_num != value || IsInitializing) { this.cr_num = value; OnPropertyChanged("CR_Num"); } }
        }

        private string cg_raccourci;
        public string CG_Raccourci
        {
            get { return this.cg_raccourci; }
            set { if (this.cg_raccourci != value || IsInitializing) { this.cg_raccourci = value; OnPropertyChanged("CG_Raccourci"); } }
        }

        private short? cg_saut;
        public short? CG_Saut
        {
            get { return this.cg_saut; }
            set { if (this.cg_saut != value || IsInitializing) { this.cg_saut = value; OnPropertyChanged("CG_Saut"); } }
        }

        private short? cg_regroup;
        public short? CG_Regroup
        {
            get { return this.cg_regroup; }
            set { if (this.cg_regroup != value || IsInitializing) { this.cg_regroup = value; OnPropertyChanged("CG_Regroup"); } }
        }

        private short? cg_analytique;
        public short? CG_Analytique
        {
            get { return this.cg_analytique; }
            set { if (this.cg_analytique != value || IsInitializing) { this.cg_analytique = value; OnPropertyChanged("CG_Analytique"); } }
        }

        private short? cg_echeance;
        public short? CG_Echeance
        {
            get { return this.cg_echeance; }
            set { if (this.cg_echeance != value || IsInitializing) { this.cg_echeance = value; OnPropertyChanged("CG_Echeance"); } }
        }

        private short? cg_quantite;
        public short? CG_Quantite
        {
            get { return this.cg_quantite; }
            set { if (this.cg_quantite != value || IsInitializing) { this.cg_quantite = value; OnPropertyChanged("CG_Quantite"); } }
        }

        private short? cg_lettrage;
        public short? CG_Lettrage
        {
            get { return this.cg_lettrage; }
            set { if (this.cg_lettrage != value || IsInitializing) { this.cg_lettrage = value; OnPropertyChanged("CG_Lettrage"); } }
        }

        private short? cg_tiers;
        public short? CG_Tiers
        {
            get { return this.cg_tiers; }
            set { if (this.cg_tiers != value || IsInitializing) { this.cg_tiers = value; OnPropertyChanged("CG_Tiers"); } }
        }

        private short? cg_devise;
        public short? CG_Devise
        {
            get { return this.cg_devise; }
            set { if (this.cg_devise != value || IsInitializing) { this.cg_devise = value; OnPropertyChanged("CG_Devise"); } }
        }

        private short? n_devise;
        public short? N_Devise
        {
            get { return this.n_devise; }
            set { if (this.n_devise != value || IsInitializing) { this.n_devise = value; OnPropertyChanged("N_Devise"); } }
        }

        private string ta_code;
        public string TA_Code
        {
            get { return this.ta_code; }
            set { if (this.ta_code != value || IsInitializing) { this.ta_code = value; OnPropertyChanged("TA_Code"); } }
        }

        private short? cg_sommeil;
        public short? CG_Sommeil
        {
            get { return this.cg_sommeil; }
            set { if (this.cg_sommeil != value || IsInitializing) { this.cg_sommeil = value; OnPropertyChanged("CG_Sommeil"); } }
        }

        private short? cg_reportanal;
        public short? CG_ReportAnal
        {
            get { return this.cg_reportanal; }
            set { if (this.cg_reportanal != value || IsInitializing) { this.cg_reportanal = value; OnPropertyChanged("CG_ReportAnal"); } }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            // The string passed to OnPropertyChanged must match the property name exactly,
            // including the lowercase cb prefix. A mismatch would notify listeners under a name
            // that no property has.
            set { if (this.cbcreateur != value || IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            // DateTime? comparison is lifted too. A null date differs from any real date, and two
            // equal dates are treated as unchanged.
            set { if (this.cbmodification != value || IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        private short? cg_lettragesaisie;
        public short? CG_LettrageSaisie
        {
            get { return this.cg_lettragesaisie; }
            set { if (this.cg_lettragesaisie != value || IsInitializing) { this.cg_lettragesaisie = value; OnPropertyChanged("CG_LettrageSaisie"); } }
        }

        private DateTime? cbcreation;
        public DateTime? cbCreation
        {
            get { return this.cbcreation; }
            set { if (this.cbcreation != value || IsInitializing) { this.cbcreation = value; OnPropertyChanged("cbCreation"); } }
        }

        private Guid? cbcreationuser;
        public Guid? cbCreationUser
        {
            get { return this.cbcreationuser; }
            // Guid? follows the same rule: null differs from any Guid, and two equal Guids skip
            // the assignment.
            set { if (this.cbcreationuser != value || IsInitializing) { this.cbcreationuser = value; OnPropertyChanged("cbCreationUser"); } }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Assigns every property through its public setter rather than its field, so each
        /// assignment can raise OnPropertyChanged. Whether an unchanged value still notifies
        /// depends on IsInitializing at call time. The assignments follow declaration order, so
        /// change notifications arrive in that order.
        /// </summary>
        public override void Initialize()
        {
            // CG_Num is the only string reset to String.Empty; every other string property goes
            // back to null.
            this.CG_Num = String.Empty;
            // The (short) casts make each literal a short, which then converts implicitly to
            // short? for the setter.
            this.CG_Type = (short)0;
            this.CG_Intitule = null;
            this.CG_Classement = null;
            this.N_Nature = (short)0;
            this.CG_Report = (short)0;
            this.CR_Num = null;
            this.CG_Raccourci = null;
            this.CG_Saut = (short)0;
            this.CG_Regroup = (short)0;
            this.CG_Analytique = (short)0;
            this.CG_Echeance = (short)0;
            this.CG_Quantite = (short)0;
            this.CG_Lettrage = (short)0;
            this.CG_Tiers = (short)0;
            this.CG_Devise = (short)0;
            this.N_Devise = (short)0;
            this.TA_Code = null;
            this.CG_Sommeil = (short)0;
            this.CG_ReportAnal = (short)0;
            this.cbCreateur = null;
            // Both timestamps start at SqlDateTime.MinValue instead of null. This means a freshly
            // initialized object always has a non-null cbModification and cbCreation.
            this.cbModification = SqlDateTime.MinValue;
            this.CG_LettrageSaisie = (short)0;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser is the only Guid property and is reset to null, like cbCreateur
            // above.
            this.cbCreationUser = null;
        }

        #endregion
    }
}
