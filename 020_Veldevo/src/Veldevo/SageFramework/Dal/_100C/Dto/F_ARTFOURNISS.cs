/*
 * Holds the fields of one article–supplier pairing as change-notifying properties on top of
 * SageObjectV1, and also serves as an IF_TarifArtFourniss. Each setter stores the new value and
 * raises OnPropertyChanged with the property's name, but only when the value differs or the
 * inherited IsInitializing flag is set. Initialize overrides the base method and resets every
 * property through those same setters. Listeners therefore see a notification for each field that
 * Initialize changes, plus one for every field it assigns while IsInitializing is true.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Besides deriving from SageObjectV1, the class implements IF_TarifArtFourniss. Any interface
    /// member the base class does not supply is met by the public properties below, so renaming or
    /// retyping one of them can break that contract.
    /// </summary>
    internal class F_ARTFOURNISS : SageObjectV1, IF_TarifArtFourniss
    {
        private string ar_ref;
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set
            {
                // Every setter follows the same rule. An unchanged value is skipped so listeners
                // are not flooded, while IsInitializing forces the assignment and notification
                // through even when the value matches. String inequality compares contents, so
                // assigning a new string with the same characters raises nothing.
                if (this.ar_ref != value || IsInitializing)
                {
                    this.ar_ref = value;
                    // The literal name must match the property name exactly, because listeners
                    // receive only this string. Renaming the property without updating it leaves
                    // them watching a name that never fires.
                    OnPropertyChanged("AR_Ref");
                }
            }
        }
        private string ct_num;
        public string CT_Num
        {
            get { return this.ct_num; }
            set
            {
                if (this.ct_num != value || IsInitializing)
                {
                    this.ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        private string af_reffourniss;
        public string AF_RefFourniss
        {
            get { return this.af_reffourniss; }
            set
            {
                if (this.af_reffourniss != value || IsInitializing)
                {
                    this.af_reffourniss = value;
                    OnPropertyChanged("AF_RefFourniss");
                }
            }
        }
        private decimal? af_prixach;
        public decimal? AF_PrixAch
        {
            get { return this.af_prixach; }
            set
            {
                // Decimal equality ignores trailing zeros. Going from 12.50 to 12.5 compares equal
                // and raises no notification. Going from null to 0 compares unequal, because a
                // lifted nullable comparison treats null as different from any value, so it does
                // notify.
                if (this.af_prixach != value || IsInitializing)
                {
                    this.af_prixach = value;
                    OnPropertyChanged("AF_PrixAch");
                }
            }
        }
        private short? af_unite;
        public short? AF_Unite
        {
            get { return this.af_unite; }
            set
            {
                if (this.af_unite != value || IsInitializing)
                {
                    this.af_unite = value;
                    OnPropertyChanged("AF_Unite");
                }
            }
        }
        private decimal? af_conversion;
        public decimal? AF_Conversion
        {
            get { return this.af_conversion; }
            set
            {
                if (this.af_conversion != value || IsInitializing)
                {
                    this.af_conversion = value;
                    OnPropertyChanged("AF_Conversion");
                }
            }
        }
        private short? af_delaiappro;
        public short? AF_DelaiAppro
        {
            get { return this.af_delaiappro; }
            set
            {
                if (this.af_delaiappro != value || IsInitializing)
                {
                    this.af_delaiappro = value;
                    OnPropertyChanged("AF_DelaiAppro");
                }
            }
        }
        private short? af_garantie;
        public short? AF_Garantie
        {
            get { return this.af_garantie; }
            set
            {
                if (this.af_garantie != value || IsInitializing)
                {
                    this.af_garantie = value;
                    OnPropertyChanged("AF_Garantie");
                }
            }
        }
        private decimal? af_colisage;
        public decimal? AF_Colisage
        {
            get { return this.af_colisage; }
            set
            {
                if (this.af_colisage != value || IsInitializing)
                {
                    this.af_colisage = value;
                    OnPropertyChanged("AF_Colisage");
                }
            }
        }
        private decimal? af_qtemini;
        public decimal? AF_QteMini
        {
            get { return this.af_qtemini; }
            set
            {
                if (this.af_qtemini != value || IsInitializing)
                {
                    this.af_qtemini = value;
                    OnPropertyChanged("AF_QteMini");
                }
            }
        }
        private short? af_qtemont;
        public short? AF_QteMont
        {
            get { return this.af_qtemont; }
            set
            {
                if (this.af_qtemont != value || IsInitializing)
                {
                    this.af_qtemont = value;
                    OnPropertyChanged("AF_QteMont");
                }
            }
        }
        private short? eg_champ;
        public short? EG_Champ
        {
            get { return this.eg_champ; }
            set
            {
                if (this.eg_champ != value || IsInitializing)
                {
                    this.eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }
        private short? af_principal;
        public short? AF_Principal
        {
            get { return this.af_principal; }
            set
            {
                if (this.af_principal != value || IsInitializing)
                {
                    this.af_principal = value;
                    OnPropertyChanged("AF_Principal");
                }
            }
        }
        private decimal? af_prixdev;
        public decimal? AF_PrixDev
        {
            get { return this.af_prixdev; }
            set
            {
                if (this.af_prixdev != value || IsInitializing)
                {
                    this.af_prixdev = value;
                    OnPropertyChanged("AF_PrixDev");
                }
            }
        }
        private short? af_devise;
        public short? AF_Devise
        {
            get { return this.af_devise; }
            set
            {
                if (this.af_devise != value || IsInitializing)
                {
                    this.af_devise = value;
                    OnPropertyChanged("AF_Devise");
                }
            }
        }
        private decimal? af_remise;
        public decimal? AF_Remise
        {
            get { return this.af_remise; }
            set
            {
                if (this.af_remise != value || IsInitializing)
                {
                    this.af_remise = value;
                    OnPropertyChanged("AF_Remise");
                }
            }
        }
        private decimal? af_convdiv;
        public decimal? AF_ConvDiv
        {
            get { return this.af_convdiv; }
            set
            {
                if (this.af_convdiv != value || IsInitializing)
                {
                    this.af_convdiv = value;
                    OnPropertyChanged("AF_ConvDiv");
                }
            }
        }
        private short? af_typerem;
        public short? AF_TypeRem
        {
            get { return this.af_typerem; }
            set
            {
                if (this.af_typerem != value || IsInitializing)
                {
                    this.af_typerem = value;
                    OnPropertyChanged("AF_TypeRem");
                }
            }
        }
        private string af_codebarre;
        public string AF_CodeBarre
        {
            get { return this.af_codebarre; }
            set
            {
                if (this.af_codebarre != value || IsInitializing)
                {
                    this.af_codebarre = value;
                    OnPropertyChanged("AF_CodeBarre");
                }
            }
        }
        private decimal? af_prixachnouv;
        public decimal? AF_PrixAchNouv
        {
            get { return this.af_prixachnouv; }
            set
            {
                if (this.af_prixachnouv != value || IsInitializing)
                {
                    this.af_prixachnouv = value;
                    OnPropertyChanged("AF_PrixAchNouv");
                }
            }
        }
        private decimal? af_prixdevnouv;
        public decimal? AF_PrixDevNouv
        {
            get { return this.af_prixdevnouv; }
            set
            {
                if (this.af_prixdevnouv != value || IsInitializing)
                {
                    this.af_prixdevnouv = value;
                    OnPropertyChanged("AF_PrixDevNouv");
                }
            }
        }
        private decimal? af_remisenouv;
        public decimal? AF_RemiseNouv
        {
            get { return this.af_remisenouv; }
            set
            {
                if (this.af_remisenouv != value || IsInitializing)
                {
                    this.af_remisenouv = value;
                    OnPropertyChanged("AF_RemiseNouv");
                }
            }
        }
        private DateTime? af_dateapplication;
        public DateTime? AF_DateApplication
        {
            get { return this.af_dateapplication; }
            set
            {
                // The lifted DateTime? comparison counts two values as equal only when both are
                // null or both hold the same instant. A different Kind with the same ticks still
                // compares equal, so it raises no notification.
                if (this.af_dateapplication != value || IsInitializing)
                {
                    this.af_dateapplication = value;
                    OnPropertyChanged("AF_DateApplication");
                }
            }
        }
        private string cbcreateur;
        /// <summary>
        /// The lowercase cb prefix is kept as it stands, and the notification string uses the same
        /// casing. Listeners matching names case-sensitively must ask for "cbCreateur", not
        /// "CbCreateur".
        /// </summary>
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (this.cbcreateur != value || IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get { return this.cbmodification; }
            set
            {
                if (this.cbmodification != value || IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Each default is assigned through its public setter rather than its backing field. That
        /// way the equality check and the OnPropertyChanged call apply during reset exactly as they
        /// do for any other assignment.
        /// </summary>
        public override void Initialize()
        {
            // The two key-like strings start empty, while AF_RefFourniss, AF_CodeBarre and
            // cbCreateur start null. Code that reads them must tell an empty reference apart from
            // a missing one.
            this.AR_Ref = string.Empty;
            this.CT_Num = string.Empty;
            this.AF_RefFourniss = null;
            // Casting the float literal 0f to decimal yields exactly 0m. The nullable property
            // then holds zero rather than null, so after Initialize these numeric fields read as
            // zero instead of missing.
            this.AF_PrixAch = (decimal)0f;
            this.AF_Unite = (short)0;
            this.AF_Conversion = (decimal)0f;
            this.AF_DelaiAppro = (short)0;
            this.AF_Garantie = (short)0;
            this.AF_Colisage = (decimal)0f;
            this.AF_QteMini = (decimal)0f;
            this.AF_QteMont = (short)0;
            this.EG_Champ = (short)0;
            this.AF_Principal = (short)0;
            this.AF_PrixDev = (decimal)0f;
            this.AF_Devise = (short)0;
            this.AF_Remise = (decimal)0f;
            this.AF_ConvDiv = (decimal)0f;
            this.AF_TypeRem = (short)0;
            this.AF_CodeBarre = null;
            this.AF_PrixAchNouv = (decimal)0f;
            this.AF_PrixDevNouv = (decimal)0f;
            this.AF_RemiseNouv = (decimal)0f;
            // The two dates default to the MinValue of two different types, SqlDateTime and
            // SqlSmallDateTime, rather than to null. A check for "unset" has to compare against
            // the matching MinValue, not test for null.
            this.AF_DateApplication = SqlDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
