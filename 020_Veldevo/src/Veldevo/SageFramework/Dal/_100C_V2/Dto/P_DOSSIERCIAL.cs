/*
 * Holds a set of dossier settings as change-notifying properties built on SageObjectV1, and resets
 * them to fixed defaults in Initialize.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto {
  internal class P_DOSSIERCIAL : SageObjectV1 {
    private string d_raisons;
    /// <summary>
    /// Each setter in this class assigns and raises OnPropertyChanged with the property's name only
    /// when the value differs, or whenever IsInitializing is true, so resetting a field to its
    /// current value still notifies.
    /// </summary>
    public string D_RaisonS { get { return d_raisons; } set { if (d_raisons != value || IsInitializing) { d_raisons = value; OnPropertyChanged("D_RaisonS"); } } }

    private string d_formatqte;
    public string D_FormatQte { get { return d_formatqte; } set { if (d_formatqte != value || IsInitializing) { d_formatqte = value; OnPropertyChanged("D_FormatQte"); } } }

    private string d_formatprix;
    public string D_FormatPrix { get { return d_formatprix; } set { if (d_formatprix != value || IsInitializing) { d_formatprix = value; OnPropertyChanged("D_FormatPrix"); } } }

    private short? n_devisecompte;
    /// <summary>
    /// Lifted comparison on short? treats null and 0 as different, so changing null to 0 counts as
    /// a change and notifies.
    /// </summary>
    public short? N_DeviseCompte { get { return n_devisecompte; } set { if (n_devisecompte != value || IsInitializing) { n_devisecompte = value; OnPropertyChanged("N_DeviseCompte"); } } }

    private short? n_deviseequival;
    public short? N_DeviseEquival { get { return n_deviseequival; } set { if (n_deviseequival != value || IsInitializing) { n_deviseequival = value; OnPropertyChanged("N_DeviseEquival"); } } }

    private DateTime? d_archiveperiod;
    public DateTime? D_ArchivePeriod { get { return d_archiveperiod; } set { if (d_archiveperiod != value || IsInitializing) { d_archiveperiod = value; OnPropertyChanged("D_ArchivePeriod"); } } }

    private short? d_validiteperiod;
    public short? D_ValiditePeriod { get { return d_validiteperiod; } set { if (d_validiteperiod != value || IsInitializing) { d_validiteperiod = value; OnPropertyChanged("D_ValiditePeriod"); } } }

    private DateTime? d_dernierecloture;
    public DateTime? D_DerniereCloture { get { return d_dernierecloture; } set { if (d_dernierecloture != value || IsInitializing) { d_dernierecloture = value; OnPropertyChanged("D_DerniereCloture"); } } }

    /// <summary>
    /// Strings go back to null, but numeric and date properties get non-null defaults, so after a
    /// reset they read as values rather than null.
    /// </summary>
    public override void Initialize() {
      D_RaisonS = null;
      D_FormatQte = null;
      D_FormatPrix = null;
      N_DeviseCompte = 0;
      N_DeviseEquival = 0;
      D_ArchivePeriod = SqlDateTime.MinValue;
      D_ValiditePeriod = 0;
      D_DerniereCloture = SqlDateTime.MinValue;
    }
  }
}
