/*
 * Stores one record of supplier data for a product family as nullable private fields, each exposed
 * through a public property of the same column name. Every setter follows one rule: it writes the
 * field and calls the inherited OnPropertyChanged with that property's name only when the new
 * value differs from the stored one or the inherited IsInitializing flag is true. Initialize gives
 * every property a default value through those same setters, so the same change rule applies to
 * it. Apart from the base members IsInitializing and OnPropertyChanged, the properties share no
 * state and can be set in any order.
 */
using System;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Every column appears three times: a private field, a public property whose setter passes its
    /// own name as a string, and one assignment in Initialize. A new or renamed column has to be
    /// updated in all three places, or it will be left out of the reset or reported under the wrong
    /// name.
    /// </summary>
    internal class F_FAMFOURNISS : SageObjectV1, IF_FamFourniss
    {

        /// <summary>FA_CodeFamille 
        /// <para>Code famille</para>
        /// </summary>
        private string fa_codefamille;

        /// <summary>CT_Num 
        /// <para>Code Fournisseur oblogatoire</para>
        /// </summary>
        private string ct_num;

        /// <summary>FF_Unite 
        /// <para>Unité d'achat</para>
        /// </summary>
        private short? ff_unite;

        /// <summary>FF_Conversion 
        /// <para>Coefficient de conversion</para>
        /// </summary>
        private decimal? ff_conversion;

        /// <summary>FF_DelaiAppro 
        /// <para>Délai d'approvisionnement </para>
        /// </summary>
        private short? ff_delaiappro;

        /// <summary>FF_Garantie 
        /// <para>Durée de garantie</para>
        /// </summary>
        private short? ff_garantie;

        /// <summary>FF_Colisage 
        /// <para>Condition d'achat</para>
        /// </summary>
        private decimal? ff_colisage;

        /// <summary>FF_QteMini 
        /// <para>quantité minimale</para>
        /// </summary>
        private decimal? ff_qtemini;

        /// <summary>FF_QteMont 
        /// <para>Valeur minimale</para>
        /// </summary>
        private short? ff_qtemont;

        /// <summary>EG_Champ 
        /// <para>Champ Libre</para>
        /// </summary>
        private short? eg_champ;

        /// <summary>FF_Principal 
        /// <para>Fournisseur principal du tarif</para>
        /// </summary>
        private short? ff_principal;

        /// <summary>FF_Devise 
        /// <para>Devise article</para>
        /// </summary>
        private short? ff_devise;

        /// <summary>FF_Remise 
        /// <para>Remise article</para>
        /// </summary>
        private decimal? ff_remise;

        /// <summary>FF_ConvDiv 
        /// <para>Taux de conversion devise article /devise compta</para>
        /// </summary>
        private decimal? ff_convdiv;

        /// <summary>FF_TypeRem 
        /// <para>Type de remise</para>
        /// </summary>
        private short? ff_typerem;

        /// <summary>cbCreateur 
        /// <para>Créateur de l'enregistrement </para>
        /// </summary>
        private string cbcreateur;

        /// <summary>cbModification 
        /// <para>Date de modification de l'enregistrement</para>
        /// </summary>
        private DateTime? cbmodification;

        /// <summary>FA_CodeFamille 
        /// <para>Code famille</para>
        /// </summary>
        public string FA_CodeFamille
        {
            get
            {
                return fa_codefamille;
            }

            set
            {
                // The string != operator compares by value, ordinally and case-sensitively. For
                // example, "ABC" to "abc" counts as a change, and so does null to string.Empty,
                // because null and "" are not equal.
                if (fa_codefamille != value || this.IsInitializing)
                {
                    fa_codefamille = value;
                    // The literal must match the property name exactly. The compiler does not
                    // check it, so a renamed property keeps reporting under the old name unless
                    // this string is changed too.
                    this.OnPropertyChanged("FA_CodeFamille");
                }
            }
        }

        /// <summary>CT_Num 
        /// <para>Code Fournisseur oblogatoire</para>
        /// </summary>
        public string CT_Num
        {
            get
            {
                return ct_num;
            }

            set
            {
                // The setter accepts null and empty values with no check, whatever the field's
                // description says. Initialize stores string.Empty here rather than null.
                if (ct_num != value || this.IsInitializing)
                {
                    ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>FF_Unite 
        /// <para>Unité d'achat</para>
        /// </summary>
        public short? FF_Unite
        {
            get
            {
                return ff_unite;
            }

            set
            {
                // The != on short? is lifted. For example, null to 0 counts as a change, but null
                // to null does not, so the first assignment of 0 to a field that was never set
                // still fires a notification.
                if (ff_unite != value || this.IsInitializing)
                {
                    ff_unite = value;
                    this.OnPropertyChanged("FF_Unite");
                }
            }
        }

        /// <summary>FF_Conversion 
        /// <para>Coefficient de conversion</para>
        /// </summary>
        public decimal? FF_Conversion
        {
            get
            {
                return ff_conversion;
            }

            set
            {
                // Decimal equality ignores scale. For example, changing 1.0m to 1.00m, or 0 to
                // 0.00m, is not a change, so nothing is stored or reported unless IsInitializing
                // is true.
                if (ff_conversion != value || this.IsInitializing)
                {
                    ff_conversion = value;
                    this.OnPropertyChanged("FF_Conversion");
                }
            }
        }

        /// <summary>FF_DelaiAppro 
        /// <para>Délai d'approvisionnement </para>
        /// </summary>
        public short? FF_DelaiAppro
        {
            get
            {
                return ff_delaiappro;
            }

            set
            {
                if (ff_delaiappro != value || this.IsInitializing)
                {
                    ff_delaiappro = value;
                    this.OnPropertyChanged("FF_DelaiAppro");
                }
            }
        }

        /// <summary>FF_Garantie 
        /// <para>Durée de garantie</para>
        /// </summary>
        public short? FF_Garantie
        {
            get
            {
                return ff_garantie;
            }

            set
            {
                if (ff_garantie != value || this.IsInitializing)
                {
                    ff_garantie = value;
                    this.OnPropertyChanged("FF_Garantie");
                }
            }
        }

        /// <summary>FF_Colisage 
        /// <para>Condition d'achat</para>
        /// </summary>
        public decimal? FF_Colisage
        {
            get
            {
                return ff_colisage;
            }

            set
            {
                // Like the other decimal? properties, setting null after any number, including 0,
                // counts as a change.
                if (ff_colisage != value || this.IsInitializing)
                {
                    ff_colisage = value;
                    this.OnPropertyChanged("FF_Colisage");
                }
            }
        }

        /// <summary>FF_QteMini 
        /// <para>quantité minimale</para>
        /// </summary>
        public decimal? FF_QteMini
        {
            get
            {
                return ff_qtemini;
            }

            set
            {
                if (ff_qtemini != value || this.IsInitializing)
                {
                    ff_qtemini = value;
                    this.OnPropertyChanged("FF_QteMini");
                }
            }
        }

        /// <summary>FF_QteMont 
        /// <para>Valeur minimale</para>
        /// </summary>
        public short? FF_QteMont
        {
            get
            {
                return ff_qtemont;
            }

            set
            {
                if (ff_qtemont != value || this.IsInitializing)
                {
                    ff_qtemont = value;
                    this.OnPropertyChanged("FF_QteMont");
                }
            }
        }

        /// <summary>EG_Champ 
        /// <para>Champ Libre</para>
        /// </summary>
        public short? EG_Champ
        {
            get
            {
                return eg_champ;
            }

            set
            {
                // The change rule is the same as for the other short? columns; the setter does not
                // limit the range of the value.
                if (eg_champ != value || this.IsInitializing)
                {
                    eg_champ = value;
                    this.OnPropertyChanged("EG_Champ");
                }
            }
        }

        /// <summary>FF_Principal 
        /// <para>Fournisseur principal du tarif</para>
        /// </summary>
        public short? FF_Principal
        {
            get
            {
                return ff_principal;
            }

            set
            {
                if (ff_principal != value || this.IsInitializing)
                {
                    ff_principal = value;
                    this.OnPropertyChanged("FF_Principal");
                }
            }
        }

        /// <summary>FF_Devise 
        /// <para>Devise article</para>
        /// </summary>
        public short? FF_Devise
        {
            get
            {
                return ff_devise;
            }

            set
            {
                if (ff_devise != value || this.IsInitializing)
                {
                    ff_devise = value;
                    this.OnPropertyChanged("FF_Devise");
                }
            }
        }

        /// <summary>FF_Remise 
        /// <para>Remise article</para>
        /// </summary>
        public decimal? FF_Remise
        {
            get
            {
                return ff_remise;
            }

            set
            {
                if (ff_remise != value || this.IsInitializing)
                {
                    // The same scale-blind comparison applies here. For example, a discount set
                    // from 5m to 5.000m leaves the field and its notification untouched.
                    ff_remise = value;
                    this.OnPropertyChanged("FF_Remise");
                }
            }
        }

        /// <summary>FF_ConvDiv 
        /// <para>Taux de conversion devise article /devise compta</para>
        /// </summary>
        public decimal? FF_ConvDiv
        {
            get
            {
                return ff_convdiv;
            }

            set
            {
                if (ff_convdiv != value || this.IsInitializing)
                {
                    ff_convdiv = value;
                    this.OnPropertyChanged("FF_ConvDiv");
                }
            }
        }

        /// <summary>FF_TypeRem 
        /// <para>Type de remise</para>
        /// </summary>
        public short? FF_TypeRem
        {
            get
            {
                return ff_typerem;
            }

            set
            {
                if (ff_typerem != value || this.IsInitializing)
                {
                    ff_typerem = value;
                    this.OnPropertyChanged("FF_TypeRem");
                }
            }
        }

        /// <summary>cbCreateur 
        /// <para>Créateur de l'enregistrement </para>
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }

            set
            {
                // On a new object the field is null, so setting null does nothing unless
                // IsInitializing is true. This is the only column that Initialize sets to null.
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>cbModification 
        /// <para>Date de modification de l'enregistrement</para>
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }

            set
            {
                // DateTime? equality compares ticks and ignores DateTimeKind. For example, two
                // values with the same ticks but one Utc and one Local count as equal and raise no
                // notification. null to a date, or a date to null, counts as a change.
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Resets every column through its property setter, not its field. Each default is
        /// therefore stored only if it differs from the current value, unless IsInitializing is
        /// true, in which case every line stores the default and reports it, including a
        /// null-to-null assignment.
        /// </summary>
        public override void Initialize()
        {
                // The two key columns get string.Empty, not null. On a new object each of these
                // lines is a real change from null and always raises a notification.
                FA_CodeFamille = string.Empty;
                CT_Num = string.Empty;
                // The integer literal 0 converts implicitly to both short? and decimal?, so the
                // numeric columns from here to FF_TypeRem all start at zero, not null.
                FF_Unite = 0;
                // For the decimal columns, a stored 0.00m already counts as equal to this 0, so an
                // existing zero of any scale is kept as it is.
                FF_Conversion = 0;
                FF_DelaiAppro = 0;
                FF_Garantie = 0;
                FF_Colisage = 0;
                FF_QteMini = 0;
                FF_QteMont = 0;
                EG_Champ = 0;
                FF_Principal = 0;
                FF_Devise = 0;
                FF_Remise = 0;
                FF_ConvDiv = 0;
                FF_TypeRem = 0;
                // cbCreateur is the only column left null after the reset. Code that reads it
                // after Initialize has to allow for null, unlike the two key strings.
                cbCreateur = null;
                // The date takes SqlSmallDateTime.MinValue, not null. After Initialize,
                // cbModification has a value, so a check for HasValue does not tell whether a date
                // was ever set.
                cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
