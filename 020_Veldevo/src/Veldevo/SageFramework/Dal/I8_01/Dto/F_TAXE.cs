/*
 * Holds one row of F_TAXE values on a SageObjectV1 subclass with no interface. It carries text
 * fields such as TA_Intitule, TA_Code and CG_Num, several short values, the decimals TA_Taux and
 * TA_Assujet, the integer TA_No and the cbCreateur/cbModification pair. Every setter follows the
 * same rule: it stores the value and calls OnPropertyChanged with its own property name only when
 * the value differs or IsInitializing is true. Initialize resets all properties through those
 * setters, giving strings null or empty, numbers zero and cbModification the SqlSmallDateTime
 * minimum.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// No interface is declared, so callers work with this concrete type or through SageObjectV1.
    /// </summary>
    class F_TAXE : SageObjectV1
    {
        string ta_intitule;
        /// <summary>
        /// champs ( TA_Intitule  )
        /// </summary>	
        public string TA_Intitule
        {
            get {return ta_intitule;}
            set
            {
                // String comparison is by content: assigning null over null is unchanged, but null
                // over an empty string counts as a change and notifies.
                if (ta_intitule != value || IsInitializing)
                {
                    ta_intitule = value;
                    OnPropertyChanged("TA_Intitule");
                }
            }
        }

        /// <summary>
        /// TA_TTaux and TA_Taux have no link between their setters; changing one leaves the other
        /// untouched and notifies only its own name.
        /// </summary>
        short? ta_ttaux;
        /// <summary>
        /// champs ( TA_TTaux  )
        /// </summary>	
        public short? TA_TTaux
        {
            get {return ta_ttaux;}
            set
            {
                if (ta_ttaux != value || IsInitializing)
                {
                    ta_ttaux = value;
                    OnPropertyChanged("TA_TTaux");
                }
            }
        }
     
        decimal? ta_taux;
        /// <summary>
        /// champs ( TA_Taux  )
        /// </summary>	
        public decimal? TA_Taux
        {
            get {return ta_taux;}
            set
            {
                // Decimal equality ignores trailing zeros: with 20m held, 20.00m is skipped, while
                // 20.5m stores and notifies TA_Taux.
                if (ta_taux != value || IsInitializing)
                {
                    ta_taux = value;
                    OnPropertyChanged("TA_Taux");
                }
            }
        }
     
        short? ta_type;
        /// <summary>
        /// champs ( TA_Type  )
        /// </summary>	
        public short? TA_Type
        {
            get {return ta_type;}
            set
            {
                if (ta_type != value || IsInitializing)
                {
                    ta_type = value;
                    OnPropertyChanged("TA_Type");
                }
            }
        }
     
        string cg_num;
        /// <summary>
        /// champs ( CG_Num  )
        /// </summary>	
        public string CG_Num
        {
            get {return cg_num;}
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
        /// TA_No is the only non-nullable number in this class.
        /// </summary>
        int ta_no;
        /// <summary>
        /// champs ( TA_No  )
        /// </summary>	
        public int TA_No
        {
            get {return ta_no;}
            set
            {
                // Plain int comparison with no null case; assigning an equal value notifies only
                // while IsInitializing is true.
                if (ta_no != value || IsInitializing)
                {
                    ta_no = value;
                    OnPropertyChanged("TA_No");
                }
            }
        }


        string ta_code;
        /// <summary>
        /// champs ( TA_Code  )
        /// </summary>	
        public string TA_Code
        {
            get {return ta_code;}
            set
            {
                if (ta_code != value || IsInitializing)
                {
                    ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }

        short? ta_np;
        /// <summary>
        /// champs ( TA_NP  )
        /// </summary>	
        public short? TA_NP
        {
            get {return ta_np;}
            set
            {
                if (ta_np != value || IsInitializing)
                {
                    ta_np = value;
                    // The notified name keeps the capital NP exactly as the property does, so a
                    // listener matching on a different casing would never fire.
                    OnPropertyChanged("TA_NP");
                }
            }
        }
     
        short? ta_sens;
        /// <summary>
        /// champs ( TA_Sens  )
        /// </summary>	
        public short? TA_Sens
        {
            get {return ta_sens;}
            set
            {
                if (ta_sens != value || IsInitializing)
                {
                    ta_sens = value;
                    OnPropertyChanged("TA_Sens");
                }
            }
        }
     
        short? ta_provenance;
        /// <summary>
        /// champs ( TA_Provenance  )
        /// </summary>	
        public short? TA_Provenance
        {
            get {return ta_provenance;}
            set
            {
                if (ta_provenance != value || IsInitializing)
                {
                    // Lifted short? comparison: null to 0 notifies, but null to null does not.
                    ta_provenance = value;
                    OnPropertyChanged("TA_Provenance");
                }
            }
        }
     
        string ta_regroup;
        /// <summary>
        /// champs ( TA_Regroup  )
        /// </summary>	
        public string TA_Regroup
        {
            get {return ta_regroup;}
            set
            {
                if (ta_regroup != value || IsInitializing)
                {
                    ta_regroup = value;
                    OnPropertyChanged("TA_Regroup");
                }
            }
        }
     
        decimal? ta_assujet;
        /// <summary>
        /// champs ( TA_Assujet  )
        /// </summary>	
        public decimal? TA_Assujet
        {
            get {return ta_assujet;}
            set
            {
                if (ta_assujet != value || IsInitializing)
                {
                    // No range or sign check is made: any decimal, including a negative one, is
                    // stored as given.
                    ta_assujet = value;
                    OnPropertyChanged("TA_Assujet");
                }
            }
        }
     
        string ta_grillebase;
        /// <summary>
        /// champs ( TA_GrilleBase  )
        /// </summary>	
        public string TA_GrilleBase
        {
            get {return ta_grillebase;}
            set
            {
                if (ta_grillebase != value || IsInitializing)
                {
                    ta_grillebase = value;
                    OnPropertyChanged("TA_GrilleBase");
                }
            }
        }
     
        string ta_grilletaxe;
        /// <summary>
        /// champs ( TA_GrilleTaxe  )
        /// </summary>	
        public string TA_GrilleTaxe
        {
            get {return ta_grilletaxe;}
            set
            {
                if (ta_grilletaxe != value || IsInitializing)
                {
                    ta_grilletaxe = value;
                    OnPropertyChanged("TA_GrilleTaxe");
                }
            }
        }
     
        string ta_edicode;
        /// <summary>
        /// champs ( TA_EdiCode  )
        /// </summary>	
        public string TA_EdiCode
        {
            get {return ta_edicode;}
            set
            {
                if (ta_edicode != value || IsInitializing)
                {
                    ta_edicode = value;
                    OnPropertyChanged("TA_EdiCode");
                }
            }
        }
     
        string cbcreateur;
        /// <summary>
        /// champs ( cbCreateur  )
        /// </summary>	
        public string cbCreateur
        {
            get {return cbcreateur;}
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    // cbCreateur follows the same rule as the other strings: a case-sensitive
                    // content comparison decides whether to store and notify.
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
     
        DateTime? cbmodification;
        /// <summary>
        /// champs ( cbModification  )
        /// </summary>	
        public DateTime? cbModification
        {
            get {return cbmodification;}
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
     
        public override void Initialize()
        {
          // TA_Intitule starts null, while CG_Num and TA_Code start as empty strings; code that
          // tests these after Initialize must tell null from empty for each property.
          TA_Intitule = default(string);
          TA_TTaux = ((short)(0));
          TA_Taux = 0m;
          TA_Type = ((short)(0));
          CG_Num = string.Empty;
          // TA_No is set to 0, the value its field already holds by default, so this line notifies
          // only if IsInitializing is true.
          TA_No = 0;
          TA_Code = string.Empty;
          TA_NP = ((short)(0));
          TA_Sens = ((short)(0));
          TA_Provenance = ((short)(0));
          // The other text fields, TA_Regroup, TA_GrilleBase, TA_GrilleTaxe and TA_EdiCode, start
          // null.
          TA_Regroup = default(string);
          TA_Assujet = 0m;
          TA_GrilleBase = default(string);
          TA_GrilleTaxe = default(string);
          TA_EdiCode = default(string);
          cbCreateur = default(string);
          // cbModification starts at SqlSmallDateTime.MinValue rather than null.
          cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
