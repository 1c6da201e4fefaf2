/*
 * Carries a set of text, number and date values as nullable typed properties on a SageObject. Each
 * setter writes its private field and raises OnPropertyChanged with that property's name only when
 * the value really changes or IsInitializing is true. This lets a loader push every column through
 * the setters and have all of them announced, while later edits notify only on a difference.
 * Initialize runs every property through its setter with a starting value, so it raises
 * notifications under the same rule as any other assignment.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Dal.I7_70
{
    //<summary>
    ///CLASS F_ARTFOURNISS
    ///</summary>
    internal class F_ARTFOURNISS : SageObject
    {
        private string ar_ref;
        public string AR_Ref
        {
            get { return ar_ref; }
            // Two strings count as equal only if they match exactly, ordinally and
            // case-sensitively. Passing back the value already held is skipped without
            // notification.
            set { if ((this.ar_ref != value) || this.IsInitializing) { this.ar_ref = value; OnPropertyChanged("AR_Ref"); } }
        }

        private string ct_num;
        public string CT_Num
        {
            get { return ct_num; }
            // Assigning CT_Num the value it already holds does nothing outside initialization:
            // neither the field nor the PropertyChanged listeners see it.
            set { if ((this.ct_num != value) || this.IsInitializing) { this.ct_num = value; OnPropertyChanged("CT_Num"); } }
        }

        private string af_reffourniss;
        public string AF_RefFourniss
        {
            get { return af_reffourniss; }
            set { if ((this.af_reffourniss != value) || this.IsInitializing) { this.af_reffourniss = value; OnPropertyChanged("AF_RefFourniss"); } }
        }

        private System.Nullable<decimal> af_prixach;
        public System.Nullable<decimal> AF_PrixAch
        {
            get { return af_prixach; }
            // Decimal equality ignores scale. Replacing 12.50 with 12.5 finds no difference, so
            // the field keeps 12.50 and no event fires.
            set { if ((this.af_prixach.GetValueOrDefault() != value.GetValueOrDefault() || this.af_prixach.HasValue != value.HasValue) || this.IsInitializing) { this.af_prixach = value; OnPropertyChanged("AF_PrixAch"); } }
        }

        private System.Nullable<short> af_unite;
        public System.Nullable<short> AF_Unite
        {
            get { return af_unite; }
            // AF_Unite compares as int?. A stored null and a new 0 both give 0 from
            // GetValueOrDefault, so only the HasValue test catches that change.
            set { if ((((System.Nullable<int>)this.af_unite).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_unite.HasValue != value.HasValue) || this.IsInitializing) { this.af_unite = value; OnPropertyChanged("AF_Unite"); } }
        }

        private System.Nullable<decimal> af_conversion;
        public System.Nullable<decimal> AF_Conversion
        {
            get { return af_conversion; }
            // This uses the same decimal rule as AF_PrixAch, and here too a null conversion and 0
            // are distinct values that trigger a notification when swapped.
            set { if ((this.af_conversion.GetValueOrDefault() != value.GetValueOrDefault() || this.af_conversion.HasValue != value.HasValue) || this.IsInitializing) { this.af_conversion = value; OnPropertyChanged("AF_Conversion"); } }
        }

        private System.Nullable<short> af_delaiappro;
        public System.Nullable<short> AF_DelaiAppro
        {
            get { return af_delaiappro; }
            // Setting AF_DelaiAppro from 0 to -1 changes GetValueOrDefault from 0 to -1 and
            // notifies. No range is enforced, so any short value, negative included, is accepted.
            set { if ((((System.Nullable<int>)this.af_delaiappro).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_delaiappro.HasValue != value.HasValue) || this.IsInitializing) { this.af_delaiappro = value; OnPropertyChanged("AF_DelaiAppro"); } }
        }

        private System.Nullable<short> af_garantie;
        public System.Nullable<short> AF_Garantie
        {
            get { return af_garantie; }
            // Every short setter compares through int? widening, which cannot lose values, so any
            // two different shorts are told apart.
            set { if ((((System.Nullable<int>)this.af_garantie).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_garantie.HasValue != value.HasValue) || this.IsInitializing) { this.af_garantie = value; OnPropertyChanged("AF_Garantie"); } }
        }

        private System.Nullable<decimal> af_colisage;
        public System.Nullable<decimal> AF_Colisage
        {
            get { return af_colisage; }
            // AF_Colisage and AF_QteMini accept any decimal, including zero and negatives. The
            // setter performs no validation beyond the change test.
            set { if ((this.af_colisage.GetValueOrDefault() != value.GetValueOrDefault() || this.af_colisage.HasValue != value.HasValue) || this.IsInitializing) { this.af_colisage = value; OnPropertyChanged("AF_Colisage"); } }
        }

        private System.Nullable<decimal> af_qtemini;
        public System.Nullable<decimal> AF_QteMini
        {
            get { return af_qtemini; }
            set { if ((this.af_qtemini.GetValueOrDefault() != value.GetValueOrDefault() || this.af_qtemini.HasValue != value.HasValue) || this.IsInitializing) { this.af_qtemini = value; OnPropertyChanged("AF_QteMini"); } }
        }

        private System.Nullable<short> af_qtemont;
        public System.Nullable<short> AF_QteMont
        {
            get { return af_qtemont; }
            // AF_QteMont, EG_Champ and AF_Principal use the short rule. Changing one from 1 to 0
            // and back raises two events, one per real change.
            set { if ((((System.Nullable<int>)this.af_qtemont).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_qtemont.HasValue != value.HasValue) || this.IsInitializing) { this.af_qtemont = value; OnPropertyChanged("AF_QteMont"); } }
        }

        private System.Nullable<short> eg_champ;
        public System.Nullable<short> EG_Champ
        {
            get { return eg_champ; }
            set { if ((((System.Nullable<int>)this.eg_champ).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.eg_champ.HasValue != value.HasValue) || this.IsInitializing) { this.eg_champ = value; OnPropertyChanged("EG_Champ"); } }
        }

        private System.Nullable<short> af_principal;
        public System.Nullable<short> AF_Principal
        {
            get { return af_principal; }
            set { if ((((System.Nullable<int>)this.af_principal).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_principal.HasValue != value.HasValue) || this.IsInitializing) { this.af_principal = value; OnPropertyChanged("AF_Principal"); } }
        }

        private System.Nullable<decimal> af_prixdev;
        public System.Nullable<decimal> AF_PrixDev
        {
            get { return af_prixdev; }
            // AF_PrixDev, AF_Remise, AF_ConvDiv and the Nouv prices repeat the decimal test. Each
            // raises its own property name, so listeners can tell them apart.
            set { if ((this.af_prixdev.GetValueOrDefault() != value.GetValueOrDefault() || this.af_prixdev.HasValue != value.HasValue) || this.IsInitializing) { this.af_prixdev = value; OnPropertyChanged("AF_PrixDev"); } }
        }

        private System.Nullable<short> af_devise;
        public System.Nullable<short> AF_Devise
        {
            get { return af_devise; }
            set { if ((((System.Nullable<int>)this.af_devise).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_devise.HasValue != value.HasValue) || this.IsInitializing) { this.af_devise = value; OnPropertyChanged("AF_Devise"); } }
        }

        private System.Nullable<decimal> af_remise;
        public System.Nullable<decimal> AF_Remise
        {
            get { return af_remise; }
            set { if ((this.af_remise.GetValueOrDefault() != value.GetValueOrDefault() || this.af_remise.HasValue != value.HasValue) || this.IsInitializing) { this.af_remise = value; OnPropertyChanged("AF_Remise"); } }
        }

        private System.Nullable<decimal> af_convdiv;
        public System.Nullable<decimal> AF_ConvDiv
        {
            get { return af_convdiv; }
            set { if ((this.af_convdiv.GetValueOrDefault() != value.GetValueOrDefault() || this.af_convdiv.HasValue != value.HasValue) || this.IsInitializing) { this.af_convdiv = value; OnPropertyChanged("AF_ConvDiv"); } }
        }

        private System.Nullable<short> af_typerem;
        public System.Nullable<short> AF_TypeRem
        {
            get { return af_typerem; }
            set { if ((((System.Nullable<int>)this.af_typerem).GetValueOrDefault() != ((System.Nullable<int>)value).GetValueOrDefault() || this.af_typerem.HasValue != value.HasValue) || this.IsInitializing) { this.af_typerem = value; OnPropertyChanged("AF_TypeRem"); } }
        }

        private string af_codebarre;
        public string AF_CodeBarre
        {
            get { return af_codebarre; }
            // Clearing AF_CodeBarre from an empty string to null counts as a change, because null
            // != string.Empty.
            set { if ((this.af_codebarre != value) || this.IsInitializing) { this.af_codebarre = value; OnPropertyChanged("AF_CodeBarre"); } }
        }

        private System.Nullable<decimal> af_prixachnouv;
        public System.Nullable<decimal> AF_PrixAchNouv
        {
            get { return af_prixachnouv; }
            set { if ((this.af_prixachnouv.GetValueOrDefault() != value.GetValueOrDefault() || this.af_prixachnouv.HasValue != value.HasValue) || this.IsInitializing) { this.af_prixachnouv = value; OnPropertyChanged("AF_PrixAchNouv"); } }
        }

        private System.Nullable<decimal> af_prixdevnouv;
        public System.Nullable<decimal> AF_PrixDevNouv
        {
            get { return af_prixdevnouv; }
            // Each price setter notifies on its own. Nothing here keeps AF_PrixAch and
            // AF_PrixAchNouv, or AF_PrixDev and AF_PrixDevNouv, in step.
            set { if ((this.af_prixdevnouv.GetValueOrDefault() != value.GetValueOrDefault() || this.af_prixdevnouv.HasValue != value.HasValue) || this.IsInitializing) { this.af_prixdevnouv = value; OnPropertyChanged("AF_PrixDevNouv"); } }
        }

        private System.Nullable<decimal> af_remisenouv;
        public System.Nullable<decimal> AF_RemiseNouv
        {
            get { return af_remisenouv; }
            set { if ((this.af_remisenouv.GetValueOrDefault() != value.GetValueOrDefault() || this.af_remisenouv.HasValue != value.HasValue) || this.IsInitializing) { this.af_remisenouv = value; OnPropertyChanged("AF_RemiseNouv"); } }
        }

        private System.Nullable<System.DateTime> af_dateapplication;
        public System.Nullable<System.DateTime> AF_DateApplication
        {
            get { return af_dateapplication; }
            // The date test checks HasValue first, then compares values only when the stored one
            // exists. With both set, DateTime equality compares ticks, so two times a millisecond
            // apart count as a change.
            set { if ((this.af_dateapplication.HasValue != value.HasValue || (this.af_dateapplication.HasValue && this.af_dateapplication.GetValueOrDefault() != value.GetValueOrDefault())) || this.IsInitializing) { this.af_dateapplication = value; OnPropertyChanged("AF_DateApplication"); } }
        }

        private string cbcreateur;
        public string cbCreateur
        {
            get { return cbcreateur; }
            // Nothing in this class updates cbCreateur or cbModification by itself; they change
            // only when assigned like any other property.
            set { if ((this.cbcreateur != value) || this.IsInitializing) { this.cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
        }

        private System.Nullable<System.DateTime> cbmodification;
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set { if ((this.cbmodification.HasValue != value.HasValue || (this.cbmodification.HasValue && this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())) || this.IsInitializing) { this.cbmodification = value; OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// AR_Ref and CT_Num start as string.Empty, the remaining text fields as null, every number
        /// as zero and both dates as SqlSmallDateTime.MinValue. After Initialize, therefore, no
        /// numeric property is null.
        /// </summary>
        public override void Initialize()
        {
            AR_Ref = string.Empty;
            CT_Num = string.Empty;
            AF_RefFourniss = default(string);
            // The zero written as (Decimal)0.0 compares equal to any later zero decimal, so
            // assigning 0 afterwards does not notify.
            AF_PrixAch = (Decimal)0.0;
            AF_Unite = 0;
            AF_Conversion = (Decimal)0.0;
            AF_DelaiAppro = 0;
            AF_Garantie = 0;
            AF_Colisage = (Decimal)0.0;
            AF_QteMini = (Decimal)0.0;
            AF_QteMont = 0;
            EG_Champ = 0;
            AF_Principal = 0;
            AF_PrixDev = (Decimal)0.0;
            AF_Devise = 0;
            AF_Remise = (Decimal)0.0;
            AF_ConvDiv = (Decimal)0.0;
            AF_TypeRem = 0;
            AF_CodeBarre = default(string);
            AF_PrixAchNouv = (Decimal)0.0;
            AF_PrixDevNouv = (Decimal)0.0;
            AF_RemiseNouv = (Decimal)0.0;
            AF_DateApplication = SqlSmallDateTime.MinValue;
            cbCreateur = default(string);
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
