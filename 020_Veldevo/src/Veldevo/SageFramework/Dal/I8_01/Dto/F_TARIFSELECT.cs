/*
 * Holds one row of F_TARIFSELECT values on a SageObjectV1 subclass with no interface: the integer
 * TF_No, TS_Interes, TS_Ref and the cbCreateur/cbModification pair. Each setter stores and
 * notifies only when the value changes or IsInitializing is true. Initialize resets all five
 * properties through those setters.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    class F_TARIFSELECT : SageObjectV1
    {
        /// <summary>
        /// Non-nullable, unlike TS_Interes. The field's default and the value Initialize assigns
        /// are both 0.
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
                if (tf_no != value || IsInitializing)
                {
                    tf_no = value;
                    OnPropertyChanged("TF_No");
                }
            }
        }

        short? ts_interes;
        /// <summary>
        /// champs ( TS_Interes  )
        /// </summary>	
        public short? TS_Interes
        {
            get {return ts_interes;}
            set
            {
                // Lifted short? comparison: null to 0 notifies, while 0 to 0 notifies only when
                // IsInitializing is true.
                if (ts_interes != value || IsInitializing)
                {
                    ts_interes = value;
                    OnPropertyChanged("TS_Interes");
                }
            }
        }
     
        string ts_ref;
        /// <summary>
        /// champs ( TS_Ref  )
        /// </summary>	
        public string TS_Ref
        {
            get {return ts_ref;}
            set
            {
                if (ts_ref != value || IsInitializing)
                {
                    ts_ref = value;
                    OnPropertyChanged("TS_Ref");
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
          TF_No = 0;
          TS_Interes = ((short)(0));
          // TS_Ref and cbCreateur start null, not empty.
          TS_Ref = default(string);
          cbCreateur = default(string);
          // cbModification starts at SqlSmallDateTime.MinValue, so it is not null after
          // Initialize.
          cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
