/*
 * Holds the column values of one record as nullable in-memory fields, each exposed through a
 * property whose setter writes its backing field and calls the inherited OnPropertyChanged with
 * the property's own name. The setter does this only when the new value differs from the stored
 * one or the inherited IsInitializing flag is true. Initialize, an override of the base type,
 * resets every property through those same setters, so a reset follows the same change-and-notify
 * rule as single assignments. No property reads or changes another. The only shared state is the
 * backing fields, the inherited flag and the notification method.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V5
{ 
    ///<summary>
    /// Table : [F_FAMILLE]  
    ///</summary>	
    internal class F_FAMILLE : SageObject
    { 
        /// <summary>
        /// Each backing field is read and written only by its own property. Code inside the class
        /// that writes a field directly therefore skips both the change test and the
        /// OnPropertyChanged call, and nothing else will report that change.
        /// </summary>
        private string fa_codefamille; 
        /// <summary>
        /// The fields have no initializers, so each one starts as null, both the strings and the
        /// Nullable values. A getter on a new instance returns null rather than 0 or an empty
        /// string until a setter or Initialize assigns it.
        /// </summary>
        private Nullable<Int16> fa_type; 
        private string fa_intitule; 
        private Nullable<Int16> fa_uniteven; 
        /// <summary>
        /// Decimal fields are compared by numeric value in their setters. A stored 1.0 is not
        /// replaced by an incoming 1.00, so the stored scale stays as first written unless
        /// IsInitializing forces the write.
        /// </summary>
        private Nullable<decimal> fa_coef; 
        private Nullable<Int16> fa_suivistock; 
        private Nullable<Int16> fa_garantie; 
        private string fa_central; 
        /// <summary>
        /// The five stat strings are independent of each other. Nothing in this type checks their
        /// length or content, so any limit has to be applied before assignment.
        /// </summary>
        private string fa_stat01; 
        private string fa_stat02; 
        private string fa_stat03; 
        private string fa_stat04; 
        private string fa_stat05; 
        private string fa_codefiscal; 
        private string fa_pays; 
        private Nullable<Int16> fa_unitepoids; 
        private Nullable<Int16> fa_escompte; 
        private Nullable<Int16> fa_delai; 
        private Nullable<Int16> fa_horsstat; 
        private Nullable<Int16> fa_vtedebit; 
        private Nullable<Int16> fa_notimp; 
        /// <summary>
        /// Three fee groups share one layout: a denomination string, then three pairs that each
        /// join a decimal value to an Int16 type. Setting one member of a pair never changes the
        /// other, and setting the denomination leaves all six pair fields as they were.
        /// </summary>
        private string fa_frais01fr_denomination; 
        private Nullable<decimal> fa_frais01fr_rem01rem_valeur; 
        private Nullable<Int16> fa_frais01fr_rem01rem_type; 
        private Nullable<decimal> fa_frais01fr_rem02rem_valeur; 
        private Nullable<Int16> fa_frais01fr_rem02rem_type; 
        private Nullable<decimal> fa_frais01fr_rem03rem_valeur; 
        private Nullable<Int16> fa_frais01fr_rem03rem_type; 
        private string fa_frais02fr_denomination; 
        private Nullable<decimal> fa_frais02fr_rem01rem_valeur; 
        private Nullable<Int16> fa_frais02fr_rem01rem_type; 
        private Nullable<decimal> fa_frais02fr_rem02rem_valeur; 
        private Nullable<Int16> fa_frais02fr_rem02rem_type; 
        private Nullable<decimal> fa_frais02fr_rem03rem_valeur; 
        private Nullable<Int16> fa_frais02fr_rem03rem_type; 
        private string fa_frais03fr_denomination; 
        private Nullable<decimal> fa_frais03fr_rem01rem_valeur; 
        private Nullable<Int16> fa_frais03fr_rem01rem_type; 
        private Nullable<decimal> fa_frais03fr_rem02rem_valeur; 
        private Nullable<Int16> fa_frais03fr_rem02rem_type; 
        private Nullable<decimal> fa_frais03fr_rem03rem_valeur; 
        private Nullable<Int16> fa_frais03fr_rem03rem_type; 
        private Nullable<Int16> fa_contremarque; 
        private Nullable<Int16> fa_factpoids; 
        private Nullable<Int16> fa_factforfait; 
        private Nullable<Int16> fa_publie; 
        private string fa_racineref; 
        private string fa_racinecb; 
        /// <summary>
        /// The four classement fields use Nullable&lt;int&gt; rather than Int16, so they hold the
        /// full Int32 range. Here 0 and null are distinct values: Initialize writes 0, not null.
        /// </summary>
        private Nullable<int> cl_no1; 
        private Nullable<int> cl_no2; 
        private Nullable<int> cl_no3; 
        private Nullable<int> cl_no4; 
        private Nullable<Int16> fa_nature; 
        private Nullable<Int16> fa_nbcolis; 
        private Nullable<Int16> fa_soustraitance; 
        private Nullable<Int16> fa_fictif; 
        private Nullable<Int16> fa_criticite; 
        /// <summary>
        /// Of the four audit fields, Initialize resets the creator name and the creator id to null
        /// and both dates to SqlDateTime.MinValue. After a reset, the dates and the user fields
        /// therefore differ in whether they hold a value.
        /// </summary>
        private string cbcreateur; 
        private Nullable<DateTime> cbmodification; 
        private Nullable<DateTime> cbcreation; 
        private Nullable<Guid> cbcreationuser;


        /// <summary>Code de la famille [SQL:fa_codefamille]</summary>	
        public string FA_CodeFamille
        {
            // The getter returns the stored field as is, with no fallback. For a string this is
            // the same reference that was last assigned, or null if nothing was.
            get { return this.fa_codefamille; }
            set 
            { 
                // Strings are compared with the string != operator, which is ordinal and
                // case-sensitive. Changing "ab" to "AB", or adding a trailing space, counts as a
                // change and notifies. Reassigning an equal string does nothing unless
                // IsInitializing is true. Null and "" are different, so assigning "" over null
                // notifies.
                if (this.fa_codefamille != value || this.IsInitializing)
                { 
                    this.fa_codefamille = value; 
                    // The field is written before OnPropertyChanged is called, so anything that
                    // reacts to the call reads the new value. The name is a plain string literal
                    // that the compiler does not check, so renaming the property means changing
                    // this literal too.
                    OnPropertyChanged("FA_CodeFamille"); 
                } 
            }
        }


        /// <summary>Type de fichier [SQL:fa_type]</summary>	
        public Nullable<Int16> FA_Type
        {
            get { return this.fa_type; }
            set 
            { 
                // For Nullable<Int16>, != is lifted: null against null is equal, null against 0
                // differs, and 3 against 3 is equal. On a new instance holding null, assigning 0
                // writes and notifies, but a second assignment of 0 does neither.
                if (this.fa_type != value || this.IsInitializing)
                { 
                    this.fa_type = value; 
                    OnPropertyChanged("FA_Type"); 
                } 
            }
        }


        /// <summary>Intitulé de la famille [SQL:fa_intitule]</summary>	
        public string FA_Intitule
        {
            get { return this.fa_intitule; }
            set 
            { 
                // IsInitializing is the only way past the equality test. When it is true,
                // assigning the value already stored still rewrites the field and calls
                // OnPropertyChanged with this name.
                if (this.fa_intitule != value || this.IsInitializing)
                { 
                    this.fa_intitule = value; 
                    OnPropertyChanged("FA_Intitule"); 
                } 
            }
        }


        /// <summary>Unité de vente [SQL:fa_uniteven]</summary>	
        public Nullable<Int16> FA_UniteVen
        {
            get { return this.fa_uniteven; }
            set 
            { 
                if (this.fa_uniteven != value || this.IsInitializing)
                { 
                    this.fa_uniteven = value; 
                    OnPropertyChanged("FA_UniteVen"); 
                } 
            }
        }


        /// <summary>Coefficient unité [SQL:fa_coef]</summary>	
        public Nullable<decimal> FA_Coef
        {
            get { return this.fa_coef; }
            set 
            { 
                // Nullable<decimal> comparison uses decimal value equality. With 2.50 stored,
                // assigning 2.5 leaves the field at 2.50 and calls nothing. Going from null to 0
                // is a change, because a lifted comparison with null is unequal.
                if (this.fa_coef != value || this.IsInitializing)
                { 
                    this.fa_coef = value; 
                    OnPropertyChanged("FA_Coef"); 
                } 
            }
        }


        /// <summary>Suivi de stock [SQL:fa_suivistock]</summary>	
        public Nullable<Int16> FA_SuiviStock
        {
            get { return this.fa_suivistock; }
            set 
            { 
                // The setter accepts any Int16, including negative values. Nothing here limits the
                // field to a flag range, so whatever the caller passes is stored.
                if (this.fa_suivistock != value || this.IsInitializing)
                { 
                    this.fa_suivistock = value; 
                    OnPropertyChanged("FA_SuiviStock"); 
                } 
            }
        }


        /// <summary>Gestion de garantie [SQL:fa_garantie]</summary>	
        public Nullable<Int16> FA_Garantie
        {
            get { return this.fa_garantie; }
            set 
            { 
                if (this.fa_garantie != value || this.IsInitializing)
                { 
                    this.fa_garantie = value; 
                    OnPropertyChanged("FA_Garantie"); 
                } 
            }
        }


        /// <summary>Articles centraux [SQL:fa_central]</summary>	
        public string FA_Central
        {
            get { return this.fa_central; }
            set 
            { 
                // This string is stored exactly as given, with no trimming or case folding. That
                // means "A" and "A " are both kept, and moving between them triggers a
                // notification.
                if (this.fa_central != value || this.IsInitializing)
                { 
                    this.fa_central = value; 
                    OnPropertyChanged("FA_Central"); 
                } 
            }
        }


        /// <summary>Statistique 01 [SQL:fa_stat01]</summary>	
        public string FA_Stat01
        {
            get { return this.fa_stat01; }
            set 
            { 
                if (this.fa_stat01 != value || this.IsInitializing)
                { 
                    this.fa_stat01 = value; 
                    OnPropertyChanged("FA_Stat01"); 
                } 
            }
        }


        /// <summary>Statistique 02 [SQL:fa_stat02]</summary>	
        public string FA_Stat02
        {
            get { return this.fa_stat02; }
            set 
            { 
                if (this.fa_stat02 != value || this.IsInitializing)
                { 
                    this.fa_stat02 = value; 
                    OnPropertyChanged("FA_Stat02"); 
                } 
            }
        }


        /// <summary>Statistique 03 [SQL:fa_stat03]</summary>	
        public string FA_Stat03
        {
            get { return this.fa_stat03; }
            set 
            { 
                if (this.fa_stat03 != value || this.IsInitializing)
                { 
                    this.fa_stat03 = value; 
                    OnPropertyChanged("FA_Stat03"); 
                } 
            }
        }


        /// <summary>Statistique 04 [SQL:fa_stat04]</summary>	
        public string FA_Stat04
        {
            get { return this.fa_stat04; }
            set 
            { 
                if (this.fa_stat04 != value || this.IsInitializing)
                { 
                    this.fa_stat04 = value; 
                    OnPropertyChanged("FA_Stat04"); 
                } 
            }
        }


        /// <summary>Statistique 05 [SQL:fa_stat05]</summary>	
        public string FA_Stat05
        {
            get { return this.fa_stat05; }
            set 
            { 
                if (this.fa_stat05 != value || this.IsInitializing)
                { 
                    this.fa_stat05 = value; 
                    OnPropertyChanged("FA_Stat05"); 
                } 
            }
        }


        /// <summary>Code fiscal ou TVA liée à la famille [SQL:fa_codefiscal]</summary>	
        public string FA_CodeFiscal
        {
            get { return this.fa_codefiscal; }
            set 
            { 
                // The fiscal code is not checked against any list in this type. Any string, null
                // included, is accepted, and the change test alone decides whether a notification
                // follows.
                if (this.fa_codefiscal != value || this.IsInitializing)
                { 
                    this.fa_codefiscal = value; 
                    OnPropertyChanged("FA_CodeFiscal"); 
                } 
            }
        }


        /// <summary>Code pays [SQL:fa_pays]</summary>	
        public string FA_Pays
        {
            get { return this.fa_pays; }
            set 
            { 
                // The country code is compared ordinally like every string here, so "fr" replacing
                // "FR" counts as a change, writes the field and notifies.
                if (this.fa_pays != value || this.IsInitializing)
                { 
                    this.fa_pays = value; 
                    OnPropertyChanged("FA_Pays"); 
                } 
            }
        }


        /// <summary>Unité de poids [SQL:fa_unitepoids]</summary>	
        public Nullable<Int16> FA_UnitePoids
        {
            get { return this.fa_unitepoids; }
            set 
            { 
                // No range check is applied to the weight unit. The Int16 type alone bounds it to
                // -32768..32767, and any value in that range is stored and notified when it
                // differs.
                if (this.fa_unitepoids != value || this.IsInitializing)
                { 
                    this.fa_unitepoids = value; 
                    OnPropertyChanged("FA_UnitePoids"); 
                } 
            }
        }


        /// <summary>Escompte interdit [SQL:fa_escompte]</summary>	
        public Nullable<Int16> FA_Escompte
        {
            get { return this.fa_escompte; }
            set 
            { 
                if (this.fa_escompte != value || this.IsInitializing)
                { 
                    this.fa_escompte = value; 
                    OnPropertyChanged("FA_Escompte"); 
                } 
            }
        }


        /// <summary>Gestion des garanties (oui/non)- Délai de garantie [SQL:fa_delai]</summary>	
        public Nullable<Int16> FA_Delai
        {
            get { return this.fa_delai; }
            set 
            { 
                // The delay is stored as a raw Int16 with no relation to FA_Garantie enforced
                // here. Setting one never changes the other.
                if (this.fa_delai != value || this.IsInitializing)
                { 
                    this.fa_delai = value; 
                    OnPropertyChanged("FA_Delai"); 
                } 
            }
        }


        /// <summary>Hors statistiques [SQL:fa_horsstat]</summary>	
        public Nullable<Int16> FA_HorsStat
        {
            get { return this.fa_horsstat; }
            set 
            { 
                if (this.fa_horsstat != value || this.IsInitializing)
                { 
                    this.fa_horsstat = value; 
                    OnPropertyChanged("FA_HorsStat"); 
                } 
            }
        }


        /// <summary>Facturé au débit [SQL:fa_vtedebit]</summary>	
        public Nullable<Int16> FA_VteDebit
        {
            get { return this.fa_vtedebit; }
            set 
            { 
                // Each flag-like Int16 property, this one included, stores any Int16. A value of 2
                // is kept and notified like 1 would be, so any check that only 0 or 1 is valid has
                // to happen before assignment.
                if (this.fa_vtedebit != value || this.IsInitializing)
                { 
                    this.fa_vtedebit = value; 
                    OnPropertyChanged("FA_VteDebit"); 
                } 
            }
        }


        /// <summary>Famille exemptée de coefficient [SQL:fa_notimp]</summary>	
        public Nullable<Int16> FA_NotImp
        {
            get { return this.fa_notimp; }
            set 
            { 
                if (this.fa_notimp != value || this.IsInitializing)
                { 
                    this.fa_notimp = value; 
                    OnPropertyChanged("FA_NotImp"); 
                } 
            }
        }


        /// <summary>Famille de frais 1 [SQL:fa_frais01fr_denomination]</summary>	
        public string FA_Frais01FR_Denomination
        {
            get { return this.fa_frais01fr_denomination; }
            set 
            { 
                // Setting the first fee denomination does not clear or update the six value/type
                // fields of the same group. Replacing a denomination keeps the old amounts unless
                // they are assigned too.
                if (this.fa_frais01fr_denomination != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_denomination = value; 
                    OnPropertyChanged("FA_Frais01FR_Denomination"); 
                } 
            }
        }


        /// <summary>Remise valeur 1 [SQL:fa_frais01fr_rem01rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais01FR_Rem01REM_Valeur
        {
            get { return this.fa_frais01fr_rem01rem_valeur; }
            set 
            { 
                // A value is stored without looking at its paired type. For example, with type 0
                // and value 5 assigned in either order, both are kept as given and each setter
                // notifies only its own name.
                if (this.fa_frais01fr_rem01rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem01rem_valeur = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 1 [SQL:fa_frais01fr_rem01rem_type]</summary>	
        public Nullable<Int16> FA_Frais01FR_Rem01REM_Type
        {
            get { return this.fa_frais01fr_rem01rem_type; }
            set 
            { 
                // The type half of a pair accepts any Int16. Changing it from 0 to 1 does not
                // rescale or clear the matching value field.
                if (this.fa_frais01fr_rem01rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem01rem_type = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem01REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 2 [SQL:fa_frais01fr_rem02rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais01FR_Rem02REM_Valeur
        {
            get { return this.fa_frais01fr_rem02rem_valeur; }
            set 
            { 
                // The second pair of group 1 is independent of the first pair. Assigning 10 here
                // leaves Rem01 untouched, and only "FA_Frais01FR_Rem02REM_Valeur" is reported.
                if (this.fa_frais01fr_rem02rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem02rem_valeur = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 2 [SQL:fa_frais01fr_rem02rem_type]</summary>	
        public Nullable<Int16> FA_Frais01FR_Rem02REM_Type
        {
            get { return this.fa_frais01fr_rem02rem_type; }
            set 
            { 
                if (this.fa_frais01fr_rem02rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem02rem_type = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem02REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 3 [SQL:fa_frais01fr_rem03rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais01FR_Rem03REM_Valeur
        {
            get { return this.fa_frais01fr_rem03rem_valeur; }
            set 
            { 
                if (this.fa_frais01fr_rem03rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem03rem_valeur = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 3 [SQL:fa_frais01fr_rem03rem_type]</summary>	
        public Nullable<Int16> FA_Frais01FR_Rem03REM_Type
        {
            get { return this.fa_frais01fr_rem03rem_type; }
            set 
            { 
                if (this.fa_frais01fr_rem03rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais01fr_rem03rem_type = value; 
                    OnPropertyChanged("FA_Frais01FR_Rem03REM_Type"); 
                } 
            }
        }


        /// <summary>Famille de frais 2 [SQL:fa_frais02fr_denomination]</summary>	
        public string FA_Frais02FR_Denomination
        {
            get { return this.fa_frais02fr_denomination; }
            set 
            { 
                // Group 2 uses its own fields, separate from group 1. A change here reports only
                // group-2 names, so listeners keyed to group-1 names see nothing.
                if (this.fa_frais02fr_denomination != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_denomination = value; 
                    OnPropertyChanged("FA_Frais02FR_Denomination"); 
                } 
            }
        }


        /// <summary>Remise valeur 1 [SQL:fa_frais02fr_rem01rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais02FR_Rem01REM_Valeur
        {
            get { return this.fa_frais02fr_rem01rem_valeur; }
            set 
            { 
                // Decimal value equality applies here as in every fee value. With 0 stored,
                // assigning 0.00 is treated as unchanged, so the field keeps 0 and no call is
                // made.
                if (this.fa_frais02fr_rem01rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem01rem_valeur = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 1 [SQL:fa_frais02fr_rem01rem_type]</summary>	
        public Nullable<Int16> FA_Frais02FR_Rem01REM_Type
        {
            get { return this.fa_frais02fr_rem01rem_type; }
            set 
            { 
                if (this.fa_frais02fr_rem01rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem01rem_type = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem01REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 2 [SQL:fa_frais02fr_rem02rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais02FR_Rem02REM_Valeur
        {
            get { return this.fa_frais02fr_rem02rem_valeur; }
            set 
            { 
                if (this.fa_frais02fr_rem02rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem02rem_valeur = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 2 [SQL:fa_frais02fr_rem02rem_type]</summary>	
        public Nullable<Int16> FA_Frais02FR_Rem02REM_Type
        {
            get { return this.fa_frais02fr_rem02rem_type; }
            set 
            { 
                if (this.fa_frais02fr_rem02rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem02rem_type = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem02REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 3 [SQL:fa_frais02fr_rem03rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais02FR_Rem03REM_Valeur
        {
            get { return this.fa_frais02fr_rem03rem_valeur; }
            set 
            { 
                if (this.fa_frais02fr_rem03rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem03rem_valeur = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 3 [SQL:fa_frais02fr_rem03rem_type]</summary>	
        public Nullable<Int16> FA_Frais02FR_Rem03REM_Type
        {
            get { return this.fa_frais02fr_rem03rem_type; }
            set 
            { 
                if (this.fa_frais02fr_rem03rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais02fr_rem03rem_type = value; 
                    OnPropertyChanged("FA_Frais02FR_Rem03REM_Type"); 
                } 
            }
        }


        /// <summary>Famille de frais 3 [SQL:fa_frais03fr_denomination]</summary>	
        public string FA_Frais03FR_Denomination
        {
            get { return this.fa_frais03fr_denomination; }
            set 
            { 
                // The third group's denomination follows the same rule as the first two. It is an
                // ordinal string comparison, and setting it does not touch the group's value/type
                // pairs.
                if (this.fa_frais03fr_denomination != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_denomination = value; 
                    OnPropertyChanged("FA_Frais03FR_Denomination"); 
                } 
            }
        }


        /// <summary>Remise valeur 1 [SQL:fa_frais03fr_rem01rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais03FR_Rem01REM_Valeur
        {
            get { return this.fa_frais03fr_rem01rem_valeur; }
            set 
            { 
                if (this.fa_frais03fr_rem01rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem01rem_valeur = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 1 [SQL:fa_frais03fr_rem01rem_type]</summary>	
        public Nullable<Int16> FA_Frais03FR_Rem01REM_Type
        {
            get { return this.fa_frais03fr_rem01rem_type; }
            set 
            { 
                if (this.fa_frais03fr_rem01rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem01rem_type = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem01REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 2 [SQL:fa_frais03fr_rem02rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais03FR_Rem02REM_Valeur
        {
            get { return this.fa_frais03fr_rem02rem_valeur; }
            set 
            { 
                if (this.fa_frais03fr_rem02rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem02rem_valeur = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 2 [SQL:fa_frais03fr_rem02rem_type]</summary>	
        public Nullable<Int16> FA_Frais03FR_Rem02REM_Type
        {
            get { return this.fa_frais03fr_rem02rem_type; }
            set 
            { 
                if (this.fa_frais03fr_rem02rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem02rem_type = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem02REM_Type"); 
                } 
            }
        }


        /// <summary>Remise valeur 3 [SQL:fa_frais03fr_rem03rem_valeur]</summary>	
        public Nullable<decimal> FA_Frais03FR_Rem03REM_Valeur
        {
            get { return this.fa_frais03fr_rem03rem_valeur; }
            set 
            { 
                // Going from a value to null counts as a change: 4.5 != null is true, so the field
                // becomes null and the name is reported.
                if (this.fa_frais03fr_rem03rem_valeur != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem03rem_valeur = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Valeur"); 
                } 
            }
        }


        /// <summary>Remise type 3 [SQL:fa_frais03fr_rem03rem_type]</summary>	
        public Nullable<Int16> FA_Frais03FR_Rem03REM_Type
        {
            get { return this.fa_frais03fr_rem03rem_type; }
            set 
            { 
                if (this.fa_frais03fr_rem03rem_type != value || this.IsInitializing)
                { 
                    this.fa_frais03fr_rem03rem_type = value; 
                    OnPropertyChanged("FA_Frais03FR_Rem03REM_Type"); 
                } 
            }
        }


        /// <summary>Permet de savoir si la famille gére les contremarques [SQL:fa_contremarque]</summary>	
        public Nullable<Int16> FA_Contremarque
        {
            get { return this.fa_contremarque; }
            set 
            { 
                // Like the other flag-like properties, this stores any Int16 without restricting
                // it to 0 or 1.
                if (this.fa_contremarque != value || this.IsInitializing)
                { 
                    this.fa_contremarque = value; 
                    OnPropertyChanged("FA_Contremarque"); 
                } 
            }
        }


        /// <summary>Facturé au poids [SQL:fa_factpoids]</summary>	
        public Nullable<Int16> FA_FactPoids
        {
            get { return this.fa_factpoids; }
            set 
            { 
                if (this.fa_factpoids != value || this.IsInitializing)
                { 
                    this.fa_factpoids = value; 
                    OnPropertyChanged("FA_FactPoids"); 
                } 
            }
        }


        /// <summary>Facturation au forfait [SQL:fa_factforfait]</summary>	
        public Nullable<Int16> FA_FactForfait
        {
            get { return this.fa_factforfait; }
            set 
            { 
                // The forfait flag and FA_FactPoids are separate fields. Both may hold non-zero
                // values at once, because nothing here makes them exclusive.
                if (this.fa_factforfait != value || this.IsInitializing)
                { 
                    this.fa_factforfait = value; 
                    OnPropertyChanged("FA_FactForfait"); 
                } 
            }
        }


        /// <summary>Famille publiée sur le magasin [SQL:fa_publie]</summary>	
        public Nullable<Int16> FA_Publie
        {
            get { return this.fa_publie; }
            set 
            { 
                if (this.fa_publie != value || this.IsInitializing)
                { 
                    this.fa_publie = value; 
                    OnPropertyChanged("FA_Publie"); 
                } 
            }
        }


        /// <summary>Racine de la référence dans la gestion des familles [SQL:fa_racineref]</summary>	
        public string FA_RacineRef
        {
            get { return this.fa_racineref; }
            set 
            { 
                // The reference root and the barcode root are independent strings. Setting one
                // never fills, checks or clears the other.
                if (this.fa_racineref != value || this.IsInitializing)
                { 
                    this.fa_racineref = value; 
                    OnPropertyChanged("FA_RacineRef"); 
                } 
            }
        }


        /// <summary>Racine du cb associé à la référence dans la gestion des familles [SQL:fa_racinecb]</summary>	
        public string FA_RacineCB
        {
            get { return this.fa_racinecb; }
            set 
            { 
                if (this.fa_racinecb != value || this.IsInitializing)
                { 
                    this.fa_racinecb = value; 
                    OnPropertyChanged("FA_RacineCB"); 
                } 
            }
        }


        /// <summary>N° de classement 1 [SQL:cl_no1]</summary>	
        public Nullable<int> CL_No1
        {
            get { return this.cl_no1; }
            set 
            { 
                // Here 0 and null are different states. Assigning null over 0 is a change and
                // notifies, which matters for code that treats 0 as "no classement".
                if (this.cl_no1 != value || this.IsInitializing)
                { 
                    this.cl_no1 = value; 
                    OnPropertyChanged("CL_No1"); 
                } 
            }
        }


        /// <summary>N° de classement 2 [SQL:cl_no2]</summary>	
        public Nullable<int> CL_No2
        {
            get { return this.cl_no2; }
            set 
            { 
                if (this.cl_no2 != value || this.IsInitializing)
                { 
                    this.cl_no2 = value; 
                    OnPropertyChanged("CL_No2"); 
                } 
            }
        }


        /// <summary>N° de classement 3 [SQL:cl_no3]</summary>	
        public Nullable<int> CL_No3
        {
            get { return this.cl_no3; }
            set 
            { 
                if (this.cl_no3 != value || this.IsInitializing)
                { 
                    this.cl_no3 = value; 
                    OnPropertyChanged("CL_No3"); 
                } 
            }
        }


        /// <summary>N° de classement 4 [SQL:cl_no4]</summary>	
        public Nullable<int> CL_No4
        {
            get { return this.cl_no4; }
            set 
            { 
                if (this.cl_no4 != value || this.IsInitializing)
                { 
                    this.cl_no4 = value; 
                    OnPropertyChanged("CL_No4"); 
                } 
            }
        }


        /// <summary>Nature d'article. Valeurs: 0: Aucun / 1: Fabriqué / 2: Acheté [SQL:fa_nature]</summary>	
        public Nullable<Int16> FA_Nature
        {
            get { return this.fa_nature; }
            set 
            { 
                // Although the property's comment lists three values, the setter accepts any
                // Int16. For example, 5 is stored and reported like any other change.
                if (this.fa_nature != value || this.IsInitializing)
                { 
                    this.fa_nature = value; 
                    OnPropertyChanged("FA_Nature"); 
                } 
            }
        }


        /// <summary>Nombre de colis [SQL:fa_nbcolis]</summary>	
        public Nullable<Int16> FA_NbColis
        {
            get { return this.fa_nbcolis; }
            set 
            { 
                // The number of parcels is not checked for sign or bound beyond Int16. A negative
                // count is stored as given.
                if (this.fa_nbcolis != value || this.IsInitializing)
                { 
                    this.fa_nbcolis = value; 
                    OnPropertyChanged("FA_NbColis"); 
                } 
            }
        }


        /// <summary>Sous-traitance [SQL:fa_soustraitance]</summary>	
        public Nullable<Int16> FA_SousTraitance
        {
            get { return this.fa_soustraitance; }
            set 
            { 
                if (this.fa_soustraitance != value || this.IsInitializing)
                { 
                    this.fa_soustraitance = value; 
                    OnPropertyChanged("FA_SousTraitance"); 
                } 
            }
        }


        /// <summary>Article fictif [SQL:fa_fictif]</summary>	
        public Nullable<Int16> FA_Fictif
        {
            get { return this.fa_fictif; }
            set 
            { 
                if (this.fa_fictif != value || this.IsInitializing)
                { 
                    this.fa_fictif = value; 
                    OnPropertyChanged("FA_Fictif"); 
                } 
            }
        }


        /// <summary>Criticité [SQL:fa_criticite]</summary>	
        public Nullable<Int16> FA_Criticite
        {
            get { return this.fa_criticite; }
            set 
            { 
                if (this.fa_criticite != value || this.IsInitializing)
                { 
                    this.fa_criticite = value; 
                    OnPropertyChanged("FA_Criticite"); 
                } 
            }
        }


        /// <summary>Nom de l'utilisateur ayant créé l'enregistrement [SQL:cbcreateur]</summary>	
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set 
            { 
                // The audit properties have no special handling: they can be overwritten like any
                // other property, and each write follows the same change test.
                if (this.cbcreateur != value || this.IsInitializing)
                { 
                    this.cbcreateur = value; 
                    OnPropertyChanged("cbCreateur"); 
                } 
            }
        }


        /// <summary>Date de dernière modification [SQL:cbmodification]</summary>	
        public Nullable<DateTime> cbModification
        {
            get { return this.cbmodification; }
            set 
            { 
                // Lifted != on DateTime compares ticks only and ignores Kind. A local and a UTC
                // value with equal ticks count as equal, so the stored value and its Kind stay as
                // they were.
                if (this.cbmodification != value || this.IsInitializing)
                { 
                    this.cbmodification = value; 
                    OnPropertyChanged("cbModification"); 
                } 
            }
        }


        /// <summary>Date de création de l'enregistrement [SQL:cbcreation]</summary>	
        public Nullable<DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set 
            { 
                if (this.cbcreation != value || this.IsInitializing)
                { 
                    this.cbcreation = value; 
                    OnPropertyChanged("cbCreation"); 
                } 
            }
        }


        /// <summary>Id de l'utilisateur ayant créé l'enregistrement [SQL:cbcreationuser]</summary>	
        public Nullable<Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set 
            { 
                // Guid values compare by value. Guid.Empty is not null, so assigning Guid.Empty
                // over null is a change that writes and notifies.
                if (this.cbcreationuser != value || this.IsInitializing)
                { 
                    this.cbcreationuser = value; 
                    OnPropertyChanged("cbCreationUser"); 
                } 
            }
        }

 

        /// <summary>Initialise une instance de la classe F_FAMILLE
        ///</summary>
        /// <remarks>Les propriétés sont initialisées à leur valeur par défaut (pour la pluspart le vide)</remarks>
        public override void Initialize()
        {
            // Every reset goes through the public setters, so each line follows the
            // change-and-notify rule. The code is set to string.Empty while the other strings get
            // null, so after a reset only this string is non-null, and "" over a null code
            // notifies.
            this.FA_CodeFamille = string.Empty; 
            // On a new instance FA_Type is null, so assigning 0 here is a change: the field
            // becomes 0 and OnPropertyChanged("FA_Type") is called even when IsInitializing is
            // false.
            this.FA_Type = ((Int16)0); 
            // Resetting a string that is already null is no change. On a new instance this line
            // calls nothing unless IsInitializing is true.
            this.FA_Intitule = null; 
            this.FA_UniteVen = ((Int16)0); 
            // Because decimal equality ignores scale, a stored 0.00 compares equal to 0. In that
            // case this line leaves the field at 0.00 and makes no call unless IsInitializing is
            // true.
            this.FA_Coef = (decimal)0; 
            this.FA_SuiviStock = ((Int16)0); 
            this.FA_Garantie = ((Int16)0); 
            this.FA_Central = null; 
            this.FA_Stat01 = null; 
            this.FA_Stat02 = null; 
            this.FA_Stat03 = null; 
            this.FA_Stat04 = null; 
            this.FA_Stat05 = null; 
            this.FA_CodeFiscal = null; 
            this.FA_Pays = null; 
            this.FA_UnitePoids = ((Int16)0); 
            this.FA_Escompte = ((Int16)0); 
            this.FA_Delai = ((Int16)0); 
            this.FA_HorsStat = ((Int16)0); 
            this.FA_VteDebit = ((Int16)0); 
            this.FA_NotImp = ((Int16)0); 
            this.FA_Frais01FR_Denomination = null; 
            // The fee pairs reset to a zero value and a zero type, while their denominations reset
            // to null. After Initialize, each group has numbers but no name.
            this.FA_Frais01FR_Rem01REM_Valeur = (decimal)0; 
            this.FA_Frais01FR_Rem01REM_Type = ((Int16)0); 
            this.FA_Frais01FR_Rem02REM_Valeur = (decimal)0; 
            this.FA_Frais01FR_Rem02REM_Type = ((Int16)0); 
            this.FA_Frais01FR_Rem03REM_Valeur = (decimal)0; 
            this.FA_Frais01FR_Rem03REM_Type = ((Int16)0); 
            this.FA_Frais02FR_Denomination = null; 
            this.FA_Frais02FR_Rem01REM_Valeur = (decimal)0; 
            this.FA_Frais02FR_Rem01REM_Type = ((Int16)0); 
            this.FA_Frais02FR_Rem02REM_Valeur = (decimal)0; 
            this.FA_Frais02FR_Rem02REM_Type = ((Int16)0); 
            this.FA_Frais02FR_Rem03REM_Valeur = (decimal)0; 
            this.FA_Frais02FR_Rem03REM_Type = ((Int16)0); 
            this.FA_Frais03FR_Denomination = null; 
            this.FA_Frais03FR_Rem01REM_Valeur = (decimal)0; 
            this.FA_Frais03FR_Rem01REM_Type = ((Int16)0); 
            this.FA_Frais03FR_Rem02REM_Valeur = (decimal)0; 
            this.FA_Frais03FR_Rem02REM_Type = ((Int16)0); 
            this.FA_Frais03FR_Rem03REM_Valeur = (decimal)0; 
            this.FA_Frais03FR_Rem03REM_Type = ((Int16)0); 
            this.FA_Contremarque = ((Int16)0); 
            this.FA_FactPoids = ((Int16)0); 
            this.FA_FactForfait = ((Int16)0); 
            this.FA_Publie = ((Int16)0); 
            // The reference and barcode roots reset to null rather than to an empty string, unlike
            // the family code.
            this.FA_RacineRef = null; 
            this.FA_RacineCB = null; 
            // The int literal 0 converts implicitly to Nullable<int>, so all four classement
            // numbers end up holding a value of 0, not null.
            this.CL_No1 = 0; 
            this.CL_No2 = 0; 
            this.CL_No3 = 0; 
            this.CL_No4 = 0; 
            this.FA_Nature = ((Int16)0); 
            this.FA_NbColis = ((Int16)0); 
            this.FA_SousTraitance = ((Int16)0); 
            this.FA_Fictif = ((Int16)0); 
            // The statements run in declaration order, and only properties named here are reset. A
            // property added without a line here keeps its previous value across Initialize.
            this.FA_Criticite = ((Int16)0); 
            this.cbCreateur = null; 
            // Both dates are reset to SqlDateTime.MinValue instead of null. This is the only place
            // that value appears in the type.
            this.cbModification = SqlDateTime.MinValue; 
            this.cbCreation = SqlDateTime.MinValue; 
            // The creator id resets to null, not Guid.Empty. After a reset it therefore has no
            // value, whereas the two dates above do.
            this.cbCreationUser = null; 
        }
    }
}
