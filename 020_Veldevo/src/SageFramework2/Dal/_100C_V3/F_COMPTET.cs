namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Classe F_COMPTET
    /// </summary>
	internal class F_COMPTET : SageFramework2.Dal.Commons.SageObject
	{
        private string ct_num;
        private string ct_intitule;
        private System.Nullable<short> ct_type;
        private string cg_numprinc;
        private string ct_qualite;
        private string ct_classement;
        private string ct_contact;
        private string ct_adresse;
        private string ct_complement;
        private string ct_codepostal;
        private string ct_ville;
        private string ct_coderegion;
        private string ct_pays;
        private string ct_raccourci;
        private System.Nullable<short> bt_num;
        private System.Nullable<short> n_devise;
        private string ct_ape;
        private string ct_identifiant;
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
        private string ct_commentaire;
        private System.Nullable<decimal> ct_encours;
        private System.Nullable<decimal> ct_assurance;
        private string ct_numpayeur;
        private System.Nullable<short> n_risque;
        private System.Nullable<int> co_no;
        private System.Nullable<short> n_cattarif;
        private System.Nullable<decimal> ct_taux01;
        private System.Nullable<decimal> ct_taux02;
        private System.Nullable<decimal> ct_taux03;
        private System.Nullable<decimal> ct_taux04;
        private System.Nullable<short> n_catcompta;
        private System.Nullable<short> n_period;
        private System.Nullable<short> ct_facture;
        private System.Nullable<short> ct_blfact;
        private System.Nullable<short> ct_langue;
        private System.Nullable<short> n_expedition;
        private System.Nullable<short> n_condition;
        private System.Nullable<System.DateTime> ct_datecreate;
        private System.Nullable<short> ct_saut;
        private System.Nullable<short> ct_lettrage;
        private System.Nullable<short> ct_validech;
        private System.Nullable<short> ct_sommeil;
        private System.Nullable<int> de_no;
        private System.Nullable<short> ct_controlenc;
        private System.Nullable<short> ct_notrappel;
        private System.Nullable<short> n_analytique;
        private string ca_num;
        private string ct_telephone;
        private string ct_telecopie;
        private string ct_email;
        private string ct_site;
        private string ct_coface;
        private System.Nullable<short> ct_surveillance;
        private System.Nullable<System.DateTime> ct_svdatecreate;
        private string ct_svformejuri;
        private string ct_sveffectif;
        private System.Nullable<decimal> ct_svca;
        private System.Nullable<decimal> ct_svresultat;
        private System.Nullable<short> ct_svincident;
        private System.Nullable<System.DateTime> ct_svdateincid;
        private System.Nullable<short> ct_svprivil;
        private string ct_svregul;
        private string ct_svcotation;
        private System.Nullable<System.DateTime> ct_svdatemaj;
        private string ct_svobjetmaj;
        private System.Nullable<System.DateTime> ct_svdatebilan;
        private System.Nullable<short> ct_svnbmoisbilan;
        private System.Nullable<short> n_analytiqueifrs;
        private string ca_numifrs;
        private System.Nullable<short> ct_prioritelivr;
        private System.Nullable<short> ct_livrpartielle;
        private System.Nullable<int> mr_no;
        private System.Nullable<short> ct_notpenal;
        private System.Nullable<int> eb_no;
        private string ct_numcentrale;
        private System.Nullable<System.DateTime> ct_datefermedebut;
        private System.Nullable<System.DateTime> ct_datefermefin;
        private System.Nullable<short> ct_factureelec;
        private System.Nullable<short> ct_typenif;
        private string ct_representint;
        private string ct_representnif;
        private System.Nullable<short> ct_edicodetype;
        private string ct_edicode;
        private string ct_edicodesage;
        private System.Nullable<short> ct_profilsoc;
        private System.Nullable<short> ct_statutcontrat;
        private System.Nullable<System.DateTime> ct_datemaj;
        private System.Nullable<short> ct_echangerappro;
        private System.Nullable<short> ct_echangecr;
        private System.Nullable<int> pi_noechange;
        private System.Nullable<short> ct_bonapayer;
        private System.Nullable<short> ct_delaitransport;
        private System.Nullable<short> ct_delaiappro;
        private string ct_langueiso2;
        private System.Nullable<short> ct_annulationcr;
        private System.Nullable<short> ct_cessioncreance;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        private string ct_facebook;
        private string ct_linkedin;
        private System.Nullable<short> ct_excluretrait;
        private System.Nullable<short> ct_gdpr;
        private System.Nullable<short> ct_prospect;

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Num
        /// </summary>
        public string CT_Num
		{
			get { return ct_num; }
			set
			{
                // Text is compared ordinally and case-sensitively. Null and an empty string count
                // as different, so either change notifies. The value is only stored and announced
                // when it differs, or when IsInitializing is true.
                if ((ct_num != value) || this.IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Intitule
        /// </summary>
        public string CT_Intitule
		{
			get { return ct_intitule; }
			set
			{
                if ((ct_intitule != value) || this.IsInitializing)
				{
					ct_intitule = value;
					OnPropertyChanged("CT_Intitule");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Type
        /// </summary>
        public System.Nullable<short> CT_Type
		{
			get { return ct_type; }
			set
			{
                // Nullable comparison treats null and 0 as different. Assigning the same number
                // again raises no notification unless IsInitializing is true.
                if ((ct_type != value) || this.IsInitializing)
				{
					ct_type = value;
					OnPropertyChanged("CT_Type");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CG_NumPrinc
        /// </summary>
        public string CG_NumPrinc
		{
			get { return cg_numprinc; }
			set
			{
                if ((cg_numprinc != value) || this.IsInitializing)
				{
					cg_numprinc = value;
					OnPropertyChanged("CG_NumPrinc");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Qualite
        /// </summary>
        public string CT_Qualite
		{
			get { return ct_qualite; }
			set
			{
                if ((ct_qualite != value) || this.IsInitializing)
				{
					ct_qualite = value;
					OnPropertyChanged("CT_Qualite");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Classement
        /// </summary>
        public string CT_Classement
		{
			get { return ct_classement; }
			set
			{
                if ((ct_classement != value) || this.IsInitializing)
				{
					ct_classement = value;
					OnPropertyChanged("CT_Classement");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Contact
        /// </summary>
        public string CT_Contact
		{
			get { return ct_contact; }
			set
			{
                if ((ct_contact != value) || this.IsInitializing)
				{
					ct_contact = value;
					OnPropertyChanged("CT_Contact");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Adresse
        /// </summary>
        public string CT_Adresse
		{
			get { return ct_adresse; }
			set
			{
                if ((ct_adresse != value) || this.IsInitializing)
				{
					ct_adresse = value;
					OnPropertyChanged("CT_Adresse");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Complement
        /// </summary>
        public string CT_Complement
		{
			get { return ct_complement; }
			set
			{
                if ((ct_complement != value) || this.IsInitializing)
				{
					ct_complement = value;
					OnPropertyChanged("CT_Complement");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_CodePostal
        /// </summary>
        public string CT_CodePostal
		{
			get { return ct_codepostal; }
			set
			{
                if ((ct_codepostal != value) || this.IsInitializing)
				{
					ct_codepostal = value;
					OnPropertyChanged("CT_CodePostal");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Ville
        /// </summary>
        public string CT_Ville
		{
			get { return ct_ville; }
			set
			{
                if ((ct_ville != value) || this.IsInitializing)
				{
					ct_ville = value;
					OnPropertyChanged("CT_Ville");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_CodeRegion
        /// </summary>
        public string CT_CodeRegion
		{
			get { return ct_coderegion; }
			set
			{
                if ((ct_coderegion != value) || this.IsInitializing)
				{
					ct_coderegion = value;
					OnPropertyChanged("CT_CodeRegion");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Pays
        /// </summary>
        public string CT_Pays
		{
			get { return ct_pays; }
			set
			{
                if ((ct_pays != value) || this.IsInitializing)
				{
					ct_pays = value;
					OnPropertyChanged("CT_Pays");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Raccourci
        /// </summary>
        public string CT_Raccourci
		{
			get { return ct_raccourci; }
			set
			{
                if ((ct_raccourci != value) || this.IsInitializing)
				{
					ct_raccourci = value;
					OnPropertyChanged("CT_Raccourci");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété BT_Num
        /// </summary>
        public System.Nullable<short> BT_Num
		{
			get { return bt_num; }
			set
			{
                if ((bt_num != value) || this.IsInitializing)
				{
					bt_num = value;
					OnPropertyChanged("BT_Num");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Devise
        /// </summary>
        public System.Nullable<short> N_Devise
		{
			get { return n_devise; }
			set
			{
                if ((n_devise != value) || this.IsInitializing)
				{
					n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Ape
        /// </summary>
        public string CT_Ape
		{
			get { return ct_ape; }
			set
			{
                if ((ct_ape != value) || this.IsInitializing)
				{
					ct_ape = value;
					OnPropertyChanged("CT_Ape");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Identifiant
        /// </summary>
        public string CT_Identifiant
		{
			get { return ct_identifiant; }
			set
			{
                if ((ct_identifiant != value) || this.IsInitializing)
				{
					ct_identifiant = value;
					OnPropertyChanged("CT_Identifiant");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Siret
        /// </summary>
        public string CT_Siret
		{
			get { return ct_siret; }
			set
			{
                if ((ct_siret != value) || this.IsInitializing)
				{
					ct_siret = value;
					OnPropertyChanged("CT_Siret");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique01
        /// </summary>
        public string CT_Statistique01
		{
			get { return ct_statistique01; }
			set
			{
                if ((ct_statistique01 != value) || this.IsInitializing)
				{
					ct_statistique01 = value;
					OnPropertyChanged("CT_Statistique01");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique02
        /// </summary>
        public string CT_Statistique02
		{
			get { return ct_statistique02; }
			set
			{
                if ((ct_statistique02 != value) || this.IsInitializing)
				{
					ct_statistique02 = value;
					OnPropertyChanged("CT_Statistique02");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique03
        /// </summary>
        public string CT_Statistique03
		{
			get { return ct_statistique03; }
			set
			{
                if ((ct_statistique03 != value) || this.IsInitializing)
				{
					ct_statistique03 = value;
					OnPropertyChanged("CT_Statistique03");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique04
        /// </summary>
        public string CT_Statistique04
		{
			get { return ct_statistique04; }
			set
			{
                if ((ct_statistique04 != value) || this.IsInitializing)
				{
					ct_statistique04 = value;
					OnPropertyChanged("CT_Statistique04");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique05
        /// </summary>
        public string CT_Statistique05
		{
			get { return ct_statistique05; }
			set
			{
                if ((ct_statistique05 != value) || this.IsInitializing)
				{
					ct_statistique05 = value;
					OnPropertyChanged("CT_Statistique05");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique06
        /// </summary>
        public string CT_Statistique06
		{
			get { return ct_statistique06; }
			set
			{
                if ((ct_statistique06 != value) || this.IsInitializing)
				{
					ct_statistique06 = value;
					OnPropertyChanged("CT_Statistique06");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique07
        /// </summary>
        public string CT_Statistique07
		{
			get { return ct_statistique07; }
			set
			{
                if ((ct_statistique07 != value) || this.IsInitializing)
				{
					ct_statistique07 = value;
					OnPropertyChanged("CT_Statistique07");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique08
        /// </summary>
        public string CT_Statistique08
		{
			get { return ct_statistique08; }
			set
			{
                if ((ct_statistique08 != value) || this.IsInitializing)
				{
					ct_statistique08 = value;
					OnPropertyChanged("CT_Statistique08");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique09
        /// </summary>
        public string CT_Statistique09
		{
			get { return ct_statistique09; }
			set
			{
                if ((ct_statistique09 != value) || this.IsInitializing)
				{
					ct_statistique09 = value;
					OnPropertyChanged("CT_Statistique09");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Statistique10
        /// </summary>
        public string CT_Statistique10
		{
			get { return ct_statistique10; }
			set
			{
                if ((ct_statistique10 != value) || this.IsInitializing)
				{
					ct_statistique10 = value;
					OnPropertyChanged("CT_Statistique10");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Commentaire
        /// </summary>
        public string CT_Commentaire
		{
			get { return ct_commentaire; }
			set
			{
                if ((ct_commentaire != value) || this.IsInitializing)
				{
					ct_commentaire = value;
					OnPropertyChanged("CT_Commentaire");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Encours
        /// </summary>
        public System.Nullable<decimal> CT_Encours
		{
			get { return ct_encours; }
			set
			{
                // Decimal equality ignores scale. Assigning 1.00m over a stored 1.0m is not a
                // change, so the stored value keeps its old scale and no notification fires,
                // unless IsInitializing is true.
                if ((ct_encours != value) || this.IsInitializing)
				{
					ct_encours = value;
					OnPropertyChanged("CT_Encours");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Assurance
        /// </summary>
        public System.Nullable<decimal> CT_Assurance
		{
			get { return ct_assurance; }
			set
			{
                if ((ct_assurance != value) || this.IsInitializing)
				{
					ct_assurance = value;
					OnPropertyChanged("CT_Assurance");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_NumPayeur
        /// </summary>
        public string CT_NumPayeur
		{
			get { return ct_numpayeur; }
			set
			{
                if ((ct_numpayeur != value) || this.IsInitializing)
				{
					ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Risque
        /// </summary>
        public System.Nullable<short> N_Risque
		{
			get { return n_risque; }
			set
			{
                if ((n_risque != value) || this.IsInitializing)
				{
					n_risque = value;
					OnPropertyChanged("N_Risque");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CO_No
        /// </summary>
        public System.Nullable<int> CO_No
		{
			// Nullable int comparison treats null and 0 as different. An equal value raises no
			// notification unless IsInitializing is true.
			get { return co_no; }
			set
			{
                if ((co_no != value) || this.IsInitializing)
				{
					co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_CatTarif
        /// </summary>
        public System.Nullable<short> N_CatTarif
		{
			get { return n_cattarif; }
			set
			{
                if ((n_cattarif != value) || this.IsInitializing)
				{
					n_cattarif = value;
					OnPropertyChanged("N_CatTarif");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Taux01
        /// </summary>
        public System.Nullable<decimal> CT_Taux01
		{
			get { return ct_taux01; }
			set
			{
                if ((ct_taux01 != value) || this.IsInitializing)
				{
					ct_taux01 = value;
					OnPropertyChanged("CT_Taux01");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Taux02
        /// </summary>
        public System.Nullable<decimal> CT_Taux02
		{
			get { return ct_taux02; }
			set
			{
                if ((ct_taux02 != value) || this.IsInitializing)
				{
					ct_taux02 = value;
					OnPropertyChanged("CT_Taux02");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Taux03
        /// </summary>
        public System.Nullable<decimal> CT_Taux03
		{
			get { return ct_taux03; }
			set
			{
                if ((ct_taux03 != value) || this.IsInitializing)
				{
					ct_taux03 = value;
					OnPropertyChanged("CT_Taux03");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Taux04
        /// </summary>
        public System.Nullable<decimal> CT_Taux04
		{
			get { return ct_taux04; }
			set
			{
                if ((ct_taux04 != value) || this.IsInitializing)
				{
					ct_taux04 = value;
					OnPropertyChanged("CT_Taux04");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_CatCompta
        /// </summary>
        public System.Nullable<short> N_CatCompta
		{
			get { return n_catcompta; }
			set
			{
                if ((n_catcompta != value) || this.IsInitializing)
				{
					n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Period
        /// </summary>
        public System.Nullable<short> N_Period
		{
			get { return n_period; }
			set
			{
                if ((n_period != value) || this.IsInitializing)
				{
					n_period = value;
					OnPropertyChanged("N_Period");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Facture
        /// </summary>
        public System.Nullable<short> CT_Facture
		{
			get { return ct_facture; }
			set
			{
                if ((ct_facture != value) || this.IsInitializing)
				{
					ct_facture = value;
					OnPropertyChanged("CT_Facture");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_BLFact
        /// </summary>
        public System.Nullable<short> CT_BLFact
		{
			get { return ct_blfact; }
			set
			{
                if ((ct_blfact != value) || this.IsInitializing)
				{
					ct_blfact = value;
					OnPropertyChanged("CT_BLFact");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Langue
        /// </summary>
        public System.Nullable<short> CT_Langue
		{
			get { return ct_langue; }
			set
			{
                if ((ct_langue != value) || this.IsInitializing)
				{
					ct_langue = value;
					OnPropertyChanged("CT_Langue");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Expedition
        /// </summary>
        public System.Nullable<short> N_Expedition
		{
			get { return n_expedition; }
			set
			{
                if ((n_expedition != value) || this.IsInitializing)
				{
					n_expedition = value;
					OnPropertyChanged("N_Expedition");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Condition
        /// </summary>
        public System.Nullable<short> N_Condition
		{
			get { return n_condition; }
			set
			{
                if ((n_condition != value) || this.IsInitializing)
				{
					n_condition = value;
					OnPropertyChanged("N_Condition");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DateCreate
        /// </summary>
        public System.Nullable<System.DateTime> CT_DateCreate
		{
			get
			{
				return ct_datecreate;
			}
			set
			{
                // The old and new dates are compared as nullable tick counts, so a change of
                // DateTimeKind alone is not a change. Null equals null, but null against any date
                // is a change. Example: a date whose ticks equal those of the stored date, but
                // with a different Kind, is ignored unless IsInitializing is true.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_datecreate.HasValue == true)
                    currentValue = ct_datecreate.Value.Ticks;
                // IsInitializing forces the store and the notification even when the ticks match,
                // so listeners still hear about the value during initialization.
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_datecreate = value;
                    OnPropertyChanged("CT_DateCreate");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Saut
        /// </summary>
        public System.Nullable<short> CT_Saut
		{
			get { return ct_saut; }
			set
			{
                if ((ct_saut != value) || this.IsInitializing)
				{
					ct_saut = value;
					OnPropertyChanged("CT_Saut");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Lettrage
        /// </summary>
        public System.Nullable<short> CT_Lettrage
		{
			get { return ct_lettrage; }
			set
			{
                if ((ct_lettrage != value) || this.IsInitializing)
				{
					ct_lettrage = value;
					OnPropertyChanged("CT_Lettrage");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_ValidEch
        /// </summary>
        public System.Nullable<short> CT_ValidEch
		{
			get { return ct_validech; }
			set
			{
                if ((ct_validech != value) || this.IsInitializing)
				{
					ct_validech = value;
					OnPropertyChanged("CT_ValidEch");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Sommeil
        /// </summary>
        public System.Nullable<short> CT_Sommeil
		{
			get { return ct_sommeil; }
			set
			{
                if ((ct_sommeil != value) || this.IsInitializing)
				{
					ct_sommeil = value;
					OnPropertyChanged("CT_Sommeil");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété DE_No
        /// </summary>
        public System.Nullable<int> DE_No
		{
			get { return de_no; }
			set
			{
                if ((de_no != value) || this.IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_ControlEnc
        /// </summary>
        public System.Nullable<short> CT_ControlEnc
		{
			get { return ct_controlenc; }
			set
			{
                if ((ct_controlenc != value) || this.IsInitializing)
				{
					ct_controlenc = value;
					OnPropertyChanged("CT_ControlEnc");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_NotRappel
        /// </summary>
        public System.Nullable<short> CT_NotRappel
		{
			get { return ct_notrappel; }
			set
			{
                if ((ct_notrappel != value) || this.IsInitializing)
				{
					ct_notrappel = value;
					OnPropertyChanged("CT_NotRappel");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_Analytique
        /// </summary>
        public System.Nullable<short> N_Analytique
		{
			get { return n_analytique; }
			set
			{
                if ((n_analytique != value) || this.IsInitializing)
				{
					n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CA_Num
        /// </summary>
        public string CA_Num
		{
			get { return ca_num; }
			set
			{
                if ((ca_num != value) || this.IsInitializing)
				{
					ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Telephone
        /// </summary>
        public string CT_Telephone
		{
			get { return ct_telephone; }
			set
			{
                if ((ct_telephone != value) || this.IsInitializing)
				{
					ct_telephone = value;
					OnPropertyChanged("CT_Telephone");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Telecopie
        /// </summary>
        public string CT_Telecopie
		{
			get { return ct_telecopie; }
			set
			{
                if ((ct_telecopie != value) || this.IsInitializing)
				{
					ct_telecopie = value;
					OnPropertyChanged("CT_Telecopie");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EMail
        /// </summary>
        public string CT_EMail
		{
			get { return ct_email; }
			set
			{
                if ((ct_email != value) || this.IsInitializing)
				{
					ct_email = value;
					OnPropertyChanged("CT_EMail");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Site
        /// </summary>
        public string CT_Site
		{
			get { return ct_site; }
			set
			{
                if ((ct_site != value) || this.IsInitializing)
				{
					ct_site = value;
					OnPropertyChanged("CT_Site");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Coface
        /// </summary>
        public string CT_Coface
		{
			get { return ct_coface; }
			set
			{
                if ((ct_coface != value) || this.IsInitializing)
				{
					ct_coface = value;
					OnPropertyChanged("CT_Coface");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Surveillance
        /// </summary>
        public System.Nullable<short> CT_Surveillance
		{
			get { return ct_surveillance; }
			set
			{
                if ((ct_surveillance != value) || this.IsInitializing)
				{
					ct_surveillance = value;
					OnPropertyChanged("CT_Surveillance");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvDateCreate
        /// </summary>
        public System.Nullable<System.DateTime> CT_SvDateCreate
		{
			get
			{
				return ct_svdatecreate;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_svdatecreate.HasValue == true)
                    currentValue = ct_svdatecreate.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_svdatecreate = value;
                    OnPropertyChanged("CT_SvDateCreate");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvFormeJuri
        /// </summary>
        public string CT_SvFormeJuri
		{
			get { return ct_svformejuri; }
			set
			{
                if ((ct_svformejuri != value) || this.IsInitializing)
				{
					ct_svformejuri = value;
					OnPropertyChanged("CT_SvFormeJuri");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvEffectif
        /// </summary>
        public string CT_SvEffectif
		{
			get { return ct_sveffectif; }
			set
			{
                if ((ct_sveffectif != value) || this.IsInitializing)
				{
					ct_sveffectif = value;
					OnPropertyChanged("CT_SvEffectif");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvCA
        /// </summary>
        public System.Nullable<decimal> CT_SvCA
		{
			get { return ct_svca; }
			set
			{
                // Decimal equality ignores scale. 5.0m and 5.00m count as equal, so the old value
                // and its scale are kept unless IsInitializing is true.
                if ((ct_svca != value) || this.IsInitializing)
				{
					ct_svca = value;
					OnPropertyChanged("CT_SvCA");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvResultat
        /// </summary>
        public System.Nullable<decimal> CT_SvResultat
		{
			get { return ct_svresultat; }
			set
			{
                if ((ct_svresultat != value) || this.IsInitializing)
				{
					ct_svresultat = value;
					OnPropertyChanged("CT_SvResultat");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvIncident
        /// </summary>
        public System.Nullable<short> CT_SvIncident
		{
			get { return ct_svincident; }
			set
			{
                if ((ct_svincident != value) || this.IsInitializing)
				{
					ct_svincident = value;
					OnPropertyChanged("CT_SvIncident");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvDateIncid
        /// </summary>
        public System.Nullable<System.DateTime> CT_SvDateIncid
		{
			get
			{
				return ct_svdateincid;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_svdateincid.HasValue == true)
                    currentValue = ct_svdateincid.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_svdateincid = value;
                    OnPropertyChanged("CT_SvDateIncid");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvPrivil
        /// </summary>
        public System.Nullable<short> CT_SvPrivil
		{
			get { return ct_svprivil; }
			set
			{
                if ((ct_svprivil != value) || this.IsInitializing)
				{
					ct_svprivil = value;
					OnPropertyChanged("CT_SvPrivil");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvRegul
        /// </summary>
        public string CT_SvRegul
		{
			get { return ct_svregul; }
			set
			{
                if ((ct_svregul != value) || this.IsInitializing)
				{
					ct_svregul = value;
					OnPropertyChanged("CT_SvRegul");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvCotation
        /// </summary>
        public string CT_SvCotation
		{
			get { return ct_svcotation; }
			set
			{
                if ((ct_svcotation != value) || this.IsInitializing)
				{
					ct_svcotation = value;
					OnPropertyChanged("CT_SvCotation");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvDateMaj
        /// </summary>
        public System.Nullable<System.DateTime> CT_SvDateMaj
		{
			get
			{
				return ct_svdatemaj;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_svdatemaj.HasValue == true)
                    currentValue = ct_svdatemaj.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_svdatemaj = value;
                    OnPropertyChanged("CT_SvDateMaj");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvObjetMaj
        /// </summary>
        public string CT_SvObjetMaj
		{
			get { return ct_svobjetmaj; }
			set
			{
                if ((ct_svobjetmaj != value) || this.IsInitializing)
				{
					ct_svobjetmaj = value;
					OnPropertyChanged("CT_SvObjetMaj");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvDateBilan
        /// </summary>
        public System.Nullable<System.DateTime> CT_SvDateBilan
		{
			get
			{
				return ct_svdatebilan;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_svdatebilan.HasValue == true)
                    currentValue = ct_svdatebilan.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_svdatebilan = value;
                    OnPropertyChanged("CT_SvDateBilan");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_SvNbMoisBilan
        /// </summary>
        public System.Nullable<short> CT_SvNbMoisBilan
		{
			get { return ct_svnbmoisbilan; }
			set
			{
                if ((ct_svnbmoisbilan != value) || this.IsInitializing)
				{
					ct_svnbmoisbilan = value;
					OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété N_AnalytiqueIFRS
        /// </summary>
        public System.Nullable<short> N_AnalytiqueIFRS
		{
			get { return n_analytiqueifrs; }
			set
			{
                if ((n_analytiqueifrs != value) || this.IsInitializing)
				{
					n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CA_NumIFRS
        /// </summary>
        public string CA_NumIFRS
		{
			get { return ca_numifrs; }
			set
			{
                if ((ca_numifrs != value) || this.IsInitializing)
				{
					ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_PrioriteLivr
        /// </summary>
        public System.Nullable<short> CT_PrioriteLivr
		{
			get { return ct_prioritelivr; }
			set
			{
                if ((ct_prioritelivr != value) || this.IsInitializing)
				{
					ct_prioritelivr = value;
					OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_LivrPartielle
        /// </summary>
        public System.Nullable<short> CT_LivrPartielle
		{
			get { return ct_livrpartielle; }
			set
			{
                if ((ct_livrpartielle != value) || this.IsInitializing)
				{
					ct_livrpartielle = value;
					OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété MR_No
        /// </summary>
        public System.Nullable<int> MR_No
		{
			get { return mr_no; }
			set
			{
                if ((mr_no != value) || this.IsInitializing)
				{
					mr_no = value;
					OnPropertyChanged("MR_No");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_NotPenal
        /// </summary>
        public System.Nullable<short> CT_NotPenal
		{
			get { return ct_notpenal; }
			set
			{
                if ((ct_notpenal != value) || this.IsInitializing)
				{
					ct_notpenal = value;
					OnPropertyChanged("CT_NotPenal");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété EB_No
        /// </summary>
        public System.Nullable<int> EB_No
		{
			get { return eb_no; }
			set
			{
                if ((eb_no != value) || this.IsInitializing)
				{
					eb_no = value;
					OnPropertyChanged("EB_No");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_NumCentrale
        /// </summary>
        public string CT_NumCentrale
		{
			get { return ct_numcentrale; }
			set
			{
                if ((ct_numcentrale != value) || this.IsInitializing)
				{
					ct_numcentrale = value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DateFermeDebut
        /// </summary>
        public System.Nullable<System.DateTime> CT_DateFermeDebut
		{
			get
			{
				return ct_datefermedebut;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_datefermedebut.HasValue == true)
                    currentValue = ct_datefermedebut.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_datefermedebut = value;
                    OnPropertyChanged("CT_DateFermeDebut");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DateFermeFin
        /// </summary>
        public System.Nullable<System.DateTime> CT_DateFermeFin
		{
			get
			{
				return ct_datefermefin;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_datefermefin.HasValue == true)
                    currentValue = ct_datefermefin.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_datefermefin = value;
                    OnPropertyChanged("CT_DateFermeFin");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_FactureElec
        /// </summary>
        public System.Nullable<short> CT_FactureElec
		{
			get { return ct_factureelec; }
			set
			{
                if ((ct_factureelec != value) || this.IsInitializing)
				{
					ct_factureelec = value;
					OnPropertyChanged("CT_FactureElec");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_TypeNIF
        /// </summary>
        public System.Nullable<short> CT_TypeNIF
		{
			get { return ct_typenif; }
			set
			{
                if ((ct_typenif != value) || this.IsInitializing)
				{
					ct_typenif = value;
					OnPropertyChanged("CT_TypeNIF");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_RepresentInt
        /// </summary>
        public string CT_RepresentInt
		{
			get { return ct_representint; }
			set
			{
                if ((ct_representint != value) || this.IsInitializing)
				{
					ct_representint = value;
					OnPropertyChanged("CT_RepresentInt");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_RepresentNIF
        /// </summary>
        public string CT_RepresentNIF
		{
			get { return ct_representnif; }
			set
			{
                if ((ct_representnif != value) || this.IsInitializing)
				{
					ct_representnif = value;
					OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EdiCodeType
        /// </summary>
        public System.Nullable<short> CT_EdiCodeType
		{
			get { return ct_edicodetype; }
			set
			{
                if ((ct_edicodetype != value) || this.IsInitializing)
				{
					ct_edicodetype = value;
					OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EdiCode
        /// </summary>
        public string CT_EdiCode
		{
			get { return ct_edicode; }
			set
			{
                if ((ct_edicode != value) || this.IsInitializing)
				{
					ct_edicode = value;
					OnPropertyChanged("CT_EdiCode");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EdiCodeSage
        /// </summary>
        public string CT_EdiCodeSage
		{
			get { return ct_edicodesage; }
			set
			{
                if ((ct_edicodesage != value) || this.IsInitializing)
				{
					ct_edicodesage = value;
					OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_ProfilSoc
        /// </summary>
        public System.Nullable<short> CT_ProfilSoc
		{
			get { return ct_profilsoc; }
			set
			{
                if ((ct_profilsoc != value) || this.IsInitializing)
				{
					ct_profilsoc = value;
					OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_StatutContrat
        /// </summary>
        public System.Nullable<short> CT_StatutContrat
		{
			get { return ct_statutcontrat; }
			set
			{
                if ((ct_statutcontrat != value) || this.IsInitializing)
				{
					ct_statutcontrat = value;
					OnPropertyChanged("CT_StatutContrat");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DateMAJ
        /// </summary>
        public System.Nullable<System.DateTime> CT_DateMAJ
		{
			get
			{
				return ct_datemaj;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (ct_datemaj.HasValue == true)
                    currentValue = ct_datemaj.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    ct_datemaj = value;
                    OnPropertyChanged("CT_DateMAJ");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EchangeRappro
        /// </summary>
        public System.Nullable<short> CT_EchangeRappro
		{
			get { return ct_echangerappro; }
			set
			{
                if ((ct_echangerappro != value) || this.IsInitializing)
				{
					ct_echangerappro = value;
					OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_EchangeCR
        /// </summary>
        public System.Nullable<short> CT_EchangeCR
		{
			get { return ct_echangecr; }
			set
			{
                if ((ct_echangecr != value) || this.IsInitializing)
				{
					ct_echangecr = value;
					OnPropertyChanged("CT_EchangeCR");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété PI_NoEchange
        /// </summary>
        public System.Nullable<int> PI_NoEchange
		{
			get { return pi_noechange; }
			set
			{
                if ((pi_noechange != value) || this.IsInitializing)
				{
					pi_noechange = value;
					OnPropertyChanged("PI_NoEchange");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_BonAPayer
        /// </summary>
        public System.Nullable<short> CT_BonAPayer
		{
			get { return ct_bonapayer; }
			set
			{
                if ((ct_bonapayer != value) || this.IsInitializing)
				{
					ct_bonapayer = value;
					OnPropertyChanged("CT_BonAPayer");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DelaiTransport
        /// </summary>
        public System.Nullable<short> CT_DelaiTransport
		{
			get { return ct_delaitransport; }
			set
			{
                if ((ct_delaitransport != value) || this.IsInitializing)
				{
					ct_delaitransport = value;
					OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_DelaiAppro
        /// </summary>
        public System.Nullable<short> CT_DelaiAppro
		{
			get { return ct_delaiappro; }
			set
			{
                if ((ct_delaiappro != value) || this.IsInitializing)
				{
					ct_delaiappro = value;
					OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_LangueISO2
        /// </summary>
        public string CT_LangueISO2
		{
			get { return ct_langueiso2; }
			set
			{
                if ((ct_langueiso2 != value) || this.IsInitializing)
				{
					ct_langueiso2 = value;
					OnPropertyChanged("CT_LangueISO2");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_AnnulationCR
        /// </summary>
        public System.Nullable<short> CT_AnnulationCR
		{
			get { return ct_annulationcr; }
			set
			{
                if ((ct_annulationcr != value) || this.IsInitializing)
				{
					ct_annulationcr = value;
					OnPropertyChanged("CT_AnnulationCR");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_CessionCreance
        /// </summary>
        public System.Nullable<short> CT_CessionCreance
		{
			get { return ct_cessioncreance; }
			set
			{
                if ((ct_cessioncreance != value) || this.IsInitializing)
				{
					ct_cessioncreance = value;
					OnPropertyChanged("CT_CessionCreance");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété cbCreateur
        /// </summary>
        public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
                if ((cbcreateur != value) || this.IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété cbModification
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
                // The ticks comparison works as in CT_DateCreate. A Kind-only difference is not a
                // change, and null against a value is one.
                long? lValue = null;
                if (value.HasValue == true)
                    lValue = value.Value.Ticks;
                long? currentValue = null;
                if (cbmodification.HasValue == true)
                    currentValue = cbmodification.Value.Ticks;
                if ((currentValue != lValue) || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }

			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Facebook
        /// </summary>
        public string CT_Facebook
		{
			get { return ct_facebook; }
			set
			{
                if ((ct_facebook != value) || this.IsInitializing)
				{
					ct_facebook = value;
					OnPropertyChanged("CT_Facebook");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_LinkedIn
        /// </summary>
        public string CT_LinkedIn
		{
			get { return ct_linkedin; }
			set
			{
                if ((ct_linkedin != value) || this.IsInitializing)
				{
					ct_linkedin = value;
					OnPropertyChanged("CT_LinkedIn");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_ExclureTrait
        /// </summary>
        public System.Nullable<short> CT_ExclureTrait
		{
			get { return ct_excluretrait; }
			set
			{
                if ((ct_excluretrait != value) || this.IsInitializing)
				{
					ct_excluretrait = value;
					OnPropertyChanged("CT_ExclureTrait");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_GDPR
        /// </summary>
        public System.Nullable<short> CT_GDPR
		{
			get { return ct_gdpr; }
			set
			{
                if ((ct_gdpr != value) || this.IsInitializing)
				{
					ct_gdpr = value;
					OnPropertyChanged("CT_GDPR");
				}
			}
		}

        /// <summary>
        /// Retourne ou définit la valeur de la propriété CT_Prospect
        /// </summary>
        public System.Nullable<short> CT_Prospect
		{
			get { return ct_prospect; }
			set
			{
                if ((ct_prospect != value) || this.IsInitializing)
				{
					ct_prospect = value;
					OnPropertyChanged("CT_Prospect");
				}
			}
		}


        /// <summary>
        /// Initialise les variables de l'objet
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is the only text field reset to an empty string rather than null. The string
            // setter compares with !=, so a later assignment of null counts as a change and
            // notifies listeners.
            this.CT_Num = string.Empty;
			// Every field is set through its property, not its backing field, so each reset goes
			// through the change check and can raise OnPropertyChanged.
			this.CT_Intitule =  null;
			// Numeric fields are reset to zero, not null. After Initialize, HasValue is true for
			// every numeric and date property, so code that reads null as "never loaded" will not
			// see null here.
			this.CT_Type =  ((short)0);
			this.CG_NumPrinc =  null;
			this.CT_Qualite =  null;
			this.CT_Classement =  null;
			this.CT_Contact =  null;
			this.CT_Adresse =  null;
			this.CT_Complement =  null;
			this.CT_CodePostal =  null;
			this.CT_Ville =  null;
			this.CT_CodeRegion =  null;
			this.CT_Pays =  null;
			this.CT_Raccourci =  null;
			this.BT_Num =  ((short)0);
			this.N_Devise =  ((short)0);
			this.CT_Ape =  null;
			this.CT_Identifiant =  null;
			this.CT_Siret =  null;
			this.CT_Statistique01 =  null;
			this.CT_Statistique02 =  null;
			this.CT_Statistique03 =  null;
			this.CT_Statistique04 =  null;
			this.CT_Statistique05 =  null;
			this.CT_Statistique06 =  null;
			this.CT_Statistique07 =  null;
			this.CT_Statistique08 =  null;
			this.CT_Statistique09 =  null;
			this.CT_Statistique10 =  null;
			this.CT_Commentaire =  null;
			this.CT_Encours =  System.Decimal.Zero;
			this.CT_Assurance =  System.Decimal.Zero;
			this.CT_NumPayeur =  null;
			this.N_Risque =  ((short)0);
			this.CO_No =  0;
			this.N_CatTarif =  ((short)0);
			this.CT_Taux01 =  System.Decimal.Zero;
			this.CT_Taux02 =  System.Decimal.Zero;
			this.CT_Taux03 =  System.Decimal.Zero;
			this.CT_Taux04 =  System.Decimal.Zero;
			this.N_CatCompta =  ((short)0);
			this.N_Period =  ((short)0);
			this.CT_Facture =  ((short)0);
			this.CT_BLFact =  ((short)0);
			this.CT_Langue =  ((short)0);
			this.N_Expedition =  ((short)0);
			this.N_Condition =  ((short)0);
			// Date fields are reset to SqlDateTime.MinValue instead of null, so after a reset they
			// hold a value rather than being empty.
			this.CT_DateCreate =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_Saut =  ((short)0);
			this.CT_Lettrage =  ((short)0);
			this.CT_ValidEch =  ((short)0);
			this.CT_Sommeil =  ((short)0);
			this.DE_No =  0;
			this.CT_ControlEnc =  ((short)0);
			this.CT_NotRappel =  ((short)0);
			this.N_Analytique =  ((short)0);
			this.CA_Num =  null;
			this.CT_Telephone =  null;
			this.CT_Telecopie =  null;
			this.CT_EMail =  null;
			this.CT_Site =  null;
			this.CT_Coface =  null;
			this.CT_Surveillance =  ((short)0);
			this.CT_SvDateCreate =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvFormeJuri =  null;
			this.CT_SvEffectif =  null;
			this.CT_SvCA =  System.Decimal.Zero;
			this.CT_SvResultat =  System.Decimal.Zero;
			this.CT_SvIncident =  ((short)0);
			this.CT_SvDateIncid =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvPrivil =  ((short)0);
			this.CT_SvRegul =  null;
			this.CT_SvCotation =  null;
			this.CT_SvDateMaj =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvObjetMaj =  null;
			this.CT_SvDateBilan =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvNbMoisBilan =  ((short)0);
			this.N_AnalytiqueIFRS =  ((short)0);
			this.CA_NumIFRS =  null;
			this.CT_PrioriteLivr =  ((short)0);
			this.CT_LivrPartielle =  ((short)0);
			this.MR_No =  0;
			this.CT_NotPenal =  ((short)0);
			this.EB_No =  0;
			this.CT_NumCentrale =  null;
			this.CT_DateFermeDebut =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_DateFermeFin =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_FactureElec =  ((short)0);
			this.CT_TypeNIF =  ((short)0);
			this.CT_RepresentInt =  null;
			this.CT_RepresentNIF =  null;
			this.CT_EdiCodeType =  ((short)0);
			this.CT_EdiCode =  null;
			this.CT_EdiCodeSage =  null;
			this.CT_ProfilSoc =  ((short)0);
			this.CT_StatutContrat =  ((short)0);
			this.CT_DateMAJ =  Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_EchangeRappro =  ((short)0);
			this.CT_EchangeCR =  ((short)0);
			this.PI_NoEchange =  0;
			this.CT_BonAPayer =  ((short)0);
			this.CT_DelaiTransport =  ((short)0);
			this.CT_DelaiAppro =  ((short)0);
			this.CT_LangueISO2 =  null;
			this.CT_AnnulationCR =  ((short)0);
			this.CT_CessionCreance =  ((short)0);
			this.cbCreateur =  null;
			// This is the only date reset to SqlSmallDateTime.MinValue rather than
			// SqlDateTime.MinValue. It is a separate default, so do not assume it matches the
			// other dates.
			this.cbModification =  Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.CT_Facebook =  null;
			this.CT_LinkedIn =  null;
			this.CT_ExclureTrait =  ((short)0);
			this.CT_GDPR =  ((short)0);
			this.CT_Prospect =  ((short)0);
        }
    }
}
