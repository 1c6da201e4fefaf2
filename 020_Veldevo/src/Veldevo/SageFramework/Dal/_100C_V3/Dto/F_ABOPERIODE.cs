/*
 * Holds one row of periodic-invoice periods as an object that reports changes to its values. Each
 * property wraps a private field. Its setter calls the inherited OnPropertyChanged with the
 * property's own name when the new value differs from the stored one, or when the inherited
 * IsInitializing flag is set. Initialize overrides the base member and sends every default through
 * those same setters, so a reset raises the same notifications as an ordinary edit. The period is
 * tied to its subscription only through AB_No, and nothing here checks that PE_Debut falls before
 * PE_Fin.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    /// <summary>
    /// Périodicités (Factures périodiques)
    /// </summary>
    class F_ABOPERIODE : SageObjectV1
    {
        #region Members
        /// <summary>
        /// AB_No is a plain int, unlike the nullable members, so it always holds a number and
        /// resets to 0.
        /// </summary>
        private int ab_no;
        private DateTime? pe_debut;
        private DateTime? pe_fin;
        private DateTime? pe_generation;
        private DateTime? pe_livraison;
        private Int16? pe_etat;
        private String cbcreateur;
        private DateTime? cbmodification;
        #endregion

        #region Public Properties
        /// <summary>
        /// <para>PrestationsType/NumAbonnement</para>
        /// </summary>
        public int AB_No
        {
            get { return ab_no; }
            set
            {
                // The IsInitializing test lets a write of the current value still notify. For
                // example, setting AB_No to 0 while it is already 0 reports "AB_No" during
                // initialization, but outside initialization the same write is ignored.
                if (ab_no != value || IsInitializing)
                {
                    ab_no = value;
                    OnPropertyChanged("AB_No");
                }
            }
        }
        /// <summary>
        /// <para>Date début période</para>
        /// </summary>
        public DateTime? PE_Debut
        {
            get { return pe_debut; }
            set
            {
                // The comparison on DateTime? treats null against null as equal, so nothing is
                // raised. Null against any date counts as a change.
                if (pe_debut != value || IsInitializing)
                {
                    pe_debut = value;
                    OnPropertyChanged("PE_Debut");
                }
            }
        }

        /// <summary>
        /// <para>Date fin période</para>
        /// </summary>
        public DateTime? PE_Fin
        {
            get { return pe_fin; }
            set
            {
                if (pe_fin != value || IsInitializing)
                {
                    pe_fin = value;
                    OnPropertyChanged("PE_Fin");
                }
            }
        }

        /// <summary>
        /// <para>Date de génération de la période</para>
        /// </summary>
        public DateTime? PE_Generation
        {
            get { return pe_generation; }
            set
            {
                if (pe_generation != value || IsInitializing)
                {
                    pe_generation = value;
                    OnPropertyChanged("PE_Generation");
                }
            }
        }

        /// <summary>
        /// <para>Date de clôture de la période</para>
        /// </summary>
        public DateTime? PE_Livraison
        {
            get { return pe_livraison; }
            set
            {
                if (pe_livraison != value || IsInitializing)
                {
                    pe_livraison = value;
                    OnPropertyChanged("PE_Livraison");
                }
            }
        }

        /// <summary>
        /// <para>Etat de la ligne périodique (traitement,traité,facturé)</para>
        /// </summary>
        public Int16? PE_Etat
        {
            get { return pe_etat; }
            set
            {
                if (pe_etat != value || IsInitializing)
                {
                    pe_etat = value;
                    OnPropertyChanged("PE_Etat");
                }
            }
        }
        /// <summary>
        /// Strings are compared by value, so assigning equal text held in a separate instance does
        /// not notify.
        /// </summary>
        public String cbCreateur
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
        #endregion

        #region Initialisation
        public override void Initialize()
        {
            AB_No = 0;
            // The four period dates and cbModification all reset to the same
            // SqlSmallDateTime.MinValue starting point through their setters.
            PE_Debut = SqlSmallDateTime.MinValue;
            PE_Fin = SqlSmallDateTime.MinValue;
            PE_Generation = SqlSmallDateTime.MinValue;
            PE_Livraison = SqlSmallDateTime.MinValue;
            PE_Etat = 0;
            // cbCreateur is the only member reset to null, so a later null assignment outside
            // initialization counts as no change.
            cbCreateur = null;
            cbModification = SqlSmallDateTime.MinValue;
        }
        #endregion
    }
}
