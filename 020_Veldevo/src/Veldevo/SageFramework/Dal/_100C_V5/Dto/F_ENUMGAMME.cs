/*
 * Holds one record of eight columns as change-notifying properties on SageObjectV1. Each setter
 * writes its field and calls OnPropertyChanged only when the new value differs, or always while
 * the inherited IsInitializing flag is true. Initialize reassigns every property through those
 * setters, so a reset triggers the same notifications as ordinary edits.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Unlike F_ENUMCOND, this class implements no interface beyond what SageObjectV1 provides.
    /// </summary>
    internal class F_ENUMGAMME : SageObjectV1
    {
        private short? eg_champ;
        /// <summary>
        /// EG_Champ and EG_Ligne are independent short? columns. Nothing in this class links or
        /// validates them together.
        /// </summary>
        private short? eg_ligne;
        private string eg_enumere;
        private decimal? eg_bornesup;
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        public short? EG_Champ
        {
            get { return eg_champ; }
            set
            {
                // A null assigned over a stored null is skipped, but null over 0 is treated as a
                // change.
                if (eg_champ != value || IsInitializing)
                {
                    eg_champ = value;
                    OnPropertyChanged("EG_Champ");
                }
            }
        }
        public short? EG_Ligne
        {
            get { return eg_ligne; }
            set
            {
                if (eg_ligne != value || IsInitializing)
                {
                    eg_ligne = value;
                    OnPropertyChanged("EG_Ligne");
                }
            }
        }
        public string EG_Enumere
        {
            get { return eg_enumere; }
            set
            {
                if (eg_enumere != value || IsInitializing)
                {
                    eg_enumere = value;
                    OnPropertyChanged("EG_Enumere");
                }
            }
        }
        public decimal? EG_BorneSup
        {
            get { return eg_bornesup; }
            set
            {
                // Decimal equality ignores scale, so 100.000m over a stored 100m raises nothing
                // and keeps 100m.
                if (eg_bornesup != value || IsInitializing)
                {
                    eg_bornesup = value;
                    OnPropertyChanged("EG_BorneSup");
                }
            }
        }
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
        public DateTime? cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Resets all eight properties through their setters in declaration order, so each one
        /// notifies only if its value changes, unless IsInitializing is true. EG_Champ, EG_Ligne
        /// and EG_BorneSup end at 0 rather than null.
        /// </summary>
        public override void Initialize()
        {
            EG_Champ = default(short);
            EG_Ligne = default(short);
            EG_Enumere = default(string);
            EG_BorneSup = default(decimal);
            cbCreateur = default(string);
            // The timestamps come from SqlDateTime.MinValue, whereas cbCreateur and cbCreationUser
            // are reset to null.
            cbModification = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = default(Guid?);
        }
    }
}
