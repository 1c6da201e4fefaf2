/*
 * Holds nineteen values (seven strings, four decimals, seven shorts including cbIndice, and one
 * DateTime) as properties on a SageObjectV1, and can also be used as IP_Devise. Every setter
 * follows one pattern: compare with the stored field, and on a difference, or whenever
 * IsInitializing is true, store the value and call OnPropertyChanged with that property's own
 * name. Initialize resets the record by calling each setter in declaration order, so any
 * notifications it raises come in that order, with null for strings, 0 for numbers and
 * SqlDateTime.MinValue for D_AncDate.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Besides SageObjectV1, the type implements IP_Devise, so its members must satisfy whatever
    /// that interface declares; renaming or retyping a property here can break that.
    /// </summary>
    internal class P_DEVISE : SageObjectV1, IP_Devise
    {
        private string d_intitule;

        public string D_Intitule
        {
            get { return d_intitule; }
            set
            {
                // Every setter in this class uses this same test; when IsInitializing is true the
                // comparison is bypassed, so assigning D_Intitule its current value still stores
                // it and raises OnPropertyChanged.
                if (d_intitule != value || IsInitializing)
                {
                    d_intitule = value;
                    OnPropertyChanged(nameof(D_Intitule));
                }
            }
        }

        private string d_format;

        public string D_Format
        {
            get { return d_format; }
            set
            {
                if (d_format != value || IsInitializing)
                {
                    d_format = value;
                    OnPropertyChanged(nameof(D_Format));
                }
            }
        }

        private decimal? d_cours;

        public decimal? D_Cours
        {
            get { return d_cours; }
            set
            {
                // Decimal comparison ignores trailing zeros, so replacing a D_Cours of 1.5 with
                // 1.50 keeps the old field value and raises nothing unless IsInitializing is true.
                if (d_cours != value || IsInitializing)
                {
                    d_cours = value;
                    OnPropertyChanged(nameof(D_Cours));
                }
            }
        }

        private decimal? d_coursp;

        public decimal? D_CoursP
        {
            get { return d_coursp; }
            set
            {
                if (d_coursp != value || IsInitializing)
                {
                    d_coursp = value;
                    OnPropertyChanged(nameof(D_CoursP));
                }
            }
        }

        private string d_monnaie;

        public string D_Monnaie
        {
            get { return d_monnaie; }
            set
            {
                if (d_monnaie != value || IsInitializing)
                {
                    d_monnaie = value;
                    OnPropertyChanged(nameof(D_Monnaie));
                }
            }
        }

        private string d_sousmonnaie;

        public string D_SousMonnaie
        {
            get { return d_sousmonnaie; }
            set
            {
                if (d_sousmonnaie != value || IsInitializing)
                {
                    d_sousmonnaie = value;
                    OnPropertyChanged(nameof(D_SousMonnaie));
                }
            }
        }

        private string d_codeiso;

        public string D_CodeISO
        {
            get { return d_codeiso; }
            set
            {
                if (d_codeiso != value || IsInitializing)
                {
                    d_codeiso = value;
                    OnPropertyChanged(nameof(D_CodeISO));
                }
            }
        }

        private string d_sigle;

        public string D_Sigle
        {
            get { return d_sigle; }
            set
            {
                if (d_sigle != value || IsInitializing)
                {
                    d_sigle = value;
                    OnPropertyChanged(nameof(D_Sigle));
                }
            }
        }

        private short? d_mode;

        public short? D_Mode
        {
            get { return d_mode; }
            set
            {
                if (d_mode != value || IsInitializing)
                {
                    d_mode = value;
                    OnPropertyChanged(nameof(D_Mode));
                }
            }
        }

        private short? n_devisecot;

        public short? N_DeviseCot
        {
            get { return n_devisecot; }
            set
            {
                if (n_devisecot != value || IsInitializing)
                {
                    n_devisecot = value;
                    OnPropertyChanged(nameof(N_DeviseCot));
                }
            }
        }

        private decimal? d_coursclot;

        public decimal? D_CoursClot
        {
            get { return d_coursclot; }
            set
            {
                if (d_coursclot != value || IsInitializing)
                {
                    d_coursclot = value;
                    OnPropertyChanged(nameof(D_CoursClot));
                }
            }
        }

        private DateTime? d_ancdate;

        public DateTime? D_AncDate
        {
            get { return d_ancdate; }
            set
            {
                // Lifted DateTime comparison looks only at the tick count, so two dates that
                // differ only in Kind are equal here and the new Kind is not stored.
                if (d_ancdate != value || IsInitializing)
                {
                    d_ancdate = value;
                    OnPropertyChanged(nameof(D_AncDate));
                }
            }
        }

        private decimal? d_anccours;

        public decimal? D_AncCours
        {
            get { return d_anccours; }
            set
            {
                if (d_anccours != value || IsInitializing)
                {
                    d_anccours = value;
                    OnPropertyChanged(nameof(D_AncCours));
                }
            }
        }

        private short? d_ancmode;

        public short? D_AncMode
        {
            get { return d_ancmode; }
            set
            {
                if (d_ancmode != value || IsInitializing)
                {
                    d_ancmode = value;
                    OnPropertyChanged(nameof(D_AncMode));
                }
            }
        }

        private short? n_deviseanccot;

        public short? N_DeviseAncCot
        {
            get { return n_deviseanccot; }
            set
            {
                if (n_deviseanccot != value || IsInitializing)
                {
                    n_deviseanccot = value;
                    OnPropertyChanged(nameof(N_DeviseAncCot));
                }
            }
        }

        private short? d_coderemise;

        public short? D_CodeRemise
        {
            get { return d_coderemise; }
            set
            {
                if (d_coderemise != value || IsInitializing)
                {
                    d_coderemise = value;
                    OnPropertyChanged(nameof(D_CodeRemise));
                }
            }
        }

        private short? d_euro;

        public short? D_Euro
        {
            get { return d_euro; }
            set
            {
                if (d_euro != value || IsInitializing)
                {
                    d_euro = value;
                    OnPropertyChanged(nameof(D_Euro));
                }
            }
        }

        private string d_codeisonum;

        public string D_CodeISONum
        {
            get { return d_codeisonum; }
            set
            {
                if (d_codeisonum != value || IsInitializing)
                {
                    d_codeisonum = value;
                    OnPropertyChanged(nameof(D_CodeISONum));
                }
            }
        }

        private short? cbindice;

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged(nameof(cbIndice));
                }
            }
        }

        /// <summary>
        /// Since every reset goes through a setter, a property that already holds its default
        /// raises nothing unless IsInitializing is true; with IsInitializing true, all nineteen
        /// setters store their value and notify.
        /// </summary>
        public override void Initialize()
        {
            // The date is taken from SqlDateTime.MinValue into a local and then assigned to
            // D_AncDate, so that property starts as a fixed minimum date rather than null, unlike
            // the string properties.
            var d_ancdate_init = SqlDateTime.MinValue;
            // Strings reset to null, not empty, so a later assignment of "" counts as a change and
            // raises a notification.
            this.D_Intitule = null;
            this.D_Format = null;
            // The literal 0 converts implicitly to decimal? and short?, so every numeric property
            // reads 0, never null, after Initialize; assigning null afterwards differs from 0 and
            // notifies.
            this.D_Cours = 0;
            this.D_CoursP = 0;
            this.D_Monnaie = null;
            this.D_SousMonnaie = null;
            this.D_CodeISO = null;
            this.D_Sigle = null;
            this.D_Mode = 0;
            this.N_DeviseCot = 0;
            this.D_CoursClot = 0;
            this.D_AncDate = d_ancdate_init;
            this.D_AncCours = 0;
            this.D_AncMode = 0;
            this.N_DeviseAncCot = 0;
            this.D_CodeRemise = 0;
            this.D_Euro = 0;
            this.D_CodeISONum = null;
            this.cbIndice = 0;
        }
    }
}
