/*
 * Holds one record's column values in private fields, each behind a property that stores a new
 * value. It raises OnPropertyChanged with the property's name only when the value differs from the
 * field or IsInitializing is true. Every numeric field here is nullable, DE_No included.
 * Initialize resets all sixteen properties through their setters in declaration order: two strings
 * become empty, the other strings null, each number 0 and the date SqlSmallDateTime.MinValue.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    internal class F_NOMENCLAT : SageObject
    {
        #region F_COLONNE 

        string ar_ref;
        string no_refdet;
        /// <summary>
        /// NO_Qte and NO_Repartition are decimal?, so a value equal in amount but with a different
        /// scale, such as 2.50 over 2.5, counts as unchanged and the stored scale is kept.
        /// </summary>
        decimal? no_qte;
        /// <summary>
        /// A property set to null and then to 0 notifies both times, because null != 0 is true for
        /// int?.
        /// </summary>
        int? ag_no1;
        int? ag_no2;
        short? no_type;
        decimal? no_repartition;
        string no_operation;
        string no_commentaire;
        int? de_no;
        short? no_ordre;
        int? ag_no1comp;
        int? ag_no2comp;
        short? no_soustraitance;
        #region Calculés
        string cbcreateur;
        DateTime? cbmodification;
        #endregion

        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // Strings compare by content, and string.Empty and null differ, so assigning null
                // over the empty value set by Initialize stores it and notifies.
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        public string NO_RefDet
        {
            get { return no_refdet; }
            set
            {
                if (this.no_refdet != value || IsInitializing)
                {
                    this.no_refdet = value;
                    OnPropertyChanged("NO_RefDet");
                }
            }
        }
        public decimal? NO_Qte
        {
            get { return no_qte; }
            set
            {
                if (this.no_qte != value || IsInitializing)
                {
                    this.no_qte = value;
                    OnPropertyChanged("NO_Qte");
                }
            }
        }
        public int? AG_No1
        {
            get { return ag_no1; }
            set
            {
                if (this.ag_no1 != value || IsInitializing)
                {
                    this.ag_no1 = value;
                    OnPropertyChanged("AG_No1");
                }
            }
        }
        public int? AG_No2
        {
            get { return ag_no2; }
            set
            {
                if (this.ag_no2 != value || IsInitializing)
                {
                    this.ag_no2 = value;
                    OnPropertyChanged("AG_No2");
                }
            }
        }
        public short? NO_Type
        {
            get { return no_type; }
            set
            {
                if (this.no_type != value || IsInitializing)
                {
                    this.no_type = value;
                    OnPropertyChanged("NO_Type");
                }
            }
        }
        public decimal? NO_Repartition
        {
            get { return no_repartition; }
            set
            {
                if (this.no_repartition != value || IsInitializing)
                {
                    this.no_repartition = value;
                    OnPropertyChanged("NO_Repartition");
                }
            }
        }
        public string NO_Operation
        {
            get { return no_operation; }
            set
            {
                if (this.no_operation != value || IsInitializing)
                {
                    this.no_operation = value;
                    OnPropertyChanged("NO_Operation");
                }
            }
        }
        public string NO_Commentaire
        {
            get { return no_commentaire; }
            set
            {
                if (this.no_commentaire != value || IsInitializing)
                {
                    this.no_commentaire = value;
                    OnPropertyChanged("NO_Commentaire");
                }
            }
        }
        /// <summary>
        /// DE_No is int? here, so reading .Value or casting it to int throws
        /// InvalidOperationException when it holds null.
        /// </summary>
        public int? DE_No
        {
            get { return de_no; }
            set
            {
                if (this.de_no != value || IsInitializing)
                {
                    this.de_no = value;
                    OnPropertyChanged("DE_No");
                }
            }
        }
        public short? NO_Ordre
        {
            get { return no_ordre; }
            set
            {
                // short? compares by numeric value, so setting NO_Ordre to 0 when it already holds
                // 0 notifies only if IsInitializing is true.
                if (this.no_ordre != value || IsInitializing)
                {
                    this.no_ordre = value;
                    OnPropertyChanged("NO_Ordre");
                }
            }
        }
        public int? AG_No1Comp
        {
            get { return ag_no1comp; }
            set
            {
                if (this.ag_no1comp != value || IsInitializing)
                {
                    this.ag_no1comp = value;
                    OnPropertyChanged("AG_No1Comp");
                }
            }
        }
        public int? AG_No2Comp
        {
            get { return ag_no2comp; }
            set
            {
                if (this.ag_no2comp != value || IsInitializing)
                {
                    this.ag_no2comp = value;
                    OnPropertyChanged("AG_No2Comp");
                }
            }
        }
        public short? NO_SousTraitance
        {
            get { return no_soustraitance; }
            set
            {
                if (this.no_soustraitance != value || IsInitializing)
                {
                    this.no_soustraitance = value;
                    OnPropertyChanged("NO_SousTraitance");
                }
            }
        }
        public string cbCreateur
        {
            get { return cbcreateur; }
            set
            {
                // This setter omits the this. prefix but behaves exactly like the others.
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get { return cbmodification; }
            set
            {
                // DateTime? equality compares ticks and ignores Kind, so a reassignment that
                // differs only in Kind leaves the field as it was.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Initialisation
        public override void Initialize()
        {
            // AR_Ref and NO_RefDet are the two strings reset to string.Empty; NO_Operation and
            // NO_Commentaire are reset to null.
            this.AR_Ref = string.Empty;
            this.NO_RefDet = string.Empty;
            // On a fresh object every nullable numeric field is null, so each of these assignments
            // of 0 stores and notifies regardless of IsInitializing.
            this.NO_Qte = 0;
            this.AG_No1 = 0;
            this.AG_No2 = 0;
            this.NO_Type = 0;
            this.NO_Repartition = 0;
            this.NO_Operation = null;
            this.NO_Commentaire = null;
            this.DE_No = 0;
            this.NO_Ordre = 0;
            this.AG_No1Comp = 0;
            this.AG_No2Comp = 0;
            this.NO_SousTraitance = 0;
            this.cbCreateur = null;
            // The date resets to SqlSmallDateTime.MinValue rather than null.
            this.cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion

    }
}
