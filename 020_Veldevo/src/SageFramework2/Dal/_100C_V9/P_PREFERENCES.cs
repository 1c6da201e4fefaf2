/*
 * Holds a set of preference values on a SageObject subclass: strings, nullable Int16 codes, two
 * nullable Int32 numbers and one nullable decimal amount, each behind a property that raises a
 * change notification. Initialize resets each property declared here through its public setter
 * rather than its backing field, so every reset passes the same change test as an ordinary
 * assignment. Each setter stores the value and calls OnPropertyChanged with its own name only when
 * the new value differs from the stored one, or whenever the inherited IsInitializing flag is
 * true. No property reads another, so values can be set in any order.
 */
using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// Unité structurelle P_PREFERENCES
    /// </summary>
    internal class P_PREFERENCES : SageObject
    {
        /// <summary>
        /// Initialization of SageObject
        /// </summary>
        public override void Initialize()
        {
            // Strings are reset to null, while the numeric members are reset to zero rather than
            // null, so after Initialize every numeric property reports HasValue as true. On a
            // fresh instance, PR_RefEsc compares null with null and stays silent unless
            // IsInitializing is true.
            this.PR_RefEsc = null;
            // The cast gives the int literal the Int16? type of the property. On a fresh instance
            // the field is null, and null != 0 is true under lifted comparison, so this line
            // stores 0 and raises a notification.
            this.PR_AlerteAg = (Int16?)0;
            this.PR_DelaiPreAlert = (Int16?)0;
            this.PR_Confirmation = (Int16?)0;
            this.PR_ChoixRemise = (Int16?)0;
            this.PR_UnitePoids = (Int16?)0;
            this.PR_Marge = (Int16?)0;
            this.PR_CodeEAN = (Int16?)0;
            this.PR_Prefixe20 = (Int16?)0;
            this.PR_UnitePrix = (Int16?)0;
            this.PR_Poids = (Int16?)0;
            this.PR_ModifImport = (Int16?)0;
            this.PR_StockNeg = (Int16?)0;
            this.PR_DelaiLivr = (Int16?)0;
            this.PR_RefTaxeNP = null;
            this.CG_NumCli = null;
            this.CG_NumFrs = null;
            this.CT_Num = null;
            this.PR_LignesAfficheur = (Int16?)0;
            this.PR_ColonnesAfficheur = (Int16?)0;
            this.PR_IdentifCaissier = (Int16?)0;
            this.PR_PrixTTC = (Int16?)0;
            this.CG_NumVirement = null;
            this.PR_Souche = (Int16?)0;
            this.PR_RegroupTicket = (Int16?)0;
            this.PR_RegroupRglt = (Int16?)0;
            this.PR_EMail = null;
            // DE_No is an Int32?, so its zero carries that type. Like the Int16 members, it ends
            // up holding 0, not null, after Initialize.
            this.DE_No = (Int32?)0;
            this.PR_ArtNonLivre = (Int16?)0;
            this.PR_RecalculModele = (Int16?)0;
            this.PR_MajPAFrs = (Int16?)0;
            this.PR_CreeFrs = (Int16?)0;
            this.N_Reglement = (Int16?)0;
            this.PR_DateFact = (Int16?)0;
            this.PR_CliCaisse = (Int16?)0;
            this.CG_NumComptoirDebit = null;
            this.CG_NumComptoirCredit = null;
            this.PR_FondCaisse = (Int16?)0;
            this.PR_Integration = (Int16?)0;
            this.PR_ComptaBonAchat = (Int16?)0;
            // decimal.Zero converts implicitly to decimal?. Decimal equality ignores scale, so a
            // later assignment of 0.00m compares equal to this 0m, raises nothing, and leaves the
            // stored 0m in place.
            this.PR_MontantMaxTicket = decimal.Zero;
            this.CD_No = (Int32?)0;
            this.PR_FormatFacture = (Int16?)0;
            this.PR_Certificat = null;
            this.PR_CreeArticle = (Int16?)0;
            this.PR_CreeTiers = (Int16?)0;
            this.PR_CreeAffaire = (Int16?)0;
            this.PR_EFacture = (Int16?)0;
            this.PR_ClotureMajCpta = (Int16?)0;
            this.PR_ExportStructCpta = (Int16?)0;
            // cbMarq is the one member reset here that this class does not declare. It is
            // inherited and set to 0 alongside the declared members.
            cbMarq = 0;
            // Notifications fire in statement order, so listeners see PR_RefEsc first and this
            // property last. Moving a line changes only the order of the events, not the values
            // that end up stored.
            this.PR_AppliquerFormes = (Int16?)0;
        }

        /// <summary>
        /// These backing fields are written only by the matching setters below, so a field never
        /// changes without its setter's change test running first. Initialize also goes through the
        /// setters, never assigning a field directly.
        /// </summary>
        private string pr_refesc;
        private Int16? pr_alerteag;
        private Int16? pr_delaiprealert;
        private Int16? pr_confirmation;
        private Int16? pr_choixremise;
        private Int16? pr_unitepoids;
        private Int16? pr_marge;
        private Int16? pr_codeean;
        private Int16? pr_prefixe20;
        private Int16? pr_uniteprix;
        private Int16? pr_poids;
        private Int16? pr_modifimport;
        private Int16? pr_stockneg;
        private Int16? pr_delailivr;
        private string pr_reftaxenp;
        private string cg_numcli;
        private string cg_numfrs;
        private string ct_num;
        private Int16? pr_lignesafficheur;
        private Int16? pr_colonnesafficheur;
        private Int16? pr_identifcaissier;
        private Int16? pr_prixttc;
        private string cg_numvirement;
        private Int16? pr_souche;
        private Int16? pr_regroupticket;
        private Int16? pr_regrouprglt;
        private string pr_email;
        private Int32? de_no;
        private Int16? pr_artnonlivre;
        private Int16? pr_recalculmodele;
        private Int16? pr_majpafrs;
        private Int16? pr_creefrs;
        private Int16? n_reglement;
        private Int16? pr_datefact;
        private Int16? pr_clicaisse;
        private string cg_numcomptoirdebit;
        private string cg_numcomptoircredit;
        private Int16? pr_fondcaisse;
        private Int16? pr_integration;
        private Int16? pr_comptabonachat;
        /// <summary>
        /// This is the one decimal-valued field. It is nullable like the others, so a setter call
        /// with null can clear it even after Initialize has given it zero.
        /// </summary>
        private decimal? pr_montantmaxticket;
        private Int32? cd_no;
        private Int16? pr_formatfacture;
        private string pr_certificat;
        private Int16? pr_creearticle;
        private Int16? pr_creetiers;
        private Int16? pr_creeaffaire;
        private Int16? pr_efacture;
        private Int16? pr_cloturemajcpta;
        private Int16? pr_exportstructcpta;
        private Int16? pr_appliquerformes;

        /// <summary>
        /// Propriété PR_RefEsc
        /// </summary>
        public string PR_RefEsc
        {
            // The getter returns the stored reference unchanged, with no copy and no null
            // substitution. After Initialize it returns null until a value is assigned.
            get { return this.pr_refesc; }
            set
            {
                // String != compares contents ordinally and case-sensitively, so replacing "abc"
                // with "ABC" counts as a change and raises a notification, while assigning an
                // equal string built separately does not.
                if (this.pr_refesc != value || this.IsInitializing)
                {
                    this.pr_refesc = value;
                    // The name passed here must match the property name exactly, because listeners
                    // match on this string. Renaming the property without editing the literal
                    // would announce a name that no longer exists.
                    OnPropertyChanged("PR_RefEsc");
                }
            }
        }

        /// <summary>
        /// Propriété PR_AlerteAg
        /// </summary>
        public Int16? PR_AlerteAg
        {
            get { return this.pr_alerteag; }
            set
            {
                // Nullable Int16 values compare with lifted !=: null against 0 is unequal, null
                // against null is equal, and 2 against 2 is equal. Only the unequal cases, or
                // IsInitializing, reach the assignment.
                if (this.pr_alerteag != value || this.IsInitializing)
                {
                    this.pr_alerteag = value;
                    OnPropertyChanged("PR_AlerteAg");
                }
            }
        }

        /// <summary>
        /// Propriété PR_DelaiPreAlert
        /// </summary>
        public Int16? PR_DelaiPreAlert
        {
            get { return this.pr_delaiprealert; }
            set
            {
                // When IsInitializing is true, assigning 0 over a stored 0 still rewrites the
                // field and raises the notification. When the flag is false, the same call does
                // nothing at all.
                if (this.pr_delaiprealert != value || this.IsInitializing)
                {
                    this.pr_delaiprealert = value;
                    OnPropertyChanged("PR_DelaiPreAlert");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Confirmation
        /// </summary>
        public Int16? PR_Confirmation
        {
            get { return this.pr_confirmation; }
            set
            {
                // Assigning the same value twice raises one notification at most. The second call
                // finds the values equal and returns without touching the field.
                if (this.pr_confirmation != value || this.IsInitializing)
                {
                    this.pr_confirmation = value;
                    OnPropertyChanged("PR_Confirmation");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ChoixRemise
        /// </summary>
        public Int16? PR_ChoixRemise
        {
            get { return this.pr_choixremise; }
            set
            {
                if (this.pr_choixremise != value || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // PR_ChoixRemise during the notification already sees the new value.
                    this.pr_choixremise = value;
                    OnPropertyChanged("PR_ChoixRemise");
                }
            }
        }

        /// <summary>
        /// Propriété PR_UnitePoids
        /// </summary>
        public Int16? PR_UnitePoids
        {
            // The getter can return null even after Initialize, because any caller may later
            // assign null through the setter.
            get { return this.pr_unitepoids; }
            set
            {
                if (this.pr_unitepoids != value || this.IsInitializing)
                {
                    this.pr_unitepoids = value;
                    OnPropertyChanged("PR_UnitePoids");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Marge
        /// </summary>
        public Int16? PR_Marge
        {
            get { return this.pr_marge; }
            set
            {
                // Assigning null over a stored 0 counts as a change because 0 != null is true.
                // Afterwards the field is null and HasValue is false.
                if (this.pr_marge != value || this.IsInitializing)
                {
                    this.pr_marge = value;
                    OnPropertyChanged("PR_Marge");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CodeEAN
        /// </summary>
        public Int16? PR_CodeEAN
        {
            get { return this.pr_codeean; }
            set
            {
                // The setter accepts any Int16 value. A caller converting an int must cast it, and
                // an unchecked cast of 40000 wraps to -25536 before it reaches this comparison.
                if (this.pr_codeean != value || this.IsInitializing)
                {
                    this.pr_codeean = value;
                    OnPropertyChanged("PR_CodeEAN");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Prefixe20
        /// </summary>
        public Int16? PR_Prefixe20
        {
            get { return this.pr_prefixe20; }
            set
            {
                if (this.pr_prefixe20 != value || this.IsInitializing)
                {
                    // No range check is applied, so negative codes such as -1 are stored and
                    // announced like any other value.
                    this.pr_prefixe20 = value;
                    OnPropertyChanged("PR_Prefixe20");
                }
            }
        }

        /// <summary>
        /// Propriété PR_UnitePrix
        /// </summary>
        public Int16? PR_UnitePrix
        {
            get { return this.pr_uniteprix; }
            set
            {
                if (this.pr_uniteprix != value || this.IsInitializing)
                {
                    // The comparison treats (short)3 and (short?)3 alike, because the non-nullable
                    // argument is lifted before !=. No notification follows when 3 is already
                    // stored.
                    this.pr_uniteprix = value;
                    OnPropertyChanged("PR_UnitePrix");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Poids
        /// </summary>
        public Int16? PR_Poids
        {
            get { return this.pr_poids; }
            set
            {
                if (this.pr_poids != value || this.IsInitializing)
                {
                    this.pr_poids = value;
                    OnPropertyChanged("PR_Poids");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ModifImport
        /// </summary>
        public Int16? PR_ModifImport
        {
            get { return this.pr_modifimport; }
            set
            {
                // Nothing else in the object changes with this value. The setter only updates this
                // field and announces this one name.
                if (this.pr_modifimport != value || this.IsInitializing)
                {
                    this.pr_modifimport = value;
                    OnPropertyChanged("PR_ModifImport");
                }
            }
        }

        /// <summary>
        /// Propriété PR_StockNeg
        /// </summary>
        public Int16? PR_StockNeg
        {
            get { return this.pr_stockneg; }
            set
            {
                // Zero and null are different states here: after Initialize the field holds 0, and
                // only an explicit null assignment makes it empty.
                if (this.pr_stockneg != value || this.IsInitializing)
                {
                    this.pr_stockneg = value;
                    OnPropertyChanged("PR_StockNeg");
                }
            }
        }

        /// <summary>
        /// Propriété PR_DelaiLivr
        /// </summary>
        public Int16? PR_DelaiLivr
        {
            get { return this.pr_delailivr; }
            set
            {
                // With IsInitializing false, the setter stays silent only when the old and new
                // values are equal. Any other difference, including a sign change from 5 to -5,
                // raises the event.
                if (this.pr_delailivr != value || this.IsInitializing)
                {
                    this.pr_delailivr = value;
                    OnPropertyChanged("PR_DelaiLivr");
                }
            }
        }

        /// <summary>
        /// Propriété PR_RefTaxeNP
        /// </summary>
        public string PR_RefTaxeNP
        {
            get { return this.pr_reftaxenp; }
            set
            {
                // An empty string and null are different values for !=, so assigning "" over the
                // null left by Initialize raises a notification and stores "".
                if (this.pr_reftaxenp != value || this.IsInitializing)
                {
                    this.pr_reftaxenp = value;
                    OnPropertyChanged("PR_RefTaxeNP");
                }
            }
        }

        /// <summary>
        /// Propriété CG_NumCli
        /// </summary>
        public string CG_NumCli
        {
            get { return this.cg_numcli; }
            set
            {
                // Strings are not trimmed or normalized, so "411 " and "411" count as different
                // values and each assignment between them raises a notification.
                if (this.cg_numcli != value || this.IsInitializing)
                {
                    this.cg_numcli = value;
                    OnPropertyChanged("CG_NumCli");
                }
            }
        }

        /// <summary>
        /// Propriété CG_NumFrs
        /// </summary>
        public string CG_NumFrs
        {
            get { return this.cg_numfrs; }
            set
            {
                // A null assignment over a non-null string counts as a change, clearing the field
                // back to the state Initialize leaves it in.
                if (this.cg_numfrs != value || this.IsInitializing)
                {
                    this.cg_numfrs = value;
                    OnPropertyChanged("CG_NumFrs");
                }
            }
        }

        /// <summary>
        /// Propriété CT_Num
        /// </summary>
        public string CT_Num
        {
            get { return this.ct_num; }
            set
            {
                // Comparison is by content, not reference: two different string instances holding
                // the same characters compare equal and skip the notification.
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// Propriété PR_LignesAfficheur
        /// </summary>
        public Int16? PR_LignesAfficheur
        {
            get { return this.pr_lignesafficheur; }
            set
            {
                // The stored number is not checked against PR_ColonnesAfficheur or any other
                // member. Each setter works on its own field only.
                if (this.pr_lignesafficheur != value || this.IsInitializing)
                {
                    this.pr_lignesafficheur = value;
                    OnPropertyChanged("PR_LignesAfficheur");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ColonnesAfficheur
        /// </summary>
        public Int16? PR_ColonnesAfficheur
        {
            get { return this.pr_colonnesafficheur; }
            set
            {
                if (this.pr_colonnesafficheur != value || this.IsInitializing)
                {
                    this.pr_colonnesafficheur = value;
                    OnPropertyChanged("PR_ColonnesAfficheur");
                }
            }
        }

        /// <summary>
        /// Propriété PR_IdentifCaissier
        /// </summary>
        public Int16? PR_IdentifCaissier
        {
            get { return this.pr_identifcaissier; }
            set
            {
                // Like every Int16 setter here, the test uses != rather than a general equality
                // helper. For short values the two give the same result.
                if (this.pr_identifcaissier != value || this.IsInitializing)
                {
                    this.pr_identifcaissier = value;
                    OnPropertyChanged("PR_IdentifCaissier");
                }
            }
        }

        /// <summary>
        /// Propriété PR_PrixTTC
        /// </summary>
        public Int16? PR_PrixTTC
        {
            get { return this.pr_prixttc; }
            set
            {
                if (this.pr_prixttc != value || this.IsInitializing)
                {
                    this.pr_prixttc = value;
                    OnPropertyChanged("PR_PrixTTC");
                }
            }
        }

        /// <summary>
        /// Propriété CG_NumVirement
        /// </summary>
        public string CG_NumVirement
        {
            get { return this.cg_numvirement; }
            set
            {
                // Casing differences in this value are kept as given, since the ordinal comparison
                // treats "a" and "A" as different strings.
                if (this.cg_numvirement != value || this.IsInitializing)
                {
                    this.cg_numvirement = value;
                    OnPropertyChanged("CG_NumVirement");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Souche
        /// </summary>
        public Int16? PR_Souche
        {
            get { return this.pr_souche; }
            set
            {
                // The Initialize value 0 is an ordinary value for this test: assigning 0 again
                // later is silent unless IsInitializing is true.
                if (this.pr_souche != value || this.IsInitializing)
                {
                    this.pr_souche = value;
                    OnPropertyChanged("PR_Souche");
                }
            }
        }

        /// <summary>
        /// Propriété PR_RegroupTicket
        /// </summary>
        public Int16? PR_RegroupTicket
        {
            get { return this.pr_regroupticket; }
            set
            {
                if (this.pr_regroupticket != value || this.IsInitializing)
                {
                    this.pr_regroupticket = value;
                    OnPropertyChanged("PR_RegroupTicket");
                }
            }
        }

        /// <summary>
        /// Propriété PR_RegroupRglt
        /// </summary>
        public Int16? PR_RegroupRglt
        {
            get { return this.pr_regrouprglt; }
            set
            {
                if (this.pr_regrouprglt != value || this.IsInitializing)
                {
                    this.pr_regrouprglt = value;
                    OnPropertyChanged("PR_RegroupRglt");
                }
            }
        }

        /// <summary>
        /// Propriété PR_EMail
        /// </summary>
        public string PR_EMail
        {
            get { return this.pr_email; }
            set
            {
                // No format validation happens here. Any string, including one without an @ sign,
                // is stored and announced as long as it differs from the stored one.
                if (this.pr_email != value || this.IsInitializing)
                {
                    this.pr_email = value;
                    OnPropertyChanged("PR_EMail");
                }
            }
        }

        /// <summary>
        /// Propriété DE_No
        /// </summary>
        public Int32? DE_No
        {
            get { return this.de_no; }
            set
            {
                // DE_No is Int32?, so values up to 2147483647 fit without a cast. Lifted != still
                // treats null and 0 as different.
                if (this.de_no != value || this.IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ArtNonLivre
        /// </summary>
        public Int16? PR_ArtNonLivre
        {
            get { return this.pr_artnonlivre; }
            set
            {
                if (this.pr_artnonlivre != value || this.IsInitializing)
                {
                    this.pr_artnonlivre = value;
                    OnPropertyChanged("PR_ArtNonLivre");
                }
            }
        }

        /// <summary>
        /// Propriété PR_RecalculModele
        /// </summary>
        public Int16? PR_RecalculModele
        {
            get { return this.pr_recalculmodele; }
            set
            {
                if (this.pr_recalculmodele != value || this.IsInitializing)
                {
                    this.pr_recalculmodele = value;
                    OnPropertyChanged("PR_RecalculModele");
                }
            }
        }

        /// <summary>
        /// Propriété PR_MajPAFrs
        /// </summary>
        public Int16? PR_MajPAFrs
        {
            get { return this.pr_majpafrs; }
            set
            {
                // When the setter raises a notification, it sends exactly one, naming only this
                // property.
                if (this.pr_majpafrs != value || this.IsInitializing)
                {
                    this.pr_majpafrs = value;
                    OnPropertyChanged("PR_MajPAFrs");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CreeFrs
        /// </summary>
        public Int16? PR_CreeFrs
        {
            get { return this.pr_creefrs; }
            set
            {
                if (this.pr_creefrs != value || this.IsInitializing)
                {
                    this.pr_creefrs = value;
                    OnPropertyChanged("PR_CreeFrs");
                }
            }
        }

        /// <summary>
        /// Propriété N_Reglement
        /// </summary>
        public Int16? N_Reglement
        {
            get { return this.n_reglement; }
            set
            {
                if (this.n_reglement != value || this.IsInitializing)
                {
                    // The name passed to OnPropertyChanged is N_Reglement, which has no PR_
                    // prefix. It follows the property name exactly, as every setter here does.
                    this.n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }

        /// <summary>
        /// Propriété PR_DateFact
        /// </summary>
        public Int16? PR_DateFact
        {
            get { return this.pr_datefact; }
            set
            {
                if (this.pr_datefact != value || this.IsInitializing)
                {
                    this.pr_datefact = value;
                    OnPropertyChanged("PR_DateFact");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CliCaisse
        /// </summary>
        public Int16? PR_CliCaisse
        {
            get { return this.pr_clicaisse; }
            set
            {
                if (this.pr_clicaisse != value || this.IsInitializing)
                {
                    this.pr_clicaisse = value;
                    OnPropertyChanged("PR_CliCaisse");
                }
            }
        }

        /// <summary>
        /// Propriété CG_NumComptoirDebit
        /// </summary>
        public string CG_NumComptoirDebit
        {
            get { return this.cg_numcomptoirdebit; }
            set
            {
                // Debit and credit account strings are independent fields. Setting one never
                // touches or checks the other.
                if (this.cg_numcomptoirdebit != value || this.IsInitializing)
                {
                    this.cg_numcomptoirdebit = value;
                    OnPropertyChanged("CG_NumComptoirDebit");
                }
            }
        }

        /// <summary>
        /// Propriété CG_NumComptoirCredit
        /// </summary>
        public string CG_NumComptoirCredit
        {
            get { return this.cg_numcomptoircredit; }
            set
            {
                if (this.cg_numcomptoircredit != value || this.IsInitializing)
                {
                    this.cg_numcomptoircredit = value;
                    OnPropertyChanged("CG_NumComptoirCredit");
                }
            }
        }

        /// <summary>
        /// Propriété PR_FondCaisse
        /// </summary>
        public Int16? PR_FondCaisse
        {
            get { return this.pr_fondcaisse; }
            set
            {
                if (this.pr_fondcaisse != value || this.IsInitializing)
                {
                    this.pr_fondcaisse = value;
                    OnPropertyChanged("PR_FondCaisse");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Integration
        /// </summary>
        public Int16? PR_Integration
        {
            get { return this.pr_integration; }
            set
            {
                // Any Int16 value other than the stored one triggers the update, so switching
                // between 1 and 2 raises a notification just as switching from 0 to 1 does.
                if (this.pr_integration != value || this.IsInitializing)
                {
                    this.pr_integration = value;
                    OnPropertyChanged("PR_Integration");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ComptaBonAchat
        /// </summary>
        public Int16? PR_ComptaBonAchat
        {
            get { return this.pr_comptabonachat; }
            set
            {
                if (this.pr_comptabonachat != value || this.IsInitializing)
                {
                    this.pr_comptabonachat = value;
                    OnPropertyChanged("PR_ComptaBonAchat");
                }
            }
        }

        /// <summary>
        /// Propriété PR_MontantMaxTicket
        /// </summary>
        public decimal? PR_MontantMaxTicket
        {
            get { return this.pr_montantmaxticket; }
            set
            {
                // Decimal != ignores trailing zeros: with 1.50m stored, assigning 1.5m is equal,
                // raises nothing, and keeps 1.50m, so the value still prints with two decimals.
                if (this.pr_montantmaxticket != value || this.IsInitializing)
                {
                    this.pr_montantmaxticket = value;
                    OnPropertyChanged("PR_MontantMaxTicket");
                }
            }
        }

        /// <summary>
        /// Propriété CD_No
        /// </summary>
        public Int32? CD_No
        {
            get { return this.cd_no; }
            set
            {
                // CD_No, like DE_No, is an Int32 number that Initialize sets to 0. Assigning null
                // afterwards is a change and empties it.
                if (this.cd_no != value || this.IsInitializing)
                {
                    this.cd_no = value;
                    OnPropertyChanged("CD_No");
                }
            }
        }

        /// <summary>
        /// Propriété PR_FormatFacture
        /// </summary>
        public Int16? PR_FormatFacture
        {
            get { return this.pr_formatfacture; }
            set
            {
                if (this.pr_formatfacture != value || this.IsInitializing)
                {
                    this.pr_formatfacture = value;
                    OnPropertyChanged("PR_FormatFacture");
                }
            }
        }

        /// <summary>
        /// Propriété PR_Certificat
        /// </summary>
        public string PR_Certificat
        {
            get { return this.pr_certificat; }
            set
            {
                // The certificate text is compared character by character, so a long value that
                // differs only in its last character still counts as a change and raises a
                // notification.
                if (this.pr_certificat != value || this.IsInitializing)
                {
                    this.pr_certificat = value;
                    OnPropertyChanged("PR_Certificat");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CreeArticle
        /// </summary>
        public Int16? PR_CreeArticle
        {
            get { return this.pr_creearticle; }
            set
            {
                if (this.pr_creearticle != value || this.IsInitializing)
                {
                    this.pr_creearticle = value;
                    OnPropertyChanged("PR_CreeArticle");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CreeTiers
        /// </summary>
        public Int16? PR_CreeTiers
        {
            get { return this.pr_creetiers; }
            set
            {
                // As for every setter in this class, the test, the assignment and the notification
                // run in that order within a single call, and no other member is involved.
                if (this.pr_creetiers != value || this.IsInitializing)
                {
                    this.pr_creetiers = value;
                    OnPropertyChanged("PR_CreeTiers");
                }
            }
        }

        /// <summary>
        /// Propriété PR_CreeAffaire
        /// </summary>
        public Int16? PR_CreeAffaire
        {
            get { return this.pr_creeaffaire; }
            set
            {
                if (this.pr_creeaffaire != value || this.IsInitializing)
                {
                    this.pr_creeaffaire = value;
                    OnPropertyChanged("PR_CreeAffaire");
                }
            }
        }

        /// <summary>
        /// Propriété PR_EFacture
        /// </summary>
        public Int16? PR_EFacture
        {
            get { return this.pr_efacture; }
            set
            {
                // Setting this to its current value with IsInitializing false has no effect: no
                // field write and no event.
                if (this.pr_efacture != value || this.IsInitializing)
                {
                    this.pr_efacture = value;
                    OnPropertyChanged("PR_EFacture");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ClotureMajCpta
        /// </summary>
        public Int16? PR_ClotureMajCpta
        {
            get { return this.pr_cloturemajcpta; }
            set
            {
                if (this.pr_cloturemajcpta != value || this.IsInitializing)
                {
                    this.pr_cloturemajcpta = value;
                    OnPropertyChanged("PR_ClotureMajCpta");
                }
            }
        }

        /// <summary>
        /// Propriété PR_ExportStructCpta
        /// </summary>
        public Int16? PR_ExportStructCpta
        {
            get { return this.pr_exportstructcpta; }
            set
            {
                // With IsInitializing true, the setter skips the equality result and always writes
                // and notifies.
                if (this.pr_exportstructcpta != value || this.IsInitializing)
                {
                    this.pr_exportstructcpta = value;
                    OnPropertyChanged("PR_ExportStructCpta");
                }
            }
        }

        /// <summary>
        /// Propriété PR_AppliquerFormes
        /// </summary>
        public Int16? PR_AppliquerFormes
        {
            get { return this.pr_appliquerformes; }
            set
            {
                // This is the last property that Initialize resets, so its notification closes the
                // reset sequence.
                if (this.pr_appliquerformes != value || this.IsInitializing)
                {
                    this.pr_appliquerformes = value;
                    OnPropertyChanged("PR_AppliquerFormes");
                }
            }
        }
    }
}
