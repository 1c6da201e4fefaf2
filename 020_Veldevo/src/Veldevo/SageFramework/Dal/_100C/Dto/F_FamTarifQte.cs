/*
 * Holds one record made of a family code, a second reference string, an upper bound value and
 * three discount slots, each slot pairing a decimal value with a short type. Callers use it
 * through IF_FamTarifQte. Every property setter stores its value and calls OnPropertyChanged with
 * the property name, either when the value actually changes or when IsInitializing is set.
 * Initialize routes its defaults through those setters, so resetting the object is observable in
 * the same way as editing it.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class F_FAMTARIFQTE : SageObjectV1, IF_FamTarifQte
    {
        /// <summary>
        /// These fields back the properties one for one. Changing a field without going through its
        /// setter would leave listeners of OnPropertyChanged unaware of the change.
        /// </summary>
        private string fa_codefamille;
        private string fq_refcf;
        private decimal? fq_bornesup;
        private decimal? fq_remise01rem_valeur;
        private short? fq_remise01rem_type;
        private decimal? fq_remise02rem_valeur;
        private short? fq_remise02rem_type;
        private decimal? fq_remise03rem_valeur;
        private short? fq_remise03rem_type;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string FA_CodeFamille { get { return fa_codefamille; } set { if (fa_codefamille != value || IsInitializing) { fa_codefamille = value; OnPropertyChanged("FA_CodeFamille"); } } }

        /// <summary>
        /// FQ_RefCF uses the same guard as the other setters. Assigning null over null is skipped
        /// unless IsInitializing is true, whereas "" over null is treated as a change.
        /// </summary>
        public string FQ_RefCF { get { return fq_refcf; } set { if (fq_refcf != value || IsInitializing) { fq_refcf = value; OnPropertyChanged("FQ_RefCF"); } } }

        public decimal? FQ_BorneSup { get { return fq_bornesup; } set { if (fq_bornesup != value || IsInitializing) { fq_bornesup = value; OnPropertyChanged("FQ_BorneSup"); } } }

        /// <summary>
        /// The three Remise slots are independent pairs. Setting a _Valeur property never touches
        /// its _Type partner, so a caller that changes both raises two separate notifications.
        /// </summary>
        public decimal? FQ_Remise01REM_Valeur { get { return fq_remise01rem_valeur; } set { if (fq_remise01rem_valeur != value || IsInitializing) { fq_remise01rem_valeur = value; OnPropertyChanged("FQ_Remise01REM_Valeur"); } } }

        public short? FQ_Remise01REM_Type { get { return fq_remise01rem_type; } set { if (fq_remise01rem_type != value || IsInitializing) { fq_remise01rem_type = value; OnPropertyChanged("FQ_Remise01REM_Type"); } } }

        public decimal? FQ_Remise02REM_Valeur { get { return fq_remise02rem_valeur; } set { if (fq_remise02rem_valeur != value || IsInitializing) { fq_remise02rem_valeur = value; OnPropertyChanged("FQ_Remise02REM_Valeur"); } } }

        public short? FQ_Remise02REM_Type { get { return fq_remise02rem_type; } set { if (fq_remise02rem_type != value || IsInitializing) { fq_remise02rem_type = value; OnPropertyChanged("FQ_Remise02REM_Type"); } } }

        public decimal? FQ_Remise03REM_Valeur { get { return fq_remise03rem_valeur; } set { if (fq_remise03rem_valeur != value || IsInitializing) { fq_remise03rem_valeur = value; OnPropertyChanged("FQ_Remise03REM_Valeur"); } } }

        public short? FQ_Remise03REM_Type { get { return fq_remise03rem_type; } set { if (fq_remise03rem_type != value || IsInitializing) { fq_remise03rem_type = value; OnPropertyChanged("FQ_Remise03REM_Type"); } } }

        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } } }

        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } } }


        /// <summary>
        /// The two string keys are reset differently: FA_CodeFamille becomes the empty string while
        /// FQ_RefCF becomes null. Code that tests either one must therefore expect a different
        /// empty form for each.
        /// </summary>
        public override void Initialize()
        {
            FA_CodeFamille = string.Empty;
            FQ_RefCF = null;
            // FQ_BorneSup and all three discount value/type pairs start at 0 rather than null, so
            // a reset record reads as present zeros.
            FQ_BorneSup = 0;
            FQ_Remise01REM_Valeur = 0;
            FQ_Remise01REM_Type = 0;
            FQ_Remise02REM_Valeur = 0;
            FQ_Remise02REM_Type = 0;
            FQ_Remise03REM_Valeur = 0;
            FQ_Remise03REM_Type = 0;
            cbCreateur = null;
            // A fixed minimum date replaces null here, so an initialized record always carries a
            // concrete modification timestamp.
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
