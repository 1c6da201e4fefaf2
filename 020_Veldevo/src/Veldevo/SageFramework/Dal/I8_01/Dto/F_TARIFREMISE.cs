/*
 * Holds one row of F_TARIFREMISE values on a SageObjectV1 subclass that implements no interface.
 * In place of the AR_Ref and TQ_RefCF strings of F_TARIFQTE, it carries the integer TF_No. It also
 * holds TR_BorneSup, three numbered Remise Valeur/Type pairs, cbCreateur and cbModification, each
 * behind a setter that stores and notifies only on a change or while IsInitializing is true.
 * Initialize resets all of them through the setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Although the Interface namespace is imported, no interface is declared here, so instances
    /// cannot be passed where one of those interfaces is expected.
    /// </summary>
    class F_TARIFREMISE : SageObjectV1
    {
        /// <summary>
        /// TF_No is a plain int, so it can never be null, and its field holds 0 before Initialize
        /// runs.
        /// </summary>
        int tf_no;
        /// <summary>
        /// champs ( TF_No  )
        /// </summary>	
        public int TF_No
        {
            get {return tf_no;}
            set
            {
                // The int comparison here is not lifted: assigning 0 while 0 is held does nothing
                // unless IsInitializing is true.
                if (tf_no != value || IsInitializing)
                {
                    tf_no = value;
                    OnPropertyChanged("TF_No");
                }
            }
        }

        decimal? tr_bornesup;
        /// <summary>
        /// champs ( TR_BorneSup  )
        /// </summary>	
        public decimal? TR_BorneSup
        {
            get {return tr_bornesup;}
            set
            {
                // Setting TR_BorneSup to null over 0m counts as a change and notifies. No range
                // check is made, so zero or negative values are stored as given.
                if (tr_bornesup != value || IsInitializing)
                {
                    tr_bornesup = value;
                    OnPropertyChanged("TR_BorneSup");
                }
            }
        }
     
        decimal? tr_remise01rem_valeur;
        /// <summary>
        /// champs ( TR_Remise01REM_Valeur  )
        /// </summary>	
        public decimal? TR_Remise01REM_Valeur
        {
            get {return tr_remise01rem_valeur;}
            set
            {
                // Valeur and Type of a slot are set independently; changing one notifies only that
                // property, so a listener needing both must handle two events.
                if (tr_remise01rem_valeur != value || IsInitializing)
                {
                    tr_remise01rem_valeur = value;
                    OnPropertyChanged("TR_Remise01REM_Valeur");
                }
            }
        }
     
        short? tr_remise01rem_type;
        /// <summary>
        /// champs ( TR_Remise01REM_Type  )
        /// </summary>	
        public short? TR_Remise01REM_Type
        {
            get {return tr_remise01rem_type;}
            set
            {
                if (tr_remise01rem_type != value || IsInitializing)
                {
                    tr_remise01rem_type = value;
                    OnPropertyChanged("TR_Remise01REM_Type");
                }
            }
        }
     
        decimal? tr_remise02rem_valeur;
        /// <summary>
        /// champs ( TR_Remise02REM_Valeur  )
        /// </summary>	
        public decimal? TR_Remise02REM_Valeur
        {
            get {return tr_remise02rem_valeur;}
            set
            {
                if (tr_remise02rem_valeur != value || IsInitializing)
                {
                    tr_remise02rem_valeur = value;
                    OnPropertyChanged("TR_Remise02REM_Valeur");
                }
            }
        }
     
        short? tr_remise02rem_type;
        /// <summary>
        /// champs ( TR_Remise02REM_Type  )
        /// </summary>	
        public short? TR_Remise02REM_Type
        {
            get {return tr_remise02rem_type;}
            set
            {
                if (tr_remise02rem_type != value || IsInitializing)
                {
                    tr_remise02rem_type = value;
                    OnPropertyChanged("TR_Remise02REM_Type");
                }
            }
        }
     
        decimal? tr_remise03rem_valeur;
        /// <summary>
        /// champs ( TR_Remise03REM_Valeur  )
        /// </summary>	
        public decimal? TR_Remise03REM_Valeur
        {
            get {return tr_remise03rem_valeur;}
            set
            {
                // Example: with 10m held, assigning 10.0m is skipped because decimal equality
                // ignores scale, while assigning 12m stores it and notifies TR_Remise03REM_Valeur.
                if (tr_remise03rem_valeur != value || IsInitializing)
                {
                    tr_remise03rem_valeur = value;
                    OnPropertyChanged("TR_Remise03REM_Valeur");
                }
            }
        }
     
        short? tr_remise03rem_type;
        /// <summary>
        /// champs ( TR_Remise03REM_Type  )
        /// </summary>	
        public short? TR_Remise03REM_Type
        {
            get {return tr_remise03rem_type;}
            set
            {
                if (tr_remise03rem_type != value || IsInitializing)
                {
                    tr_remise03rem_type = value;
                    OnPropertyChanged("TR_Remise03REM_Type");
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
          // Because tf_no already defaults to 0, this assignment notifies only if IsInitializing
          // is true at this point.
          TF_No = 0;
          TR_BorneSup = 0m;
          TR_Remise01REM_Valeur = 0m;
          TR_Remise01REM_Type = ((short)(0));
          TR_Remise02REM_Valeur = 0m;
          TR_Remise02REM_Type = ((short)(0));
          TR_Remise03REM_Valeur = 0m;
          TR_Remise03REM_Type = ((short)(0));
          // cbCreateur is reset to null, not to an empty string.
          cbCreateur = default(string);
          // cbModification starts at SqlSmallDateTime.MinValue rather than null.
          cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
