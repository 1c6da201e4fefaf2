/*
 * Holds one row of F_TARIFQTE values on a SageObjectV1 subclass that also satisfies IF_TarifQte.
 * Besides AR_Ref and TQ_RefCF, it carries FQ_BorneSup, three numbered Remise Valeur/Type pairs,
 * TQ_PrixNet and the cbCreateur/cbModification pair. Every setter writes its field and raises
 * OnPropertyChanged with its own property name, only when the value changes or IsInitializing is
 * true. Initialize resets each property through these setters to a fixed default.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// The setter pattern below depends on IsInitializing and OnPropertyChanged from SageObjectV1,
    /// and Initialize overrides that base class's method.
    /// </summary>
    class F_TARIFQTE : SageObjectV1, IF_TarifQte
    {
        string ar_ref;
        /// <summary>
        /// champs ( AR_Ref  )
        /// </summary>	
        public string AR_Ref
        {
            get {return ar_ref;}
            set
            {
                // With IsInitializing false, assigning the value already held does nothing: no
                // field write and no notification.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        string tq_refcf;
        /// <summary>
        /// champs ( TQ_RefCF  )
        /// </summary>	
        public string TQ_RefCF
        {
            get {return tq_refcf;}
            set
            {
                if (tq_refcf != value || IsInitializing)
                {
                    tq_refcf = value;
                    OnPropertyChanged("TQ_RefCF");
                }
            }
        }
     
        /// <summary>
        /// This field keeps a tq prefix, while the property it backs and the name it notifies are
        /// FQ_BorneSup; code that binds or listens by name must use FQ_BorneSup.
        /// </summary>
        decimal? tq_bornesup;
        /// <summary>
        /// champs ( FQ_BorneSup  )
        /// </summary>	
        public decimal? FQ_BorneSup
        {
            get {return tq_bornesup;}
            set
            {
                if (tq_bornesup != value || IsInitializing)
                {
                    tq_bornesup = value;
                    // The name raised here is FQ_BorneSup, matching the property and not the
                    // field.
                    OnPropertyChanged("FQ_BorneSup");
                }
            }
        }
     
        decimal? tq_remise01rem_valeur;
        /// <summary>
        /// champs ( TQ_Remise01REM_Valeur  )
        /// </summary>	
        public decimal? TQ_Remise01REM_Valeur
        {
            get {return tq_remise01rem_valeur;}
            set
            {
                // Example: with 5m held, assigning 5.00m compares equal and is skipped; assigning
                // 5.5m stores it and notifies TQ_Remise01REM_Valeur once.
                if (tq_remise01rem_valeur != value || IsInitializing)
                {
                    tq_remise01rem_valeur = value;
                    OnPropertyChanged("TQ_Remise01REM_Valeur");
                }
            }
        }
     
        short? tq_remise01rem_type;
        /// <summary>
        /// champs ( TQ_Remise01REM_Type  )
        /// </summary>	
        public short? TQ_Remise01REM_Type
        {
            get {return tq_remise01rem_type;}
            set
            {
                // Lifted short? comparison: null against 0 differs and notifies, while null
                // against null does not.
                if (tq_remise01rem_type != value || IsInitializing)
                {
                    tq_remise01rem_type = value;
                    OnPropertyChanged("TQ_Remise01REM_Type");
                }
            }
        }
     
        decimal? tq_remise02rem_valeur;
        /// <summary>
        /// champs ( TQ_Remise02REM_Valeur  )
        /// </summary>	
        public decimal? TQ_Remise02REM_Valeur
        {
            get {return tq_remise02rem_valeur;}
            set
            {
                // Each Valeur and Type setter notifies only its own name, so a listener that needs
                // a whole Remise pair must handle two separate events.
                if (tq_remise02rem_valeur != value || IsInitializing)
                {
                    tq_remise02rem_valeur = value;
                    OnPropertyChanged("TQ_Remise02REM_Valeur");
                }
            }
        }
     
        short? tq_remise02rem_type;
        /// <summary>
        /// champs ( TQ_Remise02REM_Type  )
        /// </summary>	
        public short? TQ_Remise02REM_Type
        {
            get {return tq_remise02rem_type;}
            set
            {
                if (tq_remise02rem_type != value || IsInitializing)
                {
                    tq_remise02rem_type = value;
                    OnPropertyChanged("TQ_Remise02REM_Type");
                }
            }
        }
     
        decimal? tq_remise03rem_valeur;
        /// <summary>
        /// champs ( TQ_Remise03REM_Valeur  )
        /// </summary>	
        public decimal? TQ_Remise03REM_Valeur
        {
            get {return tq_remise03rem_valeur;}
            set
            {
                if (tq_remise03rem_valeur != value || IsInitializing)
                {
                    tq_remise03rem_valeur = value;
                    OnPropertyChanged("TQ_Remise03REM_Valeur");
                }
            }
        }
     
        short? tq_remise03rem_type;
        /// <summary>
        /// champs ( TQ_Remise03REM_Type  )
        /// </summary>	
        public short? TQ_Remise03REM_Type
        {
            get {return tq_remise03rem_type;}
            set
            {
                if (tq_remise03rem_type != value || IsInitializing)
                {
                    tq_remise03rem_type = value;
                    OnPropertyChanged("TQ_Remise03REM_Type");
                }
            }
        }
     
        decimal? tq_prixnet;
        /// <summary>
        /// champs ( TQ_PrixNet  )
        /// </summary>	
        public decimal? TQ_PrixNet
        {
            get {return tq_prixnet;}
            set
            {
                // No setter in this class recomputes TQ_PrixNet when a Remise value or type
                // changes; it holds only what is assigned to it.
                if (tq_prixnet != value || IsInitializing)
                {
                    tq_prixnet = value;
                    OnPropertyChanged("TQ_PrixNet");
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
          // AR_Ref starts empty, while TQ_RefCF and cbCreateur start null.
          AR_Ref = string.Empty;
          TQ_RefCF = default(string);
          // Each Remise slot is reset as a pair, Valeur to 0m and Type to 0, so after Initialize
          // no slot is left with one half still set.
          FQ_BorneSup = 0m;
          TQ_Remise01REM_Valeur = 0m;
          TQ_Remise01REM_Type = ((short)(0));
          TQ_Remise02REM_Valeur = 0m;
          TQ_Remise02REM_Type = ((short)(0));
          TQ_Remise03REM_Valeur = 0m;
          TQ_Remise03REM_Type = ((short)(0));
          TQ_PrixNet = 0m;
          cbCreateur = default(string);
          // cbModification starts at SqlSmallDateTime.MinValue, not null.
          cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
