/*
 * Holds a record of a numeric AB_No plus code, label, type and value columns, using the same
 * setter rule as the sibling record: a value is stored and reported through OnPropertyChanged only
 * when it differs from the current one or IsInitializing is true. Initialize resets each property
 * through its setter, giving AI_Code and AI_Intitule empty strings and the other string columns
 * null.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Infos libres T contrat
    /// </summary>
    internal class F_ABOENTETEINFOS : SageObjectV1
    {
        int ab_no;
        /// <summary>
        /// N° contrat
        /// </summary>
        public int AB_No
        {
            get
            {
                return ab_no;
            }
            set
            {
                // An equal value is ignored unless IsInitializing is true; setting the current
                // AB_No again raises nothing.
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }

        string ai_code;
        /// <summary>
        /// Code
        /// </summary>
        public string AI_Code
        {
            get
            {
                return ai_code;
            }
            set
            {
                if (ai_code != value || IsInitializing)
                {
                    ai_code = value;
                    OnPropertyChanged("AI_Code");
                }
            }
        }

        string ai_intitule;
        /// <summary>
        /// Intitulé
        /// </summary>
        public string AI_Intitule
        {
            get
            {
                return ai_intitule;
            }
            set
            {
                if (ai_intitule != value || IsInitializing)
                {
                    ai_intitule = value;
                    OnPropertyChanged("AI_Intitule");
                }
            }
        }

        short? ai_type;
        /// <summary>
        /// Type
        /// </summary>
        public short? AI_Type
        {
            get
            {
                return ai_type;
            }
            set
            {
                // short? compares with lifted equality: null and 0 differ, so the first 0 assigned
                // over null notifies.
                if (ai_type != value || IsInitializing)
                {
                    ai_type = value;
                    OnPropertyChanged("AI_Type");
                }
            }
        }

        string ai_valeur;
        /// <summary>
        /// Valeur
        /// </summary>
        public string AI_Valeur
        {
            get
            {
                return ai_valeur;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so a change in case alone
                // notifies.
                if (ai_valeur != value || IsInitializing)
                {
                    ai_valeur = value;
                    OnPropertyChanged("AI_Valeur");
                }
            }
        }

        string cbcreateur;
        /// <summary>
        /// Identifiant du compte Sage 100c ayant effectué la création 
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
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
        /// Date de dernière modification
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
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
            AB_No = 0;
            // These two reset to string.Empty while AI_Valeur and cbCreateur reset to null.
            // Assigning null to AI_Code or AI_Intitule afterwards therefore counts as a change and
            // notifies.
            AI_Code = string.Empty;
            AI_Intitule = string.Empty;
            AI_Type = 0;
            AI_Valeur = null;
            cbCreateur = null;
            // Reset through the setter like the others, so the DateTime equality rule, which
            // ignores Kind, decides whether it notifies.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
