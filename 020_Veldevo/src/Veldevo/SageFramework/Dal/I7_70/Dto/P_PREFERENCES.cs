/*
 * Stores the values of one record in private backing fields and exposes each through a public
 * property, building on SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
 * overridable Initialize. Each setter stores a value and reports the property name only when the
 * stored value really changes, or without condition while IsInitializing is true. Initialize
 * resets the object by assigning through those same setters, giving string members null and every
 * numeric member zero rather than null. Reads have no side effects: all change reporting comes
 * from the setters, so code that writes a backing field directly skips notification.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Internal, so it can be used only within its own assembly. It declares no constructor, so
    /// construction is whatever SageObjectV1 provides.
    /// </summary>
    internal class P_PREFERENCES : SageObjectV1
    {
#region fields
        /// <summary>
        /// The 48 backing fields come in four types: string, short?, int? and decimal?. Each is
        /// read and written only by its matching property, and their declaration order is the order
        /// Initialize resets them in.
        /// </summary>
        private string pr_refesc;
        /// <summary>
        /// A null here is distinct from zero. The nullable type lets an absent value be held, but
        /// Initialize stores 0, so after a reset HasValue is true for every numeric field.
        /// </summary>
        private short? pr_alerteag;
        private short? pr_delaiprealert;
        private short? pr_confirmation;
        private short? pr_choixremise;
        private short? pr_unitepoids;
        private short? pr_marge;
        private short? pr_codeean;
        private short? pr_prefixe20;
        private short? pr_uniteprix;
        private short? pr_poids;
        private short? pr_modifimport;
        private short? pr_stockneg;
        private short? pr_delailivr;
        private string pr_reftaxenp;
        private string cg_numcli;
        private string cg_numfrs;
        private string ct_num;
        private short? pr_lignesafficheur;
        private short? pr_colonnesafficheur;
        private short? pr_identifcaissier;
        private short? pr_prixttc;
        private string cg_numvirement;
        private short? pr_souche;
        private short? pr_regroupticket;
        private short? pr_regrouprglt;
        private string pr_email;
        /// <summary>
        /// One of two int? fields, the other being cd_no. Both are reset to 0 in the same way as
        /// the short? fields.
        /// </summary>
        private int? de_no;
        private short? pr_artnonlivre;
        private short? pr_recalculmodele;
        private short? pr_majpafrs;
        private short? pr_creefrs;
        private short? n_reglement;
        private short? pr_datefact;
        private short? pr_clicaisse;
        private string cg_numcomptoirdebit;
        private string cg_numcomptoircredit;
        private short? pr_fondcaisse;
        private short? pr_integration;
        private short? pr_comptabonachat;
        /// <summary>
        /// The only decimal? field. Decimal equality ignores trailing zeros, which changes when its
        /// setter notifies; PR_MontantMaxTicket shows a worked case.
        /// </summary>
        private decimal? pr_montantmaxticket;
        private int? cd_no;
        private short? pr_formatfacture;
        private string pr_certificat;
        private short? pr_creearticle;
        private short? pr_creetiers;
        private short? pr_creeaffaire;
        private short? pr_efacture;

#endregion fields

#region properties

        /// <summary>
        /// Every property below has this shape: a getter that returns the backing field as is, and
        /// a setter that writes through a change guard and then notifies.
        /// </summary>
        public string PR_RefEsc
        {
            get
            {
                return pr_refesc;
            }
            set
            {
                // For strings, != compares contents ordinally, not references. Assigning "A" over
                // a different "A" instance does nothing, "a" over "A" stores and notifies, and
                // null over null does nothing. While IsInitializing is true the guard is bypassed,
                // so even an unchanged value is written and reported.
                if (pr_refesc != value || IsInitializing)
                {
                    // The field is written before the notification, so anything reacting to it
                    // reads the new value through the getter.
                    pr_refesc = value;
                    // The name is a string literal, not taken from the property itself. Renaming
                    // the property means editing this literal too, or subscribers keep getting the
                    // old name.
                    OnPropertyChanged("PR_RefEsc");
                }
            }
        }
        public short? PR_AlerteAg
        {
            get
            {
                return pr_alerteag;
            }
            set
            {
                // For short?, != is the lifted operator: two nulls compare equal, null against 0
                // compares unequal, and two values compare numerically. So with the field at 0
                // after Initialize, assigning null stores null and notifies, while assigning 0
                // again does nothing unless IsInitializing is true.
                if (pr_alerteag != value || IsInitializing)
                {
                    pr_alerteag = value;
                    OnPropertyChanged("PR_AlerteAg");
                }
            }
        }
        public short? PR_DelaiPreAlert
        {
            get
            {
                return pr_delaiprealert;
            }
            set
            {
                if (pr_delaiprealert != value || IsInitializing)
                {
                    pr_delaiprealert = value;
                    OnPropertyChanged("PR_DelaiPreAlert");
                }
            }
        }
        public short? PR_Confirmation
        {
            get
            {
                return pr_confirmation;
            }
            set
            {
                if (pr_confirmation != value || IsInitializing)
                {
                    pr_confirmation = value;
                    OnPropertyChanged("PR_Confirmation");
                }
            }
        }
        public short? PR_ChoixRemise
        {
            get
            {
                return pr_choixremise;
            }
            set
            {
                if (pr_choixremise != value || IsInitializing)
                {
                    pr_choixremise = value;
                    OnPropertyChanged("PR_ChoixRemise");
                }
            }
        }
        public short? PR_UnitePoids
        {
            get
            {
                return pr_unitepoids;
            }
            set
            {
                if (pr_unitepoids != value || IsInitializing)
                {
                    pr_unitepoids = value;
                    OnPropertyChanged("PR_UnitePoids");
                }
            }
        }
        public short? PR_Marge
        {
            get
            {
                return pr_marge;
            }
            set
            {
                // No range check is made. Any short from -32768 to 32767, or null, is stored
                // exactly as given, and the same holds for every short? property here.
                if (pr_marge != value || IsInitializing)
                {
                    pr_marge = value;
                    OnPropertyChanged("PR_Marge");
                }
            }
        }
        public short? PR_CodeEAN
        {
            get
            {
                return pr_codeean;
            }
            set
            {
                if (pr_codeean != value || IsInitializing)
                {
                    pr_codeean = value;
                    OnPropertyChanged("PR_CodeEAN");
                }
            }
        }
        public short? PR_Prefixe20
        {
            get
            {
                return pr_prefixe20;
            }
            set
            {
                if (pr_prefixe20 != value || IsInitializing)
                {
                    pr_prefixe20 = value;
                    OnPropertyChanged("PR_Prefixe20");
                }
            }
        }
        public short? PR_UnitePrix
        {
            get
            {
                return pr_uniteprix;
            }
            set
            {
                if (pr_uniteprix != value || IsInitializing)
                {
                    pr_uniteprix = value;
                    OnPropertyChanged("PR_UnitePrix");
                }
            }
        }
        public short? PR_Poids
        {
            get
            {
                return pr_poids;
            }
            set
            {
                if (pr_poids != value || IsInitializing)
                {
                    pr_poids = value;
                    OnPropertyChanged("PR_Poids");
                }
            }
        }
        public short? PR_ModifImport
        {
            get
            {
                return pr_modifimport;
            }
            set
            {
                if (pr_modifimport != value || IsInitializing)
                {
                    pr_modifimport = value;
                    OnPropertyChanged("PR_ModifImport");
                }
            }
        }
        public short? PR_StockNeg
        {
            get
            {
                return pr_stockneg;
            }
            set
            {
                // The value is stored and reported without any link to the other properties.
                // Changing this one never changes or re-reports a sibling.
                if (pr_stockneg != value || IsInitializing)
                {
                    pr_stockneg = value;
                    OnPropertyChanged("PR_StockNeg");
                }
            }
        }
        public short? PR_DelaiLivr
        {
            get
            {
                return pr_delailivr;
            }
            set
            {
                if (pr_delailivr != value || IsInitializing)
                {
                    pr_delailivr = value;
                    OnPropertyChanged("PR_DelaiLivr");
                }
            }
        }
        public string PR_RefTaxeNP
        {
            get
            {
                return pr_reftaxenp;
            }
            set
            {
                if (pr_reftaxenp != value || IsInitializing)
                {
                    pr_reftaxenp = value;
                    OnPropertyChanged("PR_RefTaxeNP");
                }
            }
        }
        public string CG_NumCli
        {
            get
            {
                return cg_numcli;
            }
            set
            {
                // An empty string and null differ under this guard, so switching between them
                // stores the new value and notifies. No trimming or validation is applied to
                // string values.
                if (cg_numcli != value || IsInitializing)
                {
                    cg_numcli = value;
                    OnPropertyChanged("CG_NumCli");
                }
            }
        }
        public string CG_NumFrs
        {
            get
            {
                return cg_numfrs;
            }
            set
            {
                if (cg_numfrs != value || IsInitializing)
                {
                    cg_numfrs = value;
                    OnPropertyChanged("CG_NumFrs");
                }
            }
        }
        public string CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                // Same guard as the other strings. Two strings that differ only by case or by
                // trailing spaces count as a change.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        public short? PR_LignesAfficheur
        {
            get
            {
                return pr_lignesafficheur;
            }
            set
            {
                if (pr_lignesafficheur != value || IsInitializing)
                {
                    pr_lignesafficheur = value;
                    OnPropertyChanged("PR_LignesAfficheur");
                }
            }
        }
        public short? PR_ColonnesAfficheur
        {
            get
            {
                return pr_colonnesafficheur;
            }
            set
            {
                if (pr_colonnesafficheur != value || IsInitializing)
                {
                    pr_colonnesafficheur = value;
                    OnPropertyChanged("PR_ColonnesAfficheur");
                }
            }
        }
        public short? PR_IdentifCaissier
        {
            get
            {
                return pr_identifcaissier;
            }
            set
            {
                if (pr_identifcaissier != value || IsInitializing)
                {
                    pr_identifcaissier = value;
                    OnPropertyChanged("PR_IdentifCaissier");
                }
            }
        }
        public short? PR_PrixTTC
        {
            get
            {
                return pr_prixttc;
            }
            set
            {
                if (pr_prixttc != value || IsInitializing)
                {
                    pr_prixttc = value;
                    OnPropertyChanged("PR_PrixTTC");
                }
            }
        }
        public string CG_NumVirement
        {
            get
            {
                return cg_numvirement;
            }
            set
            {
                // A null assigned over a non-null string, or the reverse, always counts as a
                // change here.
                if (cg_numvirement != value || IsInitializing)
                {
                    cg_numvirement = value;
                    OnPropertyChanged("CG_NumVirement");
                }
            }
        }
        public short? PR_Souche
        {
            get
            {
                return pr_souche;
            }
            set
            {
                if (pr_souche != value || IsInitializing)
                {
                    pr_souche = value;
                    OnPropertyChanged("PR_Souche");
                }
            }
        }
        public short? PR_RegroupTicket
        {
            get
            {
                return pr_regroupticket;
            }
            set
            {
                if (pr_regroupticket != value || IsInitializing)
                {
                    pr_regroupticket = value;
                    OnPropertyChanged("PR_RegroupTicket");
                }
            }
        }
        public short? PR_RegroupRglt
        {
            get
            {
                return pr_regrouprglt;
            }
            set
            {
                if (pr_regrouprglt != value || IsInitializing)
                {
                    pr_regrouprglt = value;
                    OnPropertyChanged("PR_RegroupRglt");
                }
            }
        }
        /// <summary>
        /// Stored exactly as given; the setter makes no format check on the string.
        /// </summary>
        public string PR_EMail
        {
            get
            {
                return pr_email;
            }
            set
            {
                if (pr_email != value || IsInitializing)
                {
                    pr_email = value;
                    OnPropertyChanged("PR_EMail");
                }
            }
        }
        public int? DE_No
        {
            get
            {
                return de_no;
            }
            set
            {
                // int? uses the same lifted comparison as the short? properties. Nothing limits
                // the range, so any int, negatives included, is stored as given.
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public short? PR_ArtNonLivre
        {
            get
            {
                return pr_artnonlivre;
            }
            set
            {
                if (pr_artnonlivre != value || IsInitializing)
                {
                    pr_artnonlivre = value;
                    OnPropertyChanged("PR_ArtNonLivre");
                }
            }
        }
        public short? PR_RecalculModele
        {
            get
            {
                return pr_recalculmodele;
            }
            set
            {
                if (pr_recalculmodele != value || IsInitializing)
                {
                    pr_recalculmodele = value;
                    OnPropertyChanged("PR_RecalculModele");
                }
            }
        }
        public short? PR_MajPAFrs
        {
            get
            {
                return pr_majpafrs;
            }
            set
            {
                if (pr_majpafrs != value || IsInitializing)
                {
                    pr_majpafrs = value;
                    OnPropertyChanged("PR_MajPAFrs");
                }
            }
        }
        public short? PR_CreeFrs
        {
            get
            {
                return pr_creefrs;
            }
            set
            {
                if (pr_creefrs != value || IsInitializing)
                {
                    pr_creefrs = value;
                    OnPropertyChanged("PR_CreeFrs");
                }
            }
        }
        /// <summary>
        /// A short? like the others. Its name does not follow the PR_ pattern, and the literal
        /// passed on notification must match that name exactly.
        /// </summary>
        public short? N_Reglement
        {
            get
            {
                return n_reglement;
            }
            set
            {
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }
        public short? PR_DateFact
        {
            get
            {
                return pr_datefact;
            }
            set
            {
                if (pr_datefact != value || IsInitializing)
                {
                    pr_datefact = value;
                    OnPropertyChanged("PR_DateFact");
                }
            }
        }
        public short? PR_CliCaisse
        {
            get
            {
                return pr_clicaisse;
            }
            set
            {
                if (pr_clicaisse != value || IsInitializing)
                {
                    pr_clicaisse = value;
                    OnPropertyChanged("PR_CliCaisse");
                }
            }
        }
        public string CG_NumComptoirDebit
        {
            get
            {
                return cg_numcomptoirdebit;
            }
            set
            {
                if (cg_numcomptoirdebit != value || IsInitializing)
                {
                    cg_numcomptoirdebit = value;
                    OnPropertyChanged("CG_NumComptoirDebit");
                }
            }
        }
        public string CG_NumComptoirCredit
        {
            get
            {
                return cg_numcomptoircredit;
            }
            set
            {
                if (cg_numcomptoircredit != value || IsInitializing)
                {
                    cg_numcomptoircredit = value;
                    OnPropertyChanged("CG_NumComptoirCredit");
                }
            }
        }
        /// <summary>
        /// Same as the other short? properties: the value is stored as given, and the event is
        /// raised only on a real change or during initialization.
        /// </summary>
        public short? PR_FondCaisse
        {
            get
            {
                return pr_fondcaisse;
            }
            set
            {
                if (pr_fondcaisse != value || IsInitializing)
                {
                    pr_fondcaisse = value;
                    OnPropertyChanged("PR_FondCaisse");
                }
            }
        }
        public short? PR_Integration
        {
            get
            {
                return pr_integration;
            }
            set
            {
                if (pr_integration != value || IsInitializing)
                {
                    pr_integration = value;
                    OnPropertyChanged("PR_Integration");
                }
            }
        }
        public short? PR_ComptaBonAchat
        {
            get
            {
                return pr_comptabonachat;
            }
            set
            {
                if (pr_comptabonachat != value || IsInitializing)
                {
                    pr_comptabonachat = value;
                    OnPropertyChanged("PR_ComptaBonAchat");
                }
            }
        }
        public decimal? PR_MontantMaxTicket
        {
            get
            {
                return pr_montantmaxticket;
            }
            set
            {
                // Decimal comparison is by numeric value. With the field holding 1.0m, assigning
                // 1.00m counts as no change: the field keeps 1.0m, with its one decimal place, and
                // no notification is raised. Only while IsInitializing is true is the new value,
                // with its different scale, written.
                if (pr_montantmaxticket != value || IsInitializing)
                {
                    pr_montantmaxticket = value;
                    OnPropertyChanged("PR_MontantMaxTicket");
                }
            }
        }
        public int? CD_No
        {
            get
            {
                return cd_no;
            }
            set
            {
                // The second int? property, with the same null and value rules as DE_No.
                if (cd_no != value || IsInitializing)
                {
                    cd_no = value;
                    OnPropertyChanged("CD_No");
                }
            }
        }
        public short? PR_FormatFacture
        {
            get
            {
                return pr_formatfacture;
            }
            set
            {
                if (pr_formatfacture != value || IsInitializing)
                {
                    pr_formatfacture = value;
                    OnPropertyChanged("PR_FormatFacture");
                }
            }
        }
        public string PR_Certificat
        {
            get
            {
                return pr_certificat;
            }
            set
            {
                // Held as a plain string. The setter neither checks nor changes its contents, and
                // a long value is stored whole.
                if (pr_certificat != value || IsInitializing)
                {
                    pr_certificat = value;
                    OnPropertyChanged("PR_Certificat");
                }
            }
        }
        public short? PR_CreeArticle
        {
            get
            {
                return pr_creearticle;
            }
            set
            {
                if (pr_creearticle != value || IsInitializing)
                {
                    pr_creearticle = value;
                    OnPropertyChanged("PR_CreeArticle");
                }
            }
        }
        public short? PR_CreeTiers
        {
            get
            {
                return pr_creetiers;
            }
            set
            {
                if (pr_creetiers != value || IsInitializing)
                {
                    pr_creetiers = value;
                    OnPropertyChanged("PR_CreeTiers");
                }
            }
        }
        public short? PR_CreeAffaire
        {
            get
            {
                return pr_creeaffaire;
            }
            set
            {
                if (pr_creeaffaire != value || IsInitializing)
                {
                    pr_creeaffaire = value;
                    OnPropertyChanged("PR_CreeAffaire");
                }
            }
        }
        public short? PR_EFacture
        {
            get
            {
                return pr_efacture;
            }
            set
            {
                // The last property. A new member needs a backing field, a property with the same
                // guard and a matching literal name, and a line in Initialize; without that line a
                // reset leaves it holding its previous value.
                if (pr_efacture != value || IsInitializing)
                {
                    pr_efacture = value;
                    OnPropertyChanged("PR_EFacture");
                }
            }
        }
#endregion properties

        /// <summary>
        /// Resets all 48 properties by assigning through their setters, not the fields, so each
        /// reset goes through the setter guard. A property already at its default is reported only
        /// when IsInitializing is true. Strings become null through default(string), and every
        /// short?, int? and decimal? becomes 0, never null.
        /// </summary>
        public override void Initialize()
        {
            // default(string) is null, not an empty string, so this property returns null when
            // read right after Initialize.
            this.PR_RefEsc = default(string);
            // The cast gives a short? holding 0, so HasValue is true afterwards. This differs from
            // the null a nullable field holds before it is ever assigned.
            this.PR_AlerteAg = ((short?)(0));
            this.PR_DelaiPreAlert = ((short?)(0));
            this.PR_Confirmation = ((short?)(0));
            this.PR_ChoixRemise = ((short?)(0));
            this.PR_UnitePoids = ((short?)(0));
            this.PR_Marge = ((short?)(0));
            this.PR_CodeEAN = ((short?)(0));
            this.PR_Prefixe20 = ((short?)(0));
            this.PR_UnitePrix = ((short?)(0));
            this.PR_Poids = ((short?)(0));
            this.PR_ModifImport = ((short?)(0));
            this.PR_StockNeg = ((short?)(0));
            this.PR_DelaiLivr = ((short?)(0));
            // String members sit among the numeric ones in declaration order. Each gets null,
            // whatever its position.
            this.PR_RefTaxeNP = default(string);
            this.CG_NumCli = default(string);
            this.CG_NumFrs = default(string);
            this.CT_Num = default(string);
            this.PR_LignesAfficheur = ((short?)(0));
            this.PR_ColonnesAfficheur = ((short?)(0));
            this.PR_IdentifCaissier = ((short?)(0));
            this.PR_PrixTTC = ((short?)(0));
            this.CG_NumVirement = default(string);
            this.PR_Souche = ((short?)(0));
            this.PR_RegroupTicket = ((short?)(0));
            this.PR_RegroupRglt = ((short?)(0));
            this.PR_EMail = default(string);
            // The int? members DE_No and CD_No follow the same rule and become 0.
            this.DE_No = ((int?)(0));
            this.PR_ArtNonLivre = ((short?)(0));
            this.PR_RecalculModele = ((short?)(0));
            this.PR_MajPAFrs = ((short?)(0));
            this.PR_CreeFrs = ((short?)(0));
            // A value of 0 here is a stored value, not an absent one. Code that tests for null to
            // find unset members will see every numeric member as set after Initialize.
            this.N_Reglement = ((short?)(0));
            this.PR_DateFact = ((short?)(0));
            this.PR_CliCaisse = ((short?)(0));
            this.CG_NumComptoirDebit = default(string);
            this.CG_NumComptoirCredit = default(string);
            this.PR_FondCaisse = ((short?)(0));
            this.PR_Integration = ((short?)(0));
            this.PR_ComptaBonAchat = ((short?)(0));
            // Reset to 0 with no decimal places. Assigning 0.00m later compares equal and does not
            // notify unless IsInitializing is true.
            this.PR_MontantMaxTicket = ((decimal?)(0));
            this.CD_No = ((int?)(0));
            this.PR_FormatFacture = ((short?)(0));
            this.PR_Certificat = default(string);
            this.PR_CreeArticle = ((short?)(0));
            this.PR_CreeTiers = ((short?)(0));
            this.PR_CreeAffaire = ((short?)(0));
            // The last reset, in declaration order. If notifications are handled as they are
            // raised, a handler running during an earlier assignment still sees the later
            // properties with their old values.
            this.PR_EFacture = ((short?)(0));
        }
    }
}
