/*
 * Defines four in-memory row objects whose public properties each map to a column of a record,
 * with the width or type noted in their summary comments. All four derive from SageObjectV1 and
 * use one setter pattern: a private field backs each property, and the setter stores the new value
 * and calls OnPropertyChanged with the property's name only when the value differs or the
 * inherited IsInitializing flag is set. Each class overrides Initialize to push a default through
 * every setter, so resetting an object raises the same notifications as an ordinary edit whenever
 * a value changes. Every class carries the same four trailing columns, cbCreateur, cbModification,
 * cbCreation and cbCreationUser, and resets them the same way.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Row object with two 17-character keys, CT_Num and CG_Num, plus the four shared cb columns;
    /// unlike F_CONDITION it implements no extra interface.
    /// </summary>
    internal class F_COMPTETG : SageObjectV1
    {
        #region properties
        /// <summary>
        /// Backing field for CT_Num; it is null until Initialize or a caller sets it, because
        /// Initialize is not called from any constructor in this class.
        /// </summary>
        private String ct_num;
        /// <summary>
        /// 017 CT_Num 		varchar (017) 	
        /// </summary>
        public String CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != in C# compares by value, so assigning an equal but separately built
                // string is ignored unless IsInitializing is true; for example ct_num "C001" set
                // to "C001" neither stores nor notifies, while null set to "" counts as a change.
                if (ct_num != value || IsInitializing)
                {

                    ct_num = value;
                    // The name passed here is a plain string and must match the property name
                    // exactly, because listeners receive this text and a renamed property would
                    // not rename it.
                    OnPropertyChanged("CT_Num");
                }

            }
        }

        /// <summary>
        /// Backing field for CG_Num; the setter stores any length, so the 17-character width in the
        /// summary is not enforced here.
        /// </summary>
        private String cg_num;
        /// <summary>
        /// 017 CG_Num 		varchar (017) 	
        /// </summary>
        public String CG_Num
        {
            get { return cg_num; }
            set
            {
                if (cg_num != value || IsInitializing)
                {

                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }

            }
        }

        /// <summary>
        /// Backing field for cbCreateur; the same field and setter appear in all four classes, and
        /// Initialize always resets it to null.
        /// </summary>
        private String cbcreateur;
        /// <summary>
        /// 200 cbCreateur 	varchar (200) 	
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {

                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }

            }
        }

        /// <summary>
        /// Nullable so the column can be absent, although Initialize never leaves it null and sets
        /// SqlDateTime.MinValue instead.
        /// </summary>
        private DateTime? cbmodification;
        /// <summary>
        /// cbModification 	datetime 	
        /// </summary>
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // On DateTime? the != operator is lifted: two nulls count as equal, while null
                // compared with any date counts as different, so the first non-null date always
                // raises a notification.
                if (cbmodification != value || IsInitializing)
                {

                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }

            }
        }

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation 	datetime 	
        /// </summary>
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {

                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }

            }
        }

        /// <summary>
        /// Guid? backing field; Initialize resets it to null, so the setter only notifies on reset
        /// when it held a Guid or IsInitializing is set.
        /// </summary>
        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser 	uniqueidentifier 	
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {

                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }

            }
        }

        #endregion properties




        /// <summary>
        /// Resets every column through its property setter rather than its field, so each reset
        /// value passes the change check and raises OnPropertyChanged when it differs from the
        /// current value or IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num starts as String.Empty, not null; on a fresh object the field is null, so
            // this assignment counts as a change and notifies even when IsInitializing is false.
            CT_Num = String.Empty;
            CG_Num = String.Empty;
            cbCreateur = null;
            // Both timestamps start at SqlDateTime.MinValue, not null, so after Initialize they
            // always hold a value; a later assignment of null is a change and will notify.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // Null for the creator Guid; on an object that never had one set, null equals null and
            // no notification fires unless IsInitializing is true.
            cbCreationUser = null;
        }
    }

    /// <summary>
    /// Condition row that can also be handled through the If_Condition interface; its properties
    /// follow the same change-checked setter pattern as the other classes.
    /// </summary>
    internal class F_CONDITION : SageObjectV1,Veldevo.SageFramework.Bll.InternalDtos.Interface.If_Condition
    {
        #region properties
        private String ar_ref;
        /// <summary>
        /// 020 AR_Ref 		varchar (020) 	
        /// </summary>
        public String AR_Ref
        {
            get { return ar_ref; }
            set
            {
                if (ar_ref != value || IsInitializing)
                {

                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }

            }
        }

        /// <summary>
        /// Nullable integer backing field; null and 0 are separate states here, which the setter
        /// treats as different values.
        /// </summary>
        private Int32? co_no;
        /// <summary>
        /// CO_No 		integer 	
        /// </summary>
        public Int32? CO_No
        {
            get { return co_no; }
            set
            {
                // Lifted comparison: moving co_no from null to 0 gives true for != and notifies,
                // but setting 0 again when it already holds 0 does nothing unless IsInitializing
                // is set.
                if (co_no != value || IsInitializing)
                {

                    co_no = value;
                    OnPropertyChanged("CO_No");
                }

            }
        }

        private String ec_enumere;
        /// <summary>
        /// 003 EC_Enumere 	varchar (003) 	
        /// </summary>
        public String EC_Enumere
        {
            get { return ec_enumere; }
            set
            {
                if (ec_enumere != value || IsInitializing)
                {

                    ec_enumere = value;
                    OnPropertyChanged("EC_Enumere");
                }

            }
        }

        /// <summary>
        /// Decimal? backing field; values set here keep decimal precision, and the setter does not
        /// round or range-check them.
        /// </summary>
        private Decimal? ec_quantite;
        /// <summary>
        /// EC_Quantite 	double 	
        /// </summary>
        public Decimal? EC_Quantite
        {
            get { return ec_quantite; }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 1.0m to 1.00m is seen as
                // equal and raises no notification unless IsInitializing is true.
                if (ec_quantite != value || IsInitializing)
                {

                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }

            }
        }

        private String co_ref;
        /// <summary>
        /// 020 CO_Ref 		varchar (020) 	
        /// </summary>
        public String CO_Ref
        {
            get { return co_ref; }
            set
            {
                if (co_ref != value || IsInitializing)
                {

                    co_ref = value;
                    OnPropertyChanged("CO_Ref");
                }

            }
        }

        private String co_codebarre;
        /// <summary>
        /// 014 CO_CodeBarre 	varchar (014) 	
        /// </summary>
        public String CO_CodeBarre
        {
            get { return co_codebarre; }
            set
            {
                if (co_codebarre != value || IsInitializing)
                {

                    co_codebarre = value;
                    OnPropertyChanged("CO_CodeBarre");
                }

            }
        }

        /// <summary>
        /// Int16? backing field; the setter accepts any short or null and does not restrict it to
        /// particular codes.
        /// </summary>
        private Int16? co_principal;
        /// <summary>
        /// CO_Principal 	integer 	
        /// </summary>
        public Int16? CO_Principal
        {
            get { return co_principal; }
            set
            {
                if (co_principal != value || IsInitializing)
                {

                    co_principal = value;
                    OnPropertyChanged("CO_Principal");
                }

            }
        }

        private String co_edicode;
        /// <summary>
        /// 013 CO_EdiCode 	varchar (013) 	
        /// </summary>
        public String CO_EdiCode
        {
            get { return co_edicode; }
            set
            {
                if (co_edicode != value || IsInitializing)
                {

                    co_edicode = value;
                    OnPropertyChanged("CO_EdiCode");
                }

            }
        }

        private String cbcreateur;
        /// <summary>
        /// 200 cbCreateur 	varchar (200) 	
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {

                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }

            }
        }

        private DateTime? cbmodification;
        /// <summary>
        /// cbModification 	datetime 	
        /// </summary>
        public DateTime? cbModification
        {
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

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation 	datetime 	
        /// </summary>
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {

                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }

            }
        }

        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser 	uniqueidentifier 	
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {

                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }

            }
        }

        #endregion properties




        /// <summary>
        /// Resets all twelve columns of the condition row in declaration order, so listeners see
        /// the notifications in that order.
        /// </summary>
        public override void Initialize()
        {
            // The article reference starts empty rather than null, matching the key-like string
            // reset in the other classes.
            AR_Ref = String.Empty;
            // CO_No starts at 0, not null, so after Initialize HasValue is true for it.
            CO_No = 0;
            EC_Enumere = null;
            // The integer literal 0 converts implicitly to decimal and then to Decimal?, giving a
            // quantity of 0 rather than null.
            EC_Quantite = 0;
            CO_Ref = null;
            CO_CodeBarre = null;
            CO_Principal = 0;
            CO_EdiCode = null;
            cbCreateur = null;
            // cbModification is reset before cbCreation; because each setter notifies on its own,
            // a listener can briefly observe one timestamp reset and the other not yet.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }
    }

    /// <summary>
    /// Row object for a contact record keyed by BQ_No and CB_No, with name, phone, email and social
    /// fields plus the four shared cb columns.
    /// </summary>
    internal class F_CONTACTB : SageObjectV1
    {
        #region properties
        /// <summary>
        /// Non-nullable Int32, unlike the other integer columns in this class, so BQ_No can never
        /// be null and reads 0 on a fresh object.
        /// </summary>
        private Int32 bq_no;
        /// <summary>
        /// BQ_No 		integer 	
        /// </summary>
        public Int32 BQ_No
        {
            get { return bq_no; }
            set
            {
                // Plain int comparison: on a fresh object bq_no is already 0, so setting 0 stores
                // and notifies only when IsInitializing is true.
                if (bq_no != value || IsInitializing)
                {

                    bq_no = value;
                    OnPropertyChanged("BQ_No");
                }

            }
        }

        private String cb_nom;
        /// <summary>
        /// 020 CB_Nom 		varchar (020) 	
        /// </summary>
        public String CB_Nom
        {
            get { return cb_nom; }
            set
            {
                if (cb_nom != value || IsInitializing)
                {

                    cb_nom = value;
                    OnPropertyChanged("CB_Nom");
                }

            }
        }

        private String cb_prenom;
        /// <summary>
        /// 020 CB_Prenom 	varchar (020) 	
        /// </summary>
        public String CB_Prenom
        {
            get { return cb_prenom; }
            set
            {
                if (cb_prenom != value || IsInitializing)
                {

                    cb_prenom = value;
                    OnPropertyChanged("CB_Prenom");
                }

            }
        }

        private Int16? n_service;
        /// <summary>
        /// N_Service 	integer 	
        /// </summary>
        public Int16? N_Service
        {
            get { return n_service; }
            set
            {
                if (n_service != value || IsInitializing)
                {

                    n_service = value;
                    OnPropertyChanged("N_Service");
                }

            }
        }

        private String cb_fonction;
        /// <summary>
        /// 020 CB_Fonction 	varchar (020) 	
        /// </summary>
        public String CB_Fonction
        {
            get { return cb_fonction; }
            set
            {
                if (cb_fonction != value || IsInitializing)
                {

                    cb_fonction = value;
                    OnPropertyChanged("CB_Fonction");
                }

            }
        }

        private String cb_telephone;
        /// <summary>
        /// 020 CB_Telephone 	varchar (020) 	
        /// </summary>
        public String CB_Telephone
        {
            get { return cb_telephone; }
            set
            {
                if (cb_telephone != value || IsInitializing)
                {

                    cb_telephone = value;
                    OnPropertyChanged("CB_Telephone");
                }

            }
        }

        private String cb_telportable;
        /// <summary>
        /// 020 CB_TelPortable 	varchar (020) 	
        /// </summary>
        public String CB_TelPortable
        {
            get { return cb_telportable; }
            set
            {
                if (cb_telportable != value || IsInitializing)
                {

                    cb_telportable = value;
                    OnPropertyChanged("CB_TelPortable");
                }

            }
        }

        private String cb_telecopie;
        /// <summary>
        /// 020 CB_Telecopie 	varchar (020) 	
        /// </summary>
        public String CB_Telecopie
        {
            get { return cb_telecopie; }
            set
            {
                if (cb_telecopie != value || IsInitializing)
                {

                    cb_telecopie = value;
                    OnPropertyChanged("CB_Telecopie");
                }

            }
        }

        /// <summary>
        /// Backing field for CB_EMail; the setter does not check format or the 69-character width
        /// named in the summary.
        /// </summary>
        private String cb_email;
        /// <summary>
        /// 69 CB_EMail 	varchar (69) 	
        /// </summary>
        public String CB_EMail
        {
            get { return cb_email; }
            set
            {
                if (cb_email != value || IsInitializing)
                {

                    cb_email = value;
                    OnPropertyChanged("CB_EMail");
                }

            }
        }

        private Int16? cb_civilite;
        /// <summary>
        /// CB_Civilite 	integer 	
        /// </summary>
        public Int16? CB_Civilite
        {
            get { return cb_civilite; }
            set
            {
                if (cb_civilite != value || IsInitializing)
                {

                    cb_civilite = value;
                    OnPropertyChanged("CB_Civilite");
                }

            }
        }

        private Int16? n_contact;
        /// <summary>
        /// N_Contact 	integer 	
        /// </summary>
        public Int16? N_Contact
        {
            get { return n_contact; }
            set
            {
                if (n_contact != value || IsInitializing)
                {

                    n_contact = value;
                    OnPropertyChanged("N_Contact");
                }

            }
        }

        /// <summary>
        /// Int32? backing field for CB_No, separate from the non-nullable BQ_No above; Initialize
        /// sets it to 0 rather than null.
        /// </summary>
        private Int32? cb_no;
        /// <summary>
        /// CB_No 		integer 	
        /// </summary>
        public Int32? CB_No
        {
            get { return cb_no; }
            set
            {
                if (cb_no != value || IsInitializing)
                {

                    cb_no = value;
                    OnPropertyChanged("CB_No");
                }

            }
        }

        private String cbcreateur;
        /// <summary>
        /// 200 cbCreateur 	varchar (200) 	
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {

                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }

            }
        }

        private DateTime? cbmodification;
        /// <summary>
        /// cbModification 	datetime 	
        /// </summary>
        public DateTime? cbModification
        {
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

        /// <summary>
        /// Backing field for CB_Facebook; it and the LinkedIn and Skype fields below sit between
        /// cbModification and cbCreation in declaration order, and Initialize follows that order.
        /// </summary>
        private String cb_facebook;
        /// <summary>
        /// 120 CB_Facebook 	varchar (120) 	
        /// </summary>
        public String CB_Facebook
        {
            get { return cb_facebook; }
            set
            {
                if (cb_facebook != value || IsInitializing)
                {

                    cb_facebook = value;
                    OnPropertyChanged("CB_Facebook");
                }

            }
        }

        private String cb_linkedin;
        /// <summary>
        /// 120 CB_LinkedIn 	varchar (120) 	
        /// </summary>
        public String CB_LinkedIn
        {
            get { return cb_linkedin; }
            set
            {
                if (cb_linkedin != value || IsInitializing)
                {

                    cb_linkedin = value;
                    OnPropertyChanged("CB_LinkedIn");
                }

            }
        }

        private String cb_skype;
        /// <summary>
        /// 120 CB_Skype 	varchar (120) 	
        /// </summary>
        public String CB_Skype
        {
            get { return cb_skype; }
            set
            {
                if (cb_skype != value || IsInitializing)
                {

                    cb_skype = value;
                    OnPropertyChanged("CB_Skype");
                }

            }
        }

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation 	datetime 	
        /// </summary>
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {

                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }

            }
        }

        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser 	uniqueidentifier 	
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {

                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }

            }
        }

        #endregion properties




        /// <summary>
        /// Resets all nineteen contact columns through their setters; string fields go to null,
        /// numeric ones to 0 and the timestamps to SqlDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            // For a fresh object bq_no already equals 0, so this line raises BQ_No's notification
            // only if IsInitializing is true; on a reused object holding 5 it always notifies.
            BQ_No = 0;
            // Name fields reset to null rather than String.Empty, unlike CT_Num in the other
            // classes, so code reading them after Initialize must handle null.
            CB_Nom = null;
            CB_Prenom = null;
            N_Service = 0;
            CB_Fonction = null;
            CB_Telephone = null;
            CB_TelPortable = null;
            CB_Telecopie = null;
            CB_EMail = null;
            CB_Civilite = 0;
            N_Contact = 0;
            // CB_No moves from null to 0 on a fresh object, which counts as a change and notifies
            // regardless of IsInitializing.
            CB_No = 0;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            CB_Facebook = null;
            CB_LinkedIn = null;
            CB_Skype = null;
            // cbCreation is reset after the social fields, following the property order, so its
            // notification comes late in the sequence.
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
        }
    }

    /// <summary>
    /// Row object for a contact record keyed by CT_Num and CT_No; its columns mirror F_CONTACTB one
    /// for one, with the CT_ prefix and a string key in place of BQ_No.
    /// </summary>
    internal class F_CONTACTT : SageObjectV1
    {
        #region properties
        /// <summary>
        /// Backing field for CT_Num in this class, independent of the same-named field in
        /// F_COMPTETG.
        /// </summary>
        private String ct_num;
        /// <summary>
        /// 017 CT_Num 		varchar (017) 	
        /// </summary>
        public String CT_Num
        {
            get { return ct_num; }
            set
            {
                if (ct_num != value || IsInitializing)
                {

                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }

            }
        }

        private String ct_nom;
        /// <summary>
        /// 020 CT_Nom 		varchar (020) 	
        /// </summary>
        public String CT_Nom
        {
            get { return ct_nom; }
            set
            {
                if (ct_nom != value || IsInitializing)
                {

                    ct_nom = value;
                    OnPropertyChanged("CT_Nom");
                }

            }
        }

        private String ct_prenom;
        /// <summary>
        /// 020 CT_Prenom 	varchar (020) 	
        /// </summary>
        public String CT_Prenom
        {
            get { return ct_prenom; }
            set
            {
                if (ct_prenom != value || IsInitializing)
                {

                    ct_prenom = value;
                    OnPropertyChanged("CT_Prenom");
                }

            }
        }

        private Int16? n_service;
        /// <summary>
        /// N_Service 	integer 	
        /// </summary>
        public Int16? N_Service
        {
            get { return n_service; }
            set
            {
                if (n_service != value || IsInitializing)
                {

                    n_service = value;
                    OnPropertyChanged("N_Service");
                }

            }
        }

        private String ct_fonction;
        /// <summary>
        /// 020 CT_Fonction 	varchar (020) 	
        /// </summary>
        public String CT_Fonction
        {
            get { return ct_fonction; }
            set
            {
                if (ct_fonction != value || IsInitializing)
                {

                    ct_fonction = value;
                    OnPropertyChanged("CT_Fonction");
                }

            }
        }

        private String ct_telephone;
        /// <summary>
        /// 020 CT_Telephone 	varchar (020) 	
        /// </summary>
        public String CT_Telephone
        {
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

        private String ct_telportable;
        /// <summary>
        /// 020 CT_TelPortable 	varchar (020) 	
        /// </summary>
        public String CT_TelPortable
        {
            get { return ct_telportable; }
            set
            {
                if (ct_telportable != value || IsInitializing)
                {

                    ct_telportable = value;
                    OnPropertyChanged("CT_TelPortable");
                }

            }
        }

        private String ct_telecopie;
        /// <summary>
        /// 020 CT_Telecopie 	varchar (020) 	
        /// </summary>
        public String CT_Telecopie
        {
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

        private String ct_email;
        /// <summary>
        /// 69 CT_EMail 	varchar (69) 	
        /// </summary>
        public String CT_EMail
        {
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

        private Int16? ct_civilite;
        /// <summary>
        /// CT_Civilite 	integer 	
        /// </summary>
        public Int16? CT_Civilite
        {
            get { return ct_civilite; }
            set
            {
                if (ct_civilite != value || IsInitializing)
                {

                    ct_civilite = value;
                    OnPropertyChanged("CT_Civilite");
                }

            }
        }

        private Int16? n_contact;
        /// <summary>
        /// N_Contact 	integer 	
        /// </summary>
        public Int16? N_Contact
        {
            get { return n_contact; }
            set
            {
                if (n_contact != value || IsInitializing)
                {

                    n_contact = value;
                    OnPropertyChanged("N_Contact");
                }

            }
        }

        /// <summary>
        /// Int32? backing field for CT_No; 0 and null are distinct states, and Initialize chooses
        /// 0.
        /// </summary>
        private Int32? ct_no;
        /// <summary>
        /// CT_No 		integer 	
        /// </summary>
        public Int32? CT_No
        {
            get { return ct_no; }
            set
            {
                if (ct_no != value || IsInitializing)
                {

                    ct_no = value;
                    OnPropertyChanged("CT_No");
                }

            }
        }

        private String cbcreateur;
        /// <summary>
        /// 200 cbCreateur 	varchar (200) 	
        /// </summary>
        public String cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {

                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }

            }
        }

        private DateTime? cbmodification;
        /// <summary>
        /// cbModification 	datetime 	
        /// </summary>
        public DateTime? cbModification
        {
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

        private String ct_facebook;
        /// <summary>
        /// 120 CT_Facebook 	varchar (120) 	
        /// </summary>
        public String CT_Facebook
        {
            get { return ct_facebook; }
            set
            {
                if (ct_facebook != value || IsInitializing)
                {

                    ct_facebook = value;
                    OnPropertyChanged("CT_Facebook");
                }

            }
        }

        private String ct_linkedin;
        /// <summary>
        /// 120 CT_LinkedIn 	varchar (120) 	
        /// </summary>
        public String CT_LinkedIn
        {
            get { return ct_linkedin; }
            set
            {
                if (ct_linkedin != value || IsInitializing)
                {

                    ct_linkedin = value;
                    OnPropertyChanged("CT_LinkedIn");
                }

            }
        }

        private String ct_skype;
        /// <summary>
        /// 120 CT_Skype 	varchar (120) 	
        /// </summary>
        public String CT_Skype
        {
            get { return ct_skype; }
            set
            {
                if (ct_skype != value || IsInitializing)
                {

                    ct_skype = value;
                    OnPropertyChanged("CT_Skype");
                }

            }
        }

        private DateTime? cbcreation;
        /// <summary>
        /// cbCreation 	datetime 	
        /// </summary>
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {

                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }

            }
        }

        private Guid? cbcreationuser;
        /// <summary>
        /// cbCreationUser 	uniqueidentifier 	
        /// </summary>
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {

                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }

            }
        }

        #endregion properties




        /// <summary>
        /// Resets all nineteen columns in property order, with the same value choices as F_CONTACTB
        /// except that the key CT_Num becomes String.Empty rather than a number.
        /// </summary>
        public override void Initialize()
        {
            // String.Empty for the key differs from the null used for the other strings, so after
            // Initialize CT_Num is non-null while CT_Nom and the rest are null.
            CT_Num = String.Empty;
            CT_Nom = null;
            CT_Prenom = null;
            N_Service = 0;
            CT_Fonction = null;
            CT_Telephone = null;
            CT_TelPortable = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Civilite = 0;
            N_Contact = 0;
            // On a fresh object CT_No changes from null to 0 here, so its notification fires even
            // when IsInitializing is false.
            CT_No = 0;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            CT_Facebook = null;
            CT_LinkedIn = null;
            CT_Skype = null;
            cbCreation = SqlDateTime.MinValue;
            // Last reset step; once it runs every property has passed through its setter exactly
            // once for this call.
            cbCreationUser = null;
        }
    }

}
