/*
 * Holds one record's values in nullable backing fields, each exposed through a property whose
 * setter stores the value and raises OnPropertyChanged with the property's name. The store and the
 * notification happen only when the new value differs from the held one, or when the
 * IsInitializing flag inherited from SageObjectV1 is set. Initialize goes through those same
 * setters to put a default into each notifying property. The class also implements
 * IF_TarifArtClient, so code written against that interface can work with the same instance.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Each notifying property here has one backing field, and Initialize assigns that property, so
    /// a property added later needs both a field and a line in Initialize to be reset along with
    /// the rest.
    /// </summary>
    internal class F_ARTCLIENT : SageObjectV1, IF_TarifArtClient
    {
        #region "Entity Properties"

        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            set
            {
                // With IsInitializing false, assigning "A" over "A" changes nothing and raises
                // nothing. With IsInitializing true, the same assignment stores the value again
                // and raises "AR_Ref", so listeners can see every initialized property even if its
                // value is already there.
                if (ar_ref != value || IsInitializing)
                {
                    ar_ref = value;
                    OnPropertyChanged("AR_Ref");
                }
            }
        }

        private short? ac_categorie;
        public short? AC_Categorie
        {
            get { return ac_categorie; }
            set
            {
                // The comparison is the lifted one for short?, so null and 0 count as different:
                // assigning 0 over null stores it and notifies, while null over null does neither
                // unless IsInitializing is set.
                if (ac_categorie != value || IsInitializing)
                {
                    ac_categorie = value;
                    OnPropertyChanged("AC_Categorie");
                }
            }
        }

        private decimal? ac_prixven;
        public decimal? AC_PrixVen
        {
            get { return ac_prixven; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00M while 1.0M is held counts as
                // no change; the field keeps 1.0M and no notification is raised unless
                // IsInitializing is set.
                if (ac_prixven != value || IsInitializing)
                {
                    ac_prixven = value;
                    OnPropertyChanged("AC_PrixVen");
                }
            }
        }

        private decimal? ac_coef;
        public decimal? AC_Coef
        {
            get { return ac_coef; }
            set
            {
                if (ac_coef != value || IsInitializing)
                {
                    ac_coef = value;
                    OnPropertyChanged("AC_Coef");
                }
            }
        }

        private short? ac_prixttc;
        public short? AC_PrixTTC
        {
            get { return ac_prixttc; }
            set
            {
                if (ac_prixttc != value || IsInitializing)
                {
                    ac_prixttc = value;
                    OnPropertyChanged("AC_PrixTTC");
                }
            }
        }

        private short? ac_arrondi;
        public short? AC_Arrondi
        {
            get { return ac_arrondi; }
            set
            {
                if (ac_arrondi != value || IsInitializing)
                {
                    ac_arrondi = value;
                    OnPropertyChanged("AC_Arrondi");
                }
            }
        }

        private short? ac_qtemont;
        public short? AC_QteMont
        {
            get { return ac_qtemont; }
            set
            {
                if (ac_qtemont != value || IsInitializing)
                {
                    ac_qtemont = value;
                    OnPropertyChanged("AC_QteMont");
                }
            }
        }

        private short? eg_champ;
        public short? EG_Champ
        {
            get { return eg_champ; }
            set
            {
                if (eg_champ != value || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }

        private decimal? ac_prixdev;
        public decimal? AC_PrixDev
        {
            get { return ac_prixdev; }
            set
            {
                if (ac_prixdev != value || IsInitializing)
                {
                    ac_prixdev = value;
                    OnPropertyChanged("AC_PrixDev");
                }
            }
        }

        private short? ac_devise;
        public short? AC_Devise
        {
            get { return ac_devise; }
            set
            {
                if (ac_devise != value || IsInitializing)
                {
                    ac_devise = value;
                    OnPropertyChanged("AC_Devise");
                }
            }
        }

        private string ct_num;
        public string CT_Num
        {
            get { return ct_num; }
            set
            {
                // String != compares contents, not references, so a different string object with
                // the same text does not count as a change, but null and an empty string do
                // differ.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }

        private decimal? ac_remise;
        public decimal? AC_Remise
        {
            get { return ac_remise; }
            set
            {
                if (ac_remise != value || IsInitializing)
                {
                    ac_remise = value;
                    OnPropertyChanged("AC_Remise");
                }
            }
        }

        private short? ac_calcul;
        public short? AC_Calcul
        {
            get { return ac_calcul; }
            set
            {
                if (ac_calcul != value || IsInitializing)
                {
                    ac_calcul = value;
                    OnPropertyChanged("AC_Calcul");
                }
            }
        }

        private short? ac_typerem;
        public short? AC_TypeRem
        {
            get { return ac_typerem; }
            set
            {
                if (ac_typerem != value || IsInitializing)
                {
                    ac_typerem = value;
                    OnPropertyChanged("AC_TypeRem");
                }
            }
        }

        private string ac_refclient;
        public string AC_RefClient
        {
            get { return ac_refclient; }
            set
            {
                if (ac_refclient != value || IsInitializing)
                {
                    ac_refclient = value;
                    OnPropertyChanged("AC_RefClient");
                }
            }
        }

        private decimal? ac_coefnouv;
        public decimal? AC_CoefNouv
        {
            get { return ac_coefnouv; }
            set
            {
                if (ac_coefnouv != value || IsInitializing)
                {
                    ac_coefnouv = value;
                    OnPropertyChanged("AC_CoefNouv");
                }
            }
        }

        private decimal? ac_prixvennouv;
        public decimal? AC_PrixVenNouv
        {
            get { return ac_prixvennouv; }
            set
            {
                if (ac_prixvennouv != value || IsInitializing)
                {
                    ac_prixvennouv = value;
                    OnPropertyChanged("AC_PrixVenNouv");
                }
            }
        }

        private decimal? ac_prixdevnouv;
        public decimal? AC_PrixDevNouv
        {
            get { return ac_prixdevnouv; }
            set
            {
                if (ac_prixdevnouv != value || IsInitializing)
                {
                    ac_prixdevnouv = value;
                    OnPropertyChanged("AC_PrixDevNouv");
                }
            }
        }

        private decimal? ac_remisenouv;
        public decimal? AC_RemiseNouv
        {
            get { return ac_remisenouv; }
            set
            {
                if (ac_remisenouv != value || IsInitializing)
                {
                    ac_remisenouv = value;
                    OnPropertyChanged("AC_RemiseNouv");
                }
            }
        }

        private DateTime? ac_dateapplication;
        public DateTime? AC_DateApplication
        {
            get { return ac_dateapplication; }
            set
            {
                // Nullable DateTime comparison uses the full tick value, so two moments that
                // differ only by milliseconds count as a change.
                if (ac_dateapplication != value || IsInitializing)
                {
                    ac_dateapplication = value;
                    OnPropertyChanged("AC_DateApplication");
                }
            }
        }

        private string cbcreateur;
        public string cbCreateur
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
        /// Unlike the properties around it, cbCreation and cbCreationUser are plain
        /// auto-properties: setting them raises no notification, and Initialize does not assign
        /// them, so they keep whatever they held before the call.
        /// </summary>
        public DateTime? cbCreation { get; set; }

        public Guid? cbCreationUser { get; set; }

        private DateTime? cbmodification;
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

        #endregion

        #region "Inner Methods"

        public override void Initialize()
        {
            // AR_Ref starts as an empty string while CT_Num and AC_RefClient start as null; code
            // reading these after Initialize has to tell the two cases apart.
            AR_Ref = string.Empty;
            AC_Categorie = (short)0;
            AC_PrixVen = 0.0M;
            AC_Coef = 0.0M;
            AC_PrixTTC = (short)0;
            AC_Arrondi = (short)0;
            AC_QteMont = (short)0;
            EG_Champ = (short)0;
            AC_PrixDev = 0.0M;
            AC_Devise = (short)0;
            CT_Num = null;
            AC_Remise = 0.0M;
            AC_Calcul = (short)0;
            AC_TypeRem = (short)0;
            AC_RefClient = null;
            AC_CoefNouv = 0.0M;
            AC_PrixVenNouv = 0.0M;
            AC_PrixDevNouv = 0.0M;
            AC_RemiseNouv = 0.0M;
            // The date properties get SqlSmallDateTime.MinValue instead of null, so after
            // Initialize both AC_DateApplication and cbModification have HasValue true.
            AC_DateApplication = SqlSmallDateTime.MinValue;
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
