/*
 * Holds one flat record of a family code, several nullable short and decimal values, a creator
 * string and a modification timestamp, exposed as properties for callers that use IF_FamTarif.
 * Each setter writes its private field and reports the change through the inherited
 * OnPropertyChanged, passing the property's own name. It does this only when the new value differs
 * from the stored one or IsInitializing is true. Initialize overrides the base method and resets
 * every property through these same setters, so a reset sends the same notifications as an
 * ordinary edit.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_FAMTARIF : SageObjectV1, IF_FamTarif
    {
        /// <summary>
        /// Each field is written only by its matching setter below, which keeps every stored change
        /// paired with a notification.
        /// </summary>
        private string fa_codefamille;
        private short? ft_categorie;
        private decimal? ft_coef;
        private short? ft_prixttc;
        private short? ft_arrondi;
        private short? ft_qtemont;
        private short? eg_champ;
        private short? ft_devise;
        private decimal? ft_remise;
        private short? ft_calcul;
        private short? ft_typerem;
        private string cbcreateur;
        private DateTime? cbmodification;

        /// <summary>
        /// String != compares contents, so assigning "AB" over "AB" is ignored unless
        /// IsInitializing is true, while assigning null over "" counts as a change. The literal
        /// passed to OnPropertyChanged must be kept equal to the property name by hand, because
        /// nothing ties the two together.
        /// </summary>
        public string FA_CodeFamille { get { return fa_codefamille; } set { if (fa_codefamille != value || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } } }

        public short? FT_Categorie { get { return ft_categorie; } set { if (ft_categorie != value || IsInitializing) { ft_categorie = value; OnPropertyChanged("FT_Categorie"); } } }

        /// <summary>
        /// Lifted != on nullable decimals treats null and 0 as different. With IsInitializing
        /// false, setting 1.5 over 1.5 does nothing, while setting 0 over null stores 0 and raises
        /// "FT_Coef".
        /// </summary>
        public decimal? FT_Coef { get { return ft_coef; } set { if (ft_coef != value || IsInitializing) { ft_coef = value; OnPropertyChanged("FT_Coef"); } } }

        public short? FT_PrixTTC { get { return ft_prixttc; } set { if (ft_prixttc != value || IsInitializing) { ft_prixttc = value; OnPropertyChanged("FT_PrixTTC"); } } }

        public short? FT_Arrondi { get { return ft_arrondi; } set { if (ft_arrondi != value || IsInitializing) { ft_arrondi = value; OnPropertyChanged("FT_Arrondi"); } } }

        public short? FT_QteMont { get { return ft_qtemont; } set { if (ft_qtemont != value || IsInitializing) { ft_qtemont = value; OnPropertyChanged("FT_QteMont"); } } }

        public short? EG_Champ { get { return eg_champ; } set { if (eg_champ != value || IsInitializing) { eg_champ = value; OnPropertyChanged("EG_Champ"); } } }

        public short? FT_Devise { get { return ft_devise; } set { if (ft_devise != value || IsInitializing) { ft_devise = value; OnPropertyChanged("FT_Devise"); } } }

        public decimal? FT_Remise { get { return ft_remise; } set { if (ft_remise != value || IsInitializing) { ft_remise = value; OnPropertyChanged("FT_Remise"); } } }

        public short? FT_Calcul { get { return ft_calcul; } set { if (ft_calcul != value || IsInitializing) { ft_calcul = value; OnPropertyChanged("FT_Calcul"); } } }

        public short? FT_TypeRem { get { return ft_typerem; } set { if (ft_typerem != value || IsInitializing) { ft_typerem = value; OnPropertyChanged("FT_TypeRem"); } } }

        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }

        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }


        /// <summary>
        /// Defaults differ by type. The family code becomes the empty string rather than null,
        /// every numeric property becomes 0 rather than null, cbCreateur is cleared to null, and
        /// cbModification receives a fixed minimum date.
        /// </summary>
        public override void Initialize()
        {
            FA_CodeFamille = string.Empty;
            FT_Categorie = 0;
            FT_Coef = 0;
            FT_PrixTTC = 0;
            FT_Arrondi = 0;
            FT_QteMont = 0;
            EG_Champ = 0;
            FT_Devise = 0;
            FT_Remise = 0;
            FT_Calcul = 0;
            FT_TypeRem = 0;
            cbCreateur = null;
            // cbModification is set to SqlSmallDateTime.MinValue instead of null, so a freshly
            // initialized record holds a concrete date here rather than an unset value.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
