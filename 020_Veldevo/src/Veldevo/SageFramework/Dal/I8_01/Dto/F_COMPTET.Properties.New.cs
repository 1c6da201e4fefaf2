using System;
using System.Diagnostics;
using System.Dynamic;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Record for one third-party account. Every field is a nullable value or a string, so null
    /// means "not set". The setters raise a property-changed notice through the base class only
    /// when the value really changes.
    /// </summary>
    internal class F_COMPTET : SageObjectV1
    {
        #region Properties

        private string ct_num;
        private string ct_intitule;
        private short? ct_type;
        // Classe comptable par défaut du compte 
        private string cg_numprinc;
        private string ct_qualite;
        // Champ libre 1
        private string ct_classement;
        // Nom d'un contact par défaut
        private string ct_contact;
        private string ct_adresse;
        // Complément d'adresse d'un tiers
        private string ct_complement;
        private string ct_codepostal;
        private string ct_ville;
        private string ct_coderegion;
        private string ct_pays;
        private string ct_raccourci;
        // Numéro de barème de remises propre au tiers 
        private short? bt_num;
        // Numéro de la devise courante sur le compte 
        private short? n_devise;
        // Code ape 
        private string ct_ape;
        // Code identifiant 
        private string ct_identifiant;
        // Numéro de Siret 
        private string ct_siret;
        private string ct_statistique01;
        private string ct_statistique02;
        private string ct_statistique03;
        private string ct_statistique04;
        private string ct_statistique05;
        private string ct_statistique06;
        private string ct_statistique07;
        private string ct_statistique08;
        private string ct_statistique09;
        private string ct_statistique10;
        // Champ libre 
        private string ct_commentaire;
        // Montant maxi d'encours autorisé pour le compte 
        private decimal? ct_encours;
        // Montant de l'assuré avec lequel le tiers assure pour les impayés 
        private decimal? ct_assurance;
        // Numéro de compte du payeur 
        // Ce champ est à blanc ou correspond à un compte payeur
        private string ct_numpayeur;
        // Numéro du profil de risque (0 à 4) 
        private short? n_risque;
        // ORder par défaut du compte 
        private int? co_no;
        // Catégorie de tarif par défaut 
        private short? n_cattarif;
        // % de TVA paiement 
        private decimal? ct_taux01;
        // % de TVA paiement 
        private decimal? ct_taux02;
        // % de TVA paiement 
        private decimal? ct_taux03;
        // % de TVA paiement 
        private decimal? ct_taux04;
        // Code catégorie comptable
        private short? n_catcompta;
        // Période de comptabilisation périodique 
        private short? n_period;
        // Code facturation 
        private short? ct_facture;
        // Code facturation 
        private short? ct_blfact;
        // Langue de saisie 
        private short? ct_langue;
        // Code mode d'expédition 
        private short? n_expedition;
        // Code mode de livraison 
        private short? n_condition;
        // Date de création du compte 
        private DateTime? ct_datecreate;
        // Saut de page 
        private short? ct_saut;
        // Lettrage auto possible ou non dans la compta
        private short? ct_lettrage;
        // Gestion de la fonction validation des échéances 
        private short? ct_validech;
        // Compte en sommeil ''limité aux seules factures, 
        // comptabilisation, transfert 
        // comptabilisation, transfert et devis  
        // comptabilisation, transfert,devis et commande
        private short? ct_sommeil;
        // numéro du détail 
        private int? de_no;
        // Controle de l'encours 
        private short? ct_controlenc;
        // Gestion des relances 
        private short? ct_notrappel;
        // Possibilité d'utiiser les axes des sous plans 
        // comptabilisation auto ( la comptabilisation analytique 
        // se réalise sur les axes standards et surcouche) 
        // ou uniquement sur les axes surcouche).
        private short? n_analytique;
        // Code analytique 
        private string ca_num;
        // Numéro de telephone 
        private string ct_telephone;
        // Numéro de fax 
        private string ct_telecopie;
        // Adresse email 
        private string ct_email;
        // Adresse du site web 
        private string ct_site;
        // Code risque chez le chef de file 
        // saisie d'une  lettre 
        private string ct_coface;
        // Surveillance SAFI si on '1' 
        private short? ct_surveillance;
        // valeurs renvoyées par safi 
        // date de creation entreprise
        private DateTime? ct_svdatecreate;
        // forme juridique
        private string ct_svformejuri;
        // effectif
        private string ct_sveffectif;
        // derniere valeur de CA
        private decimal? ct_svca;
        // dernier resultat
        private decimal? ct_svresultat;
        // nombre d'incident de paiement
        private short? ct_svincident;
        // date de création incident de paiement
        private DateTime? ct_svdateincid;
        // privilege 
        private short? ct_svprivil;
        // situation legale 
        private string ct_svregul;
        // cotation
        private string ct_svcotation;
        // mise a jour des données
        private DateTime? ct_svdatemaj;
        // informations sur cette mise a jour
        private string ct_svobjetmaj;
        // date du dernier bilan deposé
        private DateTime? ct_svdatebilan;
        // nb mois depuis le dernier bilan
        private short? ct_svnbmoisbilan;
        // Possibilité d'utilsier les axes des sous plans 
        // en norme ifrs 
        // comptabilisation auto ( la comptabilisation analytique 
        // se réalise sur les axes standards et surcouche) 
        // ou uniquement sur les axes surcouche).
        private short? n_analytiqueifrs;
        // Numéro de compte analytique dans le plan anayltique IFRS 
        private string ca_numifrs;
        private short? ct_prioritelivr;
        private short? ct_livrpartielle;
        // numéro du mode de règlement du compte
        private int? mr_no;
        // notre de penalités
        private short? ct_notpenal;
        // numéro e-business du compte client
        private int? eb_no;
        // numéro siren pour échange centrale
        private string ct_numcentrale;
        // date début de fermeture temporaire - saison
        private DateTime? ct_datefermedebut;
        // date fin de fermeture temporaire - saison
        private DateTime? ct_datefermefin;
        // (facturation électronique) Composer des factures au format Factur X
        private short? ct_factureelec;
        // (facturation électronique) Type de code TVA intracommunautaire
        private short? ct_typenif;
        // (facturation électronique) Représentant fiscal du client
        private string ct_representint;
        // (facturation électronique) TVA intracommunautaire du représentant fiscal
        private string ct_representnif;
        // (facturation électronique) Type de code des messages EDI 
        // 0 = code EAN 
        // 1 = code personnalisé 
        // 2 = code interne Sage 100c
        private short? ct_edicodetype;
        // (facturation électronique) Code des messages EDI
        private string ct_edicode;
        // (facturation électronique) Code interne Sage 100c des messages EDI
        private string ct_edicodesage;
        // lanceur - profil société 
        private short? ct_profilsoc;
        // gestion contrat/nomenclature 
        // 0 - aucune nomenclature définie 
        // 1 - devi client est réalisé via les nomenclatures 
        // 2 - devi client est réalisé via les actifs 
        private short? ct_statutcontrat;
        // Date de dernière mise à jour
        private DateTime? ct_datemaj;
        // Echange vers rapprochement
        private short? ct_echangerappro;
        // Echange vers Common
        private short? ct_echangecr;
        // IdGestion de l'import/export : raccourci de la base
        private int? pi_noechange;
        // Emettre le bon uniquement s'il est à payer 
        // 0 : ni facture n'est soldées, on exporte 
        // 1 : uniquement les factures soldées 
        // 2 : uniquement les factures non soldées
        private short? ct_bonapayer;
        // Détail du délat transport - nombre de jours
        private short? ct_delaitransport;
        // Détail du délai appro - nombre de jours
        private short? ct_delaiappro;
        // Langue ISO2 
        private string ct_langueiso2;
        // Lien Common- Annulation des CR 
        private short? ct_annulationcr;
        // Pas de dictionnaire dans la version CBMarshal
        // On jette tout ce qui se trouve en dessous  
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Getters / Setters

        /// <summary><c>Numéro de compte </c> </summary>
        // Numéro de compte 
        public string CT_Num
        {
            // Unlike most getters in this class, this one has no DebuggerStepThrough, so the
            // debugger steps into it.
            get { return ct_num; }
            set
            {
                // The setter writes and notifies when the value differs or while IsInitializing is
                // true. During initialization a notice fires even when the same value is assigned
                // again. Outside it, assigning an equal value does nothing. string != compares
                // contents, not references, so an equal string copy raises no notice.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    // The property name is passed as a literal string. If the property is renamed,
                    // this string must change too, or listeners keyed on the name will miss the
                    // change.
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary><c>Intitulé du compte </c> </summary>
        public string CT_Intitule
        {
            // This getter also lacks DebuggerStepThrough, so the debugger steps into it.
            get { return ct_intitule; }
            set
            {
                if (ct_intitule != value || IsInitializing)
                {
                    ct_intitule = value;
                    OnPropertyChanged("CT_Intitule");
                }
            }
        }

        /// <summary><c>type de compte </c> </summary>
        public short? CT_Type
        {
            // DebuggerStepThrough makes the debugger step over this getter. Breakpoints set inside
            // it are skipped while stepping.
            [DebuggerStepThrough()]
            get { return ct_type; }
            set
            {
                // For short?, != is the lifted operator. Null against a value counts as different,
                // and null against null counts as equal. Going from null to 0 therefore raises a
                // notice, and null to null does not.
                if (ct_type != value || IsInitializing)
                {
                    ct_type = value;
                    OnPropertyChanged("CT_Type");
                }
            }
        }

        /// <summary><c> Classe comptable par défaut du compte  </c> </summary>
        // Classe comptable par défaut du compte 
        public string CG_NumPrinc
        {
            [DebuggerStepThrough()]
            get { return cg_numprinc; }
            set
            {
                if (cg_numprinc != value || IsInitializing)
                {
                    cg_numprinc = value;
                    OnPropertyChanged("CG_NumPrinc");
                }
            }
        }

        /// <summary><c>Qualité du contact par défaut </c> </summary>
        public string CT_Qualite
        {
            [DebuggerStepThrough()]
            get { return ct_qualite; }
            set
            {
                if (ct_qualite != value || IsInitializing)
                {
                    ct_qualite = value;
                    OnPropertyChanged("CT_Qualite");
                }
            }
        }

        /// <summary><c> Champ libre 1  </c> </summary>
        // Champ libre 1 
        public string CT_Classement
        {
            [DebuggerStepThrough()]
            get { return ct_classement; }
            set
            {
                if (ct_classement != value || IsInitializing)
                {
                    ct_classement = value;
                    OnPropertyChanged("CT_Classement");
                }
            }
        }

        /// <summary><c> Nom d'un contact par défaut  </c> </summary>
        // Nom d'un contact par défaut 
        public string CT_Contact
        {
            [DebuggerStepThrough()]
            get { return ct_contact; }
            set
            {
                if (ct_contact != value || IsInitializing)
                {
                    ct_contact = value;
                    OnPropertyChanged("CT_Contact");
                }
            }
        }

        /// <summary><c>adresse </c> </summary>
        public string CT_Adresse
        {
            [DebuggerStepThrough()]
            get { return ct_adresse; }
            set
            {
                if (ct_adresse != value || IsInitializing)
                {
                    ct_adresse = value;
                    OnPropertyChanged("CT_Adresse");
                }
            }
        }

        /// <summary><c> Complément d'adresse d'un tiers  </c> </summary>
        // Complément d'adresse d'un tiers 
        public string CT_Complement
        {
            [DebuggerStepThrough()]
            get { return ct_complement; }
            set
            {
                if (ct_complement != value || IsInitializing)
                {
                    ct_complement = value;
                    OnPropertyChanged("CT_Complement");
                }
            }
        }

        /// <summary><c>Code postal </c> </summary>
        public string CT_CodePostal
        {
            [DebuggerStepThrough()]
            get { return ct_codepostal; }
            set
            {
                if (ct_codepostal != value || IsInitializing)
                {
                    ct_codepostal = value;
                    OnPropertyChanged("CT_CodePostal");
                }
            }
        }

        /// <summary><c>Ville </c> </summary>
        public string CT_Ville
        {
            [DebuggerStepThrough()]
            get { return ct_ville; }
            set
            {
                if (ct_ville != value || IsInitializing)
                {
                    ct_ville = value;
                    OnPropertyChanged("CT_Ville");
                }
            }
        }

        /// <summary><c>Code région </c> </summary>
        public string CT_CodeRegion
        {
            [DebuggerStepThrough()]
            get { return ct_coderegion; }
            set
            {
                if (ct_coderegion != value || IsInitializing)
                {
                    ct_coderegion = value;
                    OnPropertyChanged("CT_CodeRegion");
                }
            }
        }

        /// <summary><c>Pays </c> </summary>
        public string CT_Pays
        {
            [DebuggerStepThrough()]
            get { return ct_pays; }
            set
            {
                if (ct_pays != value || IsInitializing)
                {
                    ct_pays = value;
                    OnPropertyChanged("CT_Pays");
                }
            }
        }

        /// <summary><c> Raccourci du tiers </c> </summary>
        // Raccourci du tiers 
        public string CT_Raccourci
        {
            [DebuggerStepThrough()]
            get { return ct_raccourci; }
            set
            {
                if (ct_raccourci != value || IsInitializing)
                {
                    ct_raccourci = value;
                    OnPropertyChanged("CT_Raccourci");
                }
            }
        }

        /// <summary><c> Numéro de barème de remises propre au tiers  </c> </summary>
        // Numéro de barème de remises propre au tiers 
        public short? BT_Num
        {
            [DebuggerStepThrough()]
            get { return bt_num; }
            set
            {
                // A change from null to 0 counts as a change here and raises a notice, even though
                // both may read as "no scale".
                if (bt_num != value || IsInitializing)
                {
                    bt_num = value;
                    OnPropertyChanged("BT_Num");
                }
            }
        }

        /// <summary><c> Numéro de la devise courante sur le compte  </c> </summary>
        // Numéro de la devise courante sur le compte 
        public short? N_Devise
        {
            [DebuggerStepThrough()]
            get { return n_devise; }
            set
            {
                if (n_devise != value || IsInitializing)
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }

        /// <summary><c> Code ape  </c> </summary>
        // Code ape 
        public string CT_Ape
        {
            [DebuggerStepThrough()]
            get { return ct_ape; }
            set
            {
                if (ct_ape != value || IsInitializing)
                {
                    ct_ape = value;
                    OnPropertyChanged("CT_Ape");
                }
            }
        }

        /// <summary><c> Code identifiant  </c> </summary>
        // Code identifiant 
        public string CT_Identifiant
        {
            [DebuggerStepThrough()]
            get { return ct_identifiant; }
            set
            {
                if (ct_identifiant != value || IsInitializing)
                {
                    ct_identifiant = value;
                    OnPropertyChanged("CT_Identifiant");
                }
            }
        }

        /// <summary><c> Numéro de Siret  </c> </summary>
        // Numéro de Siret 
        public string CT_Siret
        {
            [DebuggerStepThrough()]
            get { return ct_siret; }
            set
            {
                if (ct_siret != value || IsInitializing)
                {
                    ct_siret = value;
                    OnPropertyChanged("CT_Siret");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique01
        {
            [DebuggerStepThrough()]
            get { return ct_statistique01; }
            set
            {
                if (ct_statistique01 != value || IsInitializing)
                {
                    ct_statistique01 = value;
                    OnPropertyChanged("CT_Statistique01");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique02
        {
            [DebuggerStepThrough()]
            get { return ct_statistique02; }
            set
            {
                if (ct_statistique02 != value || IsInitializing)
                {
                    ct_statistique02 = value;
                    OnPropertyChanged("CT_Statistique02");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique03
        {
            [DebuggerStepThrough()]
            get { return ct_statistique03; }
            set
            {
                if (ct_statistique03 != value || IsInitializing)
                {
                    ct_statistique03 = value;
                    OnPropertyChanged("CT_Statistique03");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique04
        {
            [DebuggerStepThrough()]
            get { return ct_statistique04; }
            set
            {
                if (ct_statistique04 != value || IsInitializing)
                {
                    ct_statistique04 = value;
                    OnPropertyChanged("CT_Statistique04");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique05
        {
            [DebuggerStepThrough()]
            get { return ct_statistique05; }
            set
            {
                if (ct_statistique05 != value || IsInitializing)
                {
                    ct_statistique05 = value;
                    OnPropertyChanged("CT_Statistique05");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique06
        {
            [DebuggerStepThrough()]
            get { return ct_statistique06; }
            set
            {
                if (ct_statistique06 != value || IsInitializing)
                {
                    ct_statistique06 = value;
                    OnPropertyChanged("CT_Statistique06");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique07
        {
            [DebuggerStepThrough()]
            get { return ct_statistique07; }
            set
            {
                if (ct_statistique07 != value || IsInitializing)
                {
                    ct_statistique07 = value;
                    OnPropertyChanged("CT_Statistique07");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique08
        {
            [DebuggerStepThrough()]
            get { return ct_statistique08; }
            set
            {
                if (ct_statistique08 != value || IsInitializing)
                {
                    ct_statistique08 = value;
                    OnPropertyChanged("CT_Statistique08");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique09
        {
            [DebuggerStepThrough()]
            get { return ct_statistique09; }
            set
            {
                if (ct_statistique09 != value || IsInitializing)
                {
                    ct_statistique09 = value;
                    OnPropertyChanged("CT_Statistique09");
                }
            }
        }

        /// <summary><c>stat du tiers </c> </summary>
        public string CT_Statistique10
        {
            [DebuggerStepThrough()]
            get { return ct_statistique10; }
            set
            {
                if (ct_statistique10 != value || IsInitializing)
                {
                    ct_statistique10 = value;
                    OnPropertyChanged("CT_Statistique10");
                }
            }
        }

        /// <summary><c> Champ libre  </c> </summary>
        // Champ libre 
        public string CT_Commentaire
        {
            [DebuggerStepThrough()]
            get { return ct_commentaire; }
            set
            {
                if (ct_commentaire != value || IsInitializing)
                {
                    ct_commentaire = value;
                    OnPropertyChanged("CT_Commentaire");
                }
            }
        }

        /// <summary><c> Montant maxi d'encours autorisé pour le compte  </c> </summary>
        // Montant maxi d'encours autorisé pour le compte 
        public decimal? CT_Encours
        {
            [DebuggerStepThrough()]
            get { return ct_encours; }
            set
            {
                // decimal? comparison is by numeric value, so 10.0 and 10.00 are equal and
                // assigning one over the other raises no notice.
                if (ct_encours != value || IsInitializing)
                {
                    ct_encours = value;
                    OnPropertyChanged("CT_Encours");
                }
            }
        }

        /// <summary><c> Montant de l'assuré avec lequel le tiers assure pour les impayés  </c> </summary>
        // Montant de l'assuré avec lequel le tiers assure pour les impayés 
        public decimal? CT_Assurance
        {
            [DebuggerStepThrough()]
            get { return ct_assurance; }
            set
            {
                if (ct_assurance != value || IsInitializing)
                {
                    ct_assurance = value;
                    OnPropertyChanged("CT_Assurance");
                }
            }
        }

        /// <summary><c> Numéro de compte du payeur  </c> </summary>
        // Numéro de compte du payeur 
        // Ce champ est à blanc ou correspond à un compte payeur
        public string CT_NumPayeur
        {
            [DebuggerStepThrough()]
            get { return ct_numpayeur; }
            set
            {
                // The comment says this field is blank or a payer account number. The setter does
                // not check that, so any string is stored.
                if (ct_numpayeur != value || IsInitializing)
                {
                    ct_numpayeur = value;
                    OnPropertyChanged("CT_NumPayeur");
                }
            }
        }

        /// <summary><c> Numéro du profil de risque (0 à 4)  </c> </summary>
        // Numéro du profil de risque (0 à 4) 
        public short? N_Risque
        {
            [DebuggerStepThrough()]
            get { return n_risque; }
            set
            {
                // The comment gives the range 0 to 4, but the setter does not enforce it. Any
                // short value is stored.
                if (n_risque != value || IsInitializing)
                {
                    n_risque = value;
                    OnPropertyChanged("N_Risque");
                }
            }
        }

        /// <summary><c> ORder par défaut du compte  </c> </summary>
        // ORder par défaut du compte 
        public int? CO_No
        {
            [DebuggerStepThrough()]
            get { return co_no; }
            set
            {
                if (co_no != value || IsInitializing)
                {
                    co_no = value;
                    OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary><c> Catégorie de tarif par défaut  </c> </summary>
        // Catégorie de tarif par défaut 
        public short? N_CatTarif
        {
            [DebuggerStepThrough()]
            get { return n_cattarif; }
            set
            {
                if (n_cattarif != value || IsInitializing)
                {
                    n_cattarif = value;
                    OnPropertyChanged("N_CatTarif");
                }
            }
        }

        /// <summary><c> % de TVA paiement  </c> </summary>
        // % de TVA paiement 
        public decimal? CT_Taux01
        {
            [DebuggerStepThrough()]
            get { return ct_taux01; }
            set
            {
                if (ct_taux01 != value || IsInitializing)
                {
                    ct_taux01 = value;
                    OnPropertyChanged("CT_Taux01");
                }
            }
        }

        /// <summary><c> % de TVA paiement  </c> </summary>
        // % de TVA paiement 
        public decimal? CT_Taux02
        {
            [DebuggerStepThrough()]
            get { return ct_taux02; }
            set
            {
                if (ct_taux02 != value || IsInitializing)
                {
                    ct_taux02 = value;
                    OnPropertyChanged("CT_Taux02");
                }
            }
        }

        /// <summary><c> % de TVA paiement  </c> </summary>
        // % de TVA paiement 
        public decimal? CT_Taux03
        {
            [DebuggerStepThrough()]
            get { return ct_taux03; }
            set
            {
                if (ct_taux03 != value || IsInitializing)
                {
                    ct_taux03 = value;
                    OnPropertyChanged("CT_Taux03");
                }
            }
        }

        /// <summary><c> % de TVA paiement  </c> </summary>
        // % de TVA paiement 
        public decimal? CT_Taux04
        {
            [DebuggerStepThrough()]
            get { return ct_taux04; }
            set
            {
                if (ct_taux04 != value || IsInitializing)
                {
                    ct_taux04 = value;
                    OnPropertyChanged("CT_Taux04");
                }
            }
        }

        /// <summary><c> Code catégorie comptable </c> </summary>
        // Code catégorie comptable
        public short? N_CatCompta
        {
            [DebuggerStepThrough()]
            get { return n_catcompta; }
            set
            {
                if (n_catcompta != value || IsInitializing)
                {
                    n_catcompta = value;
                    OnPropertyChanged("N_CatCompta");
                }
            }
        }

        /// <summary><c> Période de comptabilisation périodique  </c> </summary>
        // Période de comptabilisation périodique 
        public short? N_Period
        {
            [DebuggerStepThrough()]
            get { return n_period; }
            set
            {
                if (n_period != value || IsInitializing)
                {
                    n_period = value;
                    OnPropertyChanged("N_Period");
                }
            }
        }

        /// <summary><c> Code facturation  </c> </summary>
        // Code facturation 
        public short? CT_Facture
        {
            [DebuggerStepThrough()]
            get { return ct_facture; }
            set
            {
                if (ct_facture != value || IsInitializing)
                {
                    ct_facture = value;
                    OnPropertyChanged("CT_Facture");
                }
            }
        }

        /// <summary><c> Code facturation  </c> </summary>
        // Code facturation 
        public short? CT_BLFact
        {
            [DebuggerStepThrough()]
            get { return ct_blfact; }
            set
            {
                if (ct_blfact != value || IsInitializing)
                {
                    ct_blfact = value;
                    OnPropertyChanged("CT_BLFact");
                }
            }
        }

        /// <summary><c> Langue de saisie  </c> </summary>
        // Langue de saisie 
        public short? CT_Langue
        {
            [DebuggerStepThrough()]
            get { return ct_langue; }
            set
            {
                if (ct_langue != value || IsInitializing)
                {
                    ct_langue = value;
                    OnPropertyChanged("CT_Langue");
                }
            }
        }

        /// <summary><c> Code mode d'expédition  </c> </summary>
        // Code mode d'expédition 
        public short? N_Expedition
        {
            [DebuggerStepThrough()]
            get { return n_expedition; }
            set
            {
                if (n_expedition != value || IsInitializing)
                {
                    n_expedition = value;
                    OnPropertyChanged("N_Expedition");
                }
            }
        }

        /// <summary><c> Code mode de livraison  </c> </summary>
        // Code mode de livraison 
        public short? N_Condition
        {
            [DebuggerStepThrough()]
            get { return n_condition; }
            set
            {
                if (n_condition != value || IsInitializing)
                {
                    n_condition = value;
                    OnPropertyChanged("N_Condition");
                }
            }
        }

        /// <summary><c> Date de création du compte  </c> </summary>
        // Date de création du compte 
        public DateTime? CT_DateCreate
        {
            [DebuggerStepThrough()]
            get { return ct_datecreate; }
            set
            {
                // DateTime? compares Ticks only, not Kind. A value that differs only in Kind is
                // treated as unchanged and is not stored.
                if (ct_datecreate != value || IsInitializing)
                {
                    ct_datecreate = value;
                    OnPropertyChanged("CT_DateCreate");
                }
            }
        }

        /// <summary><c> Saut de page </c> </summary>
        // Saut de page
        public short? CT_Saut
        {
            [DebuggerStepThrough()]
            get { return ct_saut; }
            set
            {
                if (ct_saut != value || IsInitializing)
                {
                    ct_saut = value;
                    OnPropertyChanged("CT_Saut");
                }
            }
        }

        /// <summary><c> Lettrage auto possible ou non dans la compta </c> </summary>
        // Lettrage auto possible ou non dans la compta
        public short? CT_Lettrage
        {
            [DebuggerStepThrough()]
            get { return ct_lettrage; }
            set
            {
                if (ct_lettrage != value || IsInitializing)
                {
                    ct_lettrage = value;
                    OnPropertyChanged("CT_Lettrage");
                }
            }
        }

        /// <summary><c> Gestion de la fonction validation des échéances  </c> </summary>
        // Gestion de la fonction validation des échéances 
        public short? CT_ValidEch
        {
            [DebuggerStepThrough()]
            get { return ct_validech; }
            set
            {
                if (ct_validech != value || IsInitializing)
                {
                    ct_validech = value;
                    OnPropertyChanged("CT_ValidEch");
                }
            }
        }

        /// <summary><c> Compte en sommeil ''limité aux seules factures,  </c> </summary>
        // Compte en sommeil ''limité aux seules factures, 
        // comptabilisation, transfert 
        // comptabilisation, transfert et devis  
        // comptabilisation, transfert,devis et commande
        public short? CT_Sommeil
        {
            [DebuggerStepThrough()]
            get { return ct_sommeil; }
            set
            {
                if (ct_sommeil != value || IsInitializing)
                {
                    ct_sommeil = value;
                    OnPropertyChanged("CT_Sommeil");
                }
            }
        }

        /// <summary><c> numéro du détail  </c> </summary>
        // numéro du détail 
        public int? DE_No
        {
            [DebuggerStepThrough()]
            get { return de_no; }
            set
            {
                if (de_no != value || IsInitializing)
                {
                    de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary><c> Controle de l'encours  </c> </summary>
        // Controle de l'encours 
        public short? CT_ControlEnc
        {
            [DebuggerStepThrough()]
            get { return ct_controlenc; }
            set
            {
                if (ct_controlenc != value || IsInitializing)
                {
                    ct_controlenc = value;
                    OnPropertyChanged("CT_ControlEnc");
                }
            }
        }

        /// <summary><c> Gestion des relances  </c> </summary>
        // Gestion des relances 
        public short? CT_NotRappel
        {
            [DebuggerStepThrough()]
            get { return ct_notrappel; }
            set
            {
                if (ct_notrappel != value || IsInitializing)
                {
                    ct_notrappel = value;
                    OnPropertyChanged("CT_NotRappel");
                }
            }
        }

        /// <summary><c> Possibilité d'utiiser les axes des sous plans  </c> </summary>
        // Possibilité d'utiiser les axes des sous plans 
        // comptabilisation auto ( la comptabilisation analytique 
        // se réalise sur les axes standards et surcouche) 
        // ou uniquement sur les axes surcouche).
        public short? N_Analytique
        {
            [DebuggerStepThrough()]
            get { return n_analytique; }
            set
            {
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
            }
        }

        /// <summary><c> Code analytique  </c> </summary>
        // Code analytique 
        public string CA_Num
        {
            [DebuggerStepThrough()]
            get { return ca_num; }
            set
            {
                if (ca_num != value || IsInitializing)
                {
                    ca_num = value;
                    OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary><c> Numéro de telephone  </c> </summary>
        // Numéro de telephone 
        public string CT_Telephone
        {
            [DebuggerStepThrough()]
            get { return ct_telephone; }
            set
            {
                if (ct_telephone != value || IsInitializing)
                {
                    ct_telephone = value;
                    OnPropertyChanged("CT_Telephone");
                }
            }
        }

        /// <summary><c> Numéro de fax  </c> </summary>
        // Numéro de fax 
        public string CT_Telecopie
        {
            [DebuggerStepThrough()]
            get { return ct_telecopie; }
            set
            {
                if (ct_telecopie != value || IsInitializing)
                {
                    ct_telecopie = value;
                    OnPropertyChanged("CT_Telecopie");
                }
            }
        }

        /// <summary><c> Adresse email  </c> </summary>
        // Adresse email 
        public string CT_EMail
        {
            [DebuggerStepThrough()]
            get { return ct_email; }
            set
            {
                if (ct_email != value || IsInitializing)
                {
                    ct_email = value;
                    OnPropertyChanged("CT_EMail");
                }
            }
        }

        /// <summary><c> Adresse du site web  </c> </summary>
        // Adresse du site web 
        public string CT_Site
        {
            [DebuggerStepThrough()]
            get { return ct_site; }
            set
            {
                if (ct_site != value || IsInitializing)
                {
                    ct_site = value;
                    OnPropertyChanged("CT_Site");
                }
            }
        }

        /// <summary><c> Code risque chez le chef de file  </c> </summary>
        // Code risque chez le chef de file 
        // saisie d'une  lettre 
        public string CT_Coface
        {
            [DebuggerStepThrough()]
            get { return ct_coface; }
            set
            {
                // The comment says a single letter is entered, but the string length is not
                // checked here.
                if (ct_coface != value || IsInitializing)
                {
                    ct_coface = value;
                    OnPropertyChanged("CT_Coface");
                }
            }
        }

        /// <summary><c> Surveillance SAFI si on '1'  </c> </summary>
        // Surveillance SAFI si on '1' 
        public short? CT_Surveillance
        {
            [DebuggerStepThrough()]
            get { return ct_surveillance; }
            set
            {
                // Holds a short, not a flag type, so values other than 0 and 1 are stored as
                // given.
                if (ct_surveillance != value || IsInitializing)
                {
                    ct_surveillance = value;
                    OnPropertyChanged("CT_Surveillance");
                }
            }
        }

        /// <summary><c> valeurs renvoyées par safi     
        /// date de creation entreprise </c> </summary>
        // valeurs renvoyées par safi 
        // date de creation entreprise
        public DateTime? CT_SvDateCreate
        {
            [DebuggerStepThrough()]
            get { return ct_svdatecreate; }
            set
            {
                if (ct_svdatecreate != value || IsInitializing)
                {
                    ct_svdatecreate = value;
                    OnPropertyChanged("CT_SvDateCreate");
                }
            }
        }

        /// <summary><c> forme juridique </c> </summary>
        // forme juridique
        public string CT_SvFormeJuri
        {
            [DebuggerStepThrough()]
            get { return ct_svformejuri; }
            set
            {
                if (ct_svformejuri != value || IsInitializing)
                {
                    ct_svformejuri = value;
                    OnPropertyChanged("CT_SvFormeJuri");
                }
            }
        }

        /// <summary><c> effectif </c> </summary>
        // effectif
        public string CT_SvEffectif
        {
            [DebuggerStepThrough()]
            get { return ct_sveffectif; }
            set
            {
                if (ct_sveffectif != value || IsInitializing)
                {
                    ct_sveffectif = value;
                    OnPropertyChanged("CT_SvEffectif");
                }
            }
        }

        /// <summary><c> derniere valeur de CA </c> </summary>
        // derniere valeur de CA
        public decimal? CT_SvCA
        {
            [DebuggerStepThrough()]
            get { return ct_svca; }
            set
            {
                if (ct_svca != value || IsInitializing)
                {
                    ct_svca = value;
                    OnPropertyChanged("CT_SvCA");
                }
            }
        }

        /// <summary><c> dernier resultat </c> </summary>
        // dernier resultat
        public decimal? CT_SvResultat
        {
            [DebuggerStepThrough()]
            get { return ct_svresultat; }
            set
            {
                if (ct_svresultat != value || IsInitializing)
                {
                    ct_svresultat = value;
                    OnPropertyChanged("CT_SvResultat");
                }
            }
        }

        /// <summary><c> nombre d'incident de paiement </c> </summary>
        // nombre d'incident de paiement
        public short? CT_SvIncident
        {
            [DebuggerStepThrough()]
            get { return ct_svincident; }
            set
            {
                if (ct_svincident != value || IsInitializing)
                {
                    ct_svincident = value;
                    OnPropertyChanged("CT_SvIncident");
                }
            }
        }

        /// <summary><c> date de création incident de paiement </c> </summary>
        // date de création incident de paiement
        public DateTime? CT_SvDateIncid
        {
            [DebuggerStepThrough()]
            get { return ct_svdateincid; }
            set
            {
                if (ct_svdateincid != value || IsInitializing)
                {
                    ct_svdateincid = value;
                    OnPropertyChanged("CT_SvDateIncid");
                }
            }
        }

        /// <summary><c> privilege  </c> </summary>
        // privilege 
        public short? CT_SvPrivil
        {
            [DebuggerStepThrough()]
            get { return ct_svprivil; }
            set
            {
                if (ct_svprivil != value || IsInitializing)
                {
                    ct_svprivil = value;
                    OnPropertyChanged("CT_SvPrivil");
                }
            }
        }

        /// <summary><c> situation legale  </c> </summary>
        // situation legale 
        public string CT_SvRegul
        {
            [DebuggerStepThrough()]
            get { return ct_svregul; }
            set
            {
                if (ct_svregul != value || IsInitializing)
                {
                    ct_svregul = value;
                    OnPropertyChanged("CT_SvRegul");
                }
            }
        }

        /// <summary><c> cotation </c> </summary>
        // cotation
        public string CT_SvCotation
        {
            [DebuggerStepThrough()]
            get { return ct_svcotation; }
            set
            {
                if (ct_svcotation != value || IsInitializing)
                {
                    ct_svcotation = value;
                    OnPropertyChanged("CT_SvCotation");
                }
            }
        }

        /// <summary><c> mise a jour des données </c> </summary>
        // mise a jour des données
        public DateTime? CT_SvDateMaj
        {
            [DebuggerStepThrough()]
            get { return ct_svdatemaj; }
            set
            {
                if (ct_svdatemaj != value || IsInitializing)
                {
                    ct_svdatemaj = value;
                    OnPropertyChanged("CT_SvDateMaj");
                }
            }
        }

        /// <summary><c> informations sur cette mise a jour </c> </summary>
        // informations sur cette mise a jour
        public string CT_SvObjetMaj
        {
            [DebuggerStepThrough()]
            get { return ct_svobjetmaj; }
            set
            {
                if (ct_svobjetmaj != value || IsInitializing)
                {
                    ct_svobjetmaj = value;
                    OnPropertyChanged("CT_SvObjetMaj");
                }
            }
        }

        /// <summary><c> date du dernier bilan deposé </c> </summary>
        // date du dernier bilan deposé
        public DateTime? CT_SvDateBilan
        {
            [DebuggerStepThrough()]
            get { return ct_svdatebilan; }
            set
            {
                if (ct_svdatebilan != value || IsInitializing)
                {
                    ct_svdatebilan = value;
                    OnPropertyChanged("CT_SvDateBilan");
                }
            }
        }

        /// <summary><c> nb mois depuis le dernier bilan </c> </summary>
        // nb mois depuis le dernier bilan
        public short? CT_SvNbMoisBilan
        {
            [DebuggerStepThrough()]
            get { return ct_svnbmoisbilan; }
            set
            {
                if (ct_svnbmoisbilan != value || IsInitializing)
                {
                    ct_svnbmoisbilan = value;
                    OnPropertyChanged("CT_SvNbMoisBilan");
                }
            }
        }

        /// <summary><c> Possibilité d'utilsier les axes des sous plans 
        /// en norme ifrs 
        /// comptabilisation auto ( la comptabilisation analytique 
        /// se réalise sur les axes standards et surcouche) 
        /// ou uniquement sur les axes surcouche).
        /// </c> </summary>
        // Possibilité d'utilsier les axes des sous plans 
        // en norme ifrs 
        // comptabilisation auto ( la comptabilisation analytique 
        // se réalise sur les axes standards et surcouche) 
        // ou uniquement sur les axes surcouche).
        public short? N_AnalytiqueIFRS
        {
            [DebuggerStepThrough()]
            get { return n_analytiqueifrs; }
            set
            {
                if (n_analytiqueifrs != value || IsInitializing)
                {
                    n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
            }
        }

        /// <summary><c> Numéro de compte analytique dans le plan anayltique IFRS  </c> </summary>
        // Numéro de compte analytique dans le plan anayltique IFRS 
        public string CA_NumIFRS
        {
            [DebuggerStepThrough()]
            get { return ca_numifrs; }
            set
            {
                if (ca_numifrs != value || IsInitializing)
                {
                    ca_numifrs = value;
                    OnPropertyChanged("CA_NumIFRS");
                }
            }
        }

        /// <summary>
        /// Has no summary. Like the others, it uses the change-or-initializing rule and notifies
        /// under its own name.
        /// </summary>
        public short? CT_PrioriteLivr
        {
            [DebuggerStepThrough()]
            get { return ct_prioritelivr; }
            set
            {
                if (ct_prioritelivr != value || IsInitializing)
                {
                    ct_prioritelivr = value;
                    OnPropertyChanged("CT_PrioriteLivr");
                }
            }
        }

        /// <summary>
        /// Has no summary. It follows the same notify rule as CT_PrioriteLivr.
        /// </summary>
        public short? CT_LivrPartielle
        {
            [DebuggerStepThrough()]
            get { return ct_livrpartielle; }
            set
            {
                if (ct_livrpartielle != value || IsInitializing)
                {
                    ct_livrpartielle = value;
                    OnPropertyChanged("CT_LivrPartielle");
                }
            }
        }

        /// <summary><c> numéro du mode de règlement du compte </c> </summary>
        // numéro du mode de règlement du compte
        public int? MR_No
        {
            [DebuggerStepThrough()]
            get { return mr_no; }
            set
            {
                if (mr_no != value || IsInitializing)
                {
                    mr_no = value;
                    OnPropertyChanged("MR_No");
                }
            }
        }

        /// <summary><c> notre de penalités </c> </summary>
        // notre de penalités
        public short? CT_NotPenal
        {
            [DebuggerStepThrough()]
            get { return ct_notpenal; }
            set
            {
                if (ct_notpenal != value || IsInitializing)
                {
                    ct_notpenal = value;
                    OnPropertyChanged("CT_NotPenal");
                }
            }
        }

        /// <summary><c> numéro e-business du compte client </c> </summary>
        // numéro e-business du compte client
        public int? EB_No
        {
            [DebuggerStepThrough()]
            get { return eb_no; }
            set
            {
                // Holds an int? like CO_No and MR_No. It is reset to zero, not null.
                if (eb_no != value || IsInitializing)
                {
                    eb_no = value;
                    OnPropertyChanged("EB_No");
                }
            }
        }

        /// <summary><c> numéro siren pour échange centrale </c> </summary>
        // numéro siren pour échange centrale
        public string CT_NumCentrale
        {
            [DebuggerStepThrough()]
            get { return ct_numcentrale; }
            set
            {
                if (ct_numcentrale != value || IsInitializing)
                {
                    ct_numcentrale = value;
                    OnPropertyChanged("CT_NumCentrale");
                }
            }
        }

        /// <summary><c> date début de fermeture temporaire - saison </c> </summary>
        // date début de fermeture temporaire - saison
        public DateTime? CT_DateFermeDebut
        {
            [DebuggerStepThrough()]
            get { return ct_datefermedebut; }
            set
            {
                // Start and end closing dates are set separately, and nothing here checks that the
                // start comes before the end.
                if (ct_datefermedebut != value || IsInitializing)
                {
                    ct_datefermedebut = value;
                    OnPropertyChanged("CT_DateFermeDebut");
                }
            }
        }

        /// <summary><c> date fin de fermeture temporaire - saison </c> </summary>
        // date fin de fermeture temporaire - saison
        public DateTime? CT_DateFermeFin
        {
            [DebuggerStepThrough()]
            get { return ct_datefermefin; }
            set
            {
                if (ct_datefermefin != value || IsInitializing)
                {
                    ct_datefermefin = value;
                    OnPropertyChanged("CT_DateFermeFin");
                }
            }
        }

        /// <summary><c> (facturation électronique) Composer des factures au format Factur X </c> </summary>
        // (facturation électronique) Composer des factures au format Factur X
        public short? CT_FactureElec
        {
            [DebuggerStepThrough()]
            get { return ct_factureelec; }
            set
            {
                if (ct_factureelec != value || IsInitializing)
                {
                    ct_factureelec = value;
                    OnPropertyChanged("CT_FactureElec");
                }
            }
        }

        /// <summary><c> (facturation électronique) Type de code TVA intracommunautaire </c> </summary>
        // (facturation électronique) Type de code TVA intracommunautaire
        public short? CT_TypeNIF
        {
            [DebuggerStepThrough()]
            get { return ct_typenif; }
            set
            {
                if (ct_typenif != value || IsInitializing)
                {
                    ct_typenif = value;
                    OnPropertyChanged("CT_TypeNIF");
                }
            }
        }

        /// <summary><c> (facturation électronique) Représentant fiscal du client </c> </summary>
        // (facturation électronique) Représentant fiscal du client
        public string CT_RepresentInt
        {
            [DebuggerStepThrough()]
            get { return ct_representint; }
            set
            {
                if (ct_representint != value || IsInitializing)
                {
                    ct_representint = value;
                    OnPropertyChanged("CT_RepresentInt");
                }
            }
        }

        /// <summary><c> (facturation électronique) TVA intracommunautaire du représentant fiscal </c> </summary>
        // (facturation électronique) TVA intracommunautaire du représentant fiscal
        public string CT_RepresentNIF
        {
            [DebuggerStepThrough()]
            get { return ct_representnif; }
            set
            {
                if (ct_representnif != value || IsInitializing)
                {
                    ct_representnif = value;
                    OnPropertyChanged("CT_RepresentNIF");
                }
            }
        }

        /// <summary><c> (facturation électronique) Type de code des messages EDI 
        /// 0 = code EAN 
        /// 1 = code personnalisé 
        /// 2 = code interne Sage 100c
        /// </c> </summary>
        // (facturation électronique) Type de code des messages EDI 
        // 0 = code EAN 
        // 1 = code personnalisé 
        // 2 = code interne Sage 100c
        public short? CT_EdiCodeType
        {
            [DebuggerStepThrough()]
            get { return ct_edicodetype; }
            set
            {
                // The comment lists codes 0, 1 and 2, but the setter accepts any short value, and
                // it does not check CT_EdiCode or CT_EdiCodeSage against the chosen type.
                if (ct_edicodetype != value || IsInitializing)
                {
                    ct_edicodetype = value;
                    OnPropertyChanged("CT_EdiCodeType");
                }
            }
        }

        /// <summary><c> (facturation électronique) Code des messages EDI </c> </summary>
        // (facturation électronique) Code des messages EDI
        public string CT_EdiCode
        {
            [DebuggerStepThrough()]
            get { return ct_edicode; }
            set
            {
                if (ct_edicode != value || IsInitializing)
                {
                    ct_edicode = value;
                    OnPropertyChanged("CT_EdiCode");
                }
            }
        }

        /// <summary><c> (facturation électronique) Code interne Sage 100c des messages EDI </c> </summary>
        // (facturation électronique) Code interne Sage 100c des messages EDI
        public string CT_EdiCodeSage
        {
            [DebuggerStepThrough()]
            get { return ct_edicodesage; }
            set
            {
                if (ct_edicodesage != value || IsInitializing)
                {
                    ct_edicodesage = value;
                    OnPropertyChanged("CT_EdiCodeSage");
                }
            }
        }

        /// <summary><c> lanceur - profil société  </c> </summary>
        // lanceur - profil société 
        public short? CT_ProfilSoc
        {
            [DebuggerStepThrough()]
            get { return ct_profilsoc; }
            set
            {
                if (ct_profilsoc != value || IsInitializing)
                {
                    ct_profilsoc = value;
                    OnPropertyChanged("CT_ProfilSoc");
                }
            }
        }

        /// <summary><c> gestion contrat/nomenclature 
        /// 0 - aucune nomenclature définie 
        /// 1 - devi client est réalisé via les nomenclatures 
        /// 2 - devi client est réalisé via les actifs 
        /// </c> </summary>
        // gestion contrat/nomenclature 
        // 0 - aucune nomenclature définie 
        // 1 - devi client est réalisé via les nomenclatures 
        // 2 - devi client est réalisé via les actifs 
        public short? CT_StatutContrat
        {
            [DebuggerStepThrough()]
            get { return ct_statutcontrat; }
            set
            {
                // Codes 0 to 2 are only documented here. Other short values are stored unchanged.
                if (ct_statutcontrat != value || IsInitializing)
                {
                    ct_statutcontrat = value;
                    OnPropertyChanged("CT_StatutContrat");
                }
            }
        }

        /// <summary><c> Date de dernière mise à jour </c> </summary>
        // Date de dernière mise à jour
        public DateTime? CT_DateMAJ
        {
            [DebuggerStepThrough()]
            get { return ct_datemaj; }
            set
            {
                if (ct_datemaj != value || IsInitializing)
                {
                    ct_datemaj = value;
                    OnPropertyChanged("CT_DateMAJ");
                }
            }
        }

        /// <summary><c> Echange vers rapprochement </c> </summary>
        // Echange vers rapprochement
        public short? CT_EchangeRappro
        {
            [DebuggerStepThrough()]
            get { return ct_echangerappro; }
            set
            {
                if (ct_echangerappro != value || IsInitializing)
                {
                    ct_echangerappro = value;
                    OnPropertyChanged("CT_EchangeRappro");
                }
            }
        }

        /// <summary><c> Echange vers Common </c> </summary>
        // Echange vers Common
        public short? CT_EchangeCR
        {
            [DebuggerStepThrough()]
            get { return ct_echangecr; }
            set
            {
                if (ct_echangecr != value || IsInitializing)
                {
                    ct_echangecr = value;
                    OnPropertyChanged("CT_EchangeCR");
                }
            }
        }

        /// <summary><c> IdGestion de l'import/export : raccourci de la base </c> </summary>
        // IdGestion de l'import/export : raccourci de la base
        public int? PI_NoEchange
        {
            [DebuggerStepThrough()]
            get { return pi_noechange; }
            set
            {
                if (pi_noechange != value || IsInitializing)
                {
                    pi_noechange = value;
                    OnPropertyChanged("PI_NoEchange");
                }
            }
        }

        /// <summary><c> Emettre le bon uniquement s'il est à payer 
        /// 0 : ni facture n'est soldées, on exporte 
        /// 1 : uniquement les factures soldées 
        /// 2 : uniquement les factures non soldées
        /// </c> </summary>
        // Emettre le bon uniquement s'il est à payer 
        // 0 : ni facture n'est soldées, on exporte 
        // 1 : uniquement les factures soldées 
        // 2 : uniquement les factures non soldées
        public short? CT_BonAPayer
        {
            [DebuggerStepThrough()]
            get { return ct_bonapayer; }
            set
            {
                // Codes 0 to 2 are only documented here. Other values pass through unchanged.
                if (ct_bonapayer != value || IsInitializing)
                {
                    ct_bonapayer = value;
                    OnPropertyChanged("CT_BonAPayer");
                }
            }
        }

        /// <summary><c> Détail du délat transport - nombre de jours </c> </summary>
        // Détail du délat transport - nombre de jours
        public short? CT_DelaiTransport
        {
            [DebuggerStepThrough()]
            get { return ct_delaitransport; }
            set
            {
                // This is a count of days held in a short, so it cannot be larger than 32767.
                // Negative values are not rejected.
                if (ct_delaitransport != value || IsInitializing)
                {
                    ct_delaitransport = value;
                    OnPropertyChanged("CT_DelaiTransport");
                }
            }
        }

        /// <summary><c> Détail du délai appro - nombre de jours </c> </summary>
        // Détail du délai appro - nombre de jours
        public short? CT_DelaiAppro
        {
            [DebuggerStepThrough()]
            get { return ct_delaiappro; }
            set
            {
                // This is a count of days. Negative values are not rejected here.
                if (ct_delaiappro != value || IsInitializing)
                {
                    ct_delaiappro = value;
                    OnPropertyChanged("CT_DelaiAppro");
                }
            }
        }

        /// <summary><c> Langue ISO2 </c> </summary>
        // Langue ISO2 
        public string CT_LangueISO2
        {
            [DebuggerStepThrough()]
            get { return ct_langueiso2; }
            set
            {
                // The length is not checked here. A string of any length is kept.
                if (ct_langueiso2 != value || IsInitializing)
                {
                    ct_langueiso2 = value;
                    OnPropertyChanged("CT_LangueISO2");
                }
            }
        }

        /// <summary><c> Lien Common- Annulation des CR </c> </summary>
        // Lien Common- Annulation des CR 
        public short? CT_AnnulationCR
        {
            [DebuggerStepThrough()]
            get { return ct_annulationcr; }
            set
            {
                if (ct_annulationcr != value || IsInitializing)
                {
                    ct_annulationcr = value;
                    OnPropertyChanged("CT_AnnulationCR");
                }
            }
        }

        /// <summary><c> Pas de dictionnaire dans la version CBMarshal
        /// On jette tout ce qui se trouve en dessous  
        /// </c> </summary>
        // Pas de dictionnaire dans la version CBMarshal
        // On jette tout ce qui se trouve en dessous  
        public string cbCreateur
        {
            [DebuggerStepThrough()]
            get { return cbcreateur; }
            set
            {
                // Same rule as the other setters: a null-to-null assignment raises a notice only
                // while initializing.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// The notice name is spelled with a lowercase "cb" to match the property name exactly.
        /// Listeners must use the same casing.
        /// </summary>
        public DateTime? cbModification
        {
            [DebuggerStepThrough()]
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        #endregion

        #region initialize(s)
        /// <summary>
        /// Resets every property to its empty default through the public setters, not the fields,
        /// so listeners get a notice for each reset. Strings mostly go to null, but CT_Num and
        /// CG_NumPrinc go to an empty string. Numbers go to zero and dates go to
        /// SqlSmallDateTime.MinValue, so after a reset almost no value type is left null.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is set to an empty string, not null. Code that tests for an unset number
            // after a reset has to check for empty, not only for null.
            CT_Num = string.Empty;
            CT_Intitule = null;
            // (short?)0 stores a real zero rather than null, so HasValue is true after a reset.
            CT_Type = (short?)0;
            CG_NumPrinc = string.Empty;
            CT_Qualite = null;
            CT_Classement = null;
            CT_Contact = null;
            CT_Adresse = null;
            CT_Complement = null;
            CT_CodePostal = null;
            CT_Ville = null;
            CT_CodeRegion = null;
            CT_Pays = null;
            CT_Raccourci = null;
            BT_Num = (short?)0;
            N_Devise = (short?)0;
            CT_Ape = null;
            CT_Identifiant = null;
            CT_Siret = null;
            CT_Statistique01 = null;
            CT_Statistique02 = null;
            CT_Statistique03 = null;
            CT_Statistique04 = null;
            CT_Statistique05 = null;
            CT_Statistique06 = null;
            CT_Statistique07 = null;
            CT_Statistique08 = null;
            CT_Statistique09 = null;
            CT_Statistique10 = null;
            CT_Commentaire = null;
            // The integer literal 0 converts to decimal? with value zero, so the encours limit
            // reads as zero, not as unset.
            CT_Encours = 0;
            CT_Assurance = 0;
            CT_NumPayeur = null;
            N_Risque = (short?)0;
            // The (int)0 cast converts implicitly to int?. CO_No ends up holding zero, not null.
            CO_No = (int)0;
            N_CatTarif = (short?)0;
            CT_Taux01 = 0;
            CT_Taux02 = 0;
            CT_Taux03 = 0;
            CT_Taux04 = 0;
            N_CatCompta = (short?)0;
            N_Period = (short?)0;
            CT_Facture = (short?)0;
            CT_BLFact = (short?)0;
            CT_Langue = (short?)0;
            N_Expedition = (short?)0;
            N_Condition = (short?)0;
            // Dates reset to SqlSmallDateTime.MinValue, not null. A test for "no date" after a
            // reset must compare against that value.
            CT_DateCreate = SqlSmallDateTime.MinValue;
            CT_Saut = (short?)0;
            CT_Lettrage = (short?)0;
            CT_ValidEch = (short?)0;
            CT_Sommeil = (short?)0;
            DE_No = (int)0;
            CT_ControlEnc = (short?)0;
            CT_NotRappel = (short?)0;
            N_Analytique = (short?)0;
            CA_Num = null;
            CT_Telephone = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Site = null;
            CT_Coface = null;
            CT_Surveillance = (short?)0;
            CT_SvDateCreate = SqlSmallDateTime.MinValue;
            CT_SvFormeJuri = null;
            CT_SvEffectif = null;
            CT_SvCA = 0;
            CT_SvResultat = 0;
            CT_SvIncident = (short?)0;
            CT_SvDateIncid = SqlSmallDateTime.MinValue;
            CT_SvPrivil = (short?)0;
            CT_SvRegul = null;
            CT_SvCotation = null;
            CT_SvDateMaj = SqlSmallDateTime.MinValue;
            CT_SvObjetMaj = null;
            CT_SvDateBilan = SqlSmallDateTime.MinValue;
            CT_SvNbMoisBilan = (short?)0;
            N_AnalytiqueIFRS = (short?)0;
            CA_NumIFRS = null;
            CT_PrioriteLivr = (short?)0;
            CT_LivrPartielle = (short?)0;
            MR_No = (int)0;
            CT_NotPenal = (short?)0;
            EB_No = (int)0;
            CT_NumCentrale = null;
            CT_DateFermeDebut = SqlSmallDateTime.MinValue;
            CT_DateFermeFin = SqlSmallDateTime.MinValue;
            CT_FactureElec = (short?)0;
            CT_TypeNIF = (short?)0;
            CT_RepresentInt = null;
            CT_RepresentNIF = null;
            CT_EdiCodeType = (short?)0;
            CT_EdiCode = null;
            CT_EdiCodeSage = null;
            CT_ProfilSoc = (short?)0;
            CT_StatutContrat = (short?)0;
            CT_DateMAJ = SqlSmallDateTime.MinValue;
            CT_EchangeRappro = (short?)0;
            CT_EchangeCR = (short?)0;
            PI_NoEchange = (int)0;
            CT_BonAPayer = (short?)0;
            CT_DelaiTransport = (short?)0;
            CT_DelaiAppro = (short?)0;
            CT_LangueISO2 = null;
            CT_AnnulationCR = (short?)0;
            // cbCreateur goes back to null, while cbModification just below gets the minimum date.
            // The two fields are reset differently.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion
    }
}
