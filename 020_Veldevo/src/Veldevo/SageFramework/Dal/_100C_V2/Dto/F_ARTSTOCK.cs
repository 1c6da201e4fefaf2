/*
 * Holds eighteen change-notifying values plus two plain auto-properties on a SageObjectV1
 * subclass. Each notifying setter compares the incoming value with its backing field and returns
 * early when they match and IsInitializing is false. Otherwise it stores the value and passes the
 * property name to OnPropertyChanged. Decimal?, int? and short? values are compared on both
 * HasValue and the underlying value, so null and zero stay distinct. Initialize gives each
 * notifying property a starting value, mostly zero rather than null, and leaves cbCreation and
 * cbCreationUser untouched.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
  internal class F_ARTSTOCK : SageObjectV1
  {
    private string ar_ref;

    private int de_no;

    private Decimal? as_qtemini;

    private Decimal? as_qtemaxi;

    private Decimal? as_montsto;

    private Decimal? as_qtesto;

    private Decimal? as_qteres;

    private Decimal? as_qtecom;

    private short? as_principal;

    private Decimal? as_qterescm;

    private Decimal? as_qtecomcm;

    private Decimal? as_qteprepa;

    private int? dp_noprincipal;

    private int? dp_nocontrole;

    private Decimal? as_qteacontroler;

    private short? as_mouvemente;

    private string cbcreateur;

    private DateTime? cbmodification;

    public string AR_Ref
    {
      get
      {
        return this.ar_ref;
      }
      set
      {
        // String != is an ordinal content comparison, so reassigning an equal string outside
        // initialization neither stores nor notifies.
        if (!(this.ar_ref != value) && !this.IsInitializing)
          return;
        this.ar_ref = value;
        this.OnPropertyChanged(nameof (AR_Ref));
      }
    }

    public int DE_No
    {
      get
      {
        return this.de_no;
      }
      set
      {
        // DE_No is a non-nullable int, so no HasValue check is needed; for example, setting 5 over
        // a stored 5 outside initialization returns early.
        if (this.de_no == value && !this.IsInitializing)
          return;
        this.de_no = value;
        this.OnPropertyChanged(nameof (DE_No));
      }
    }

    public Decimal? AS_QteMini
    {
      get
      {
        return this.as_qtemini;
      }
      set
      {
        Decimal? qtemini = this.as_qtemini;
        Decimal? nullable = value;
        // The non-short-circuit & joins value equality and HasValue equality, so null against 0M
        // differs (HasValue false against true) and is stored and notified. Decimal equality
        // ignores scale, so setting 2.00M over a stored 2.0M returns early and the field keeps
        // 2.0M.
        if (qtemini.GetValueOrDefault() == nullable.GetValueOrDefault() & qtemini.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qtemini = value;
        this.OnPropertyChanged(nameof (AS_QteMini));
      }
    }

    public Decimal? AS_QteMaxi
    {
      get
      {
        return this.as_qtemaxi;
      }
      set
      {
        Decimal? qtemaxi = this.as_qtemaxi;
        Decimal? nullable = value;
        if (qtemaxi.GetValueOrDefault() == nullable.GetValueOrDefault() & qtemaxi.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qtemaxi = value;
        this.OnPropertyChanged(nameof (AS_QteMaxi));
      }
    }

    public Decimal? AS_MontSto
    {
      get
      {
        return this.as_montsto;
      }
      set
      {
        Decimal? montsto = this.as_montsto;
        Decimal? nullable = value;
        if (montsto.GetValueOrDefault() == nullable.GetValueOrDefault() & montsto.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_montsto = value;
        this.OnPropertyChanged(nameof (AS_MontSto));
      }
    }

    public Decimal? AS_QteSto
    {
      get
      {
        return this.as_qtesto;
      }
      set
      {
        Decimal? qtesto = this.as_qtesto;
        Decimal? nullable = value;
        if (qtesto.GetValueOrDefault() == nullable.GetValueOrDefault() & qtesto.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qtesto = value;
        this.OnPropertyChanged(nameof (AS_QteSto));
      }
    }

    public Decimal? AS_QteRes
    {
      get
      {
        return this.as_qteres;
      }
      set
      {
        Decimal? qteres = this.as_qteres;
        Decimal? nullable = value;
        if (qteres.GetValueOrDefault() == nullable.GetValueOrDefault() & qteres.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qteres = value;
        this.OnPropertyChanged(nameof (AS_QteRes));
      }
    }

    public Decimal? AS_QteCom
    {
      get
      {
        return this.as_qtecom;
      }
      set
      {
        Decimal? qtecom = this.as_qtecom;
        Decimal? nullable = value;
        if (qtecom.GetValueOrDefault() == nullable.GetValueOrDefault() & qtecom.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qtecom = value;
        this.OnPropertyChanged(nameof (AS_QteCom));
      }
    }

    public short? AS_Principal
    {
      get
      {
        return this.as_principal;
      }
      set
      {
        // The stored short? is widened to int? before comparing: a null field gives a null int?,
        // and a value such as 3 gives 3. The incoming value goes through the same widening below.
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.as_principal.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.as_principal.GetValueOrDefault());
        nullable1 = nullable3;
        nullable2 = value;
        int? nullable4;
        if (!nullable2.HasValue)
        {
          nullable2 = new short?();
          nullable4 = nullable2;
        }
        else
          nullable4 = new int?((int) nullable2.GetValueOrDefault());
        int? nullable5 = nullable4;
        // Widening changes no outcome. Null against null, or 1 against 1, returns early when not
        // initializing, while null against 0 differs by HasValue and is stored.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.as_principal = value;
        this.OnPropertyChanged(nameof (AS_Principal));
      }
    }

    public Decimal? AS_QteResCM
    {
      get
      {
        return this.as_qterescm;
      }
      set
      {
        Decimal? qterescm = this.as_qterescm;
        Decimal? nullable = value;
        if (qterescm.GetValueOrDefault() == nullable.GetValueOrDefault() & qterescm.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qterescm = value;
        this.OnPropertyChanged(nameof (AS_QteResCM));
      }
    }

    public Decimal? AS_QteComCM
    {
      get
      {
        return this.as_qtecomcm;
      }
      set
      {
        Decimal? qtecomcm = this.as_qtecomcm;
        Decimal? nullable = value;
        if (qtecomcm.GetValueOrDefault() == nullable.GetValueOrDefault() & qtecomcm.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qtecomcm = value;
        this.OnPropertyChanged(nameof (AS_QteComCM));
      }
    }

    public Decimal? AS_QtePrepa
    {
      get
      {
        return this.as_qteprepa;
      }
      set
      {
        Decimal? qteprepa = this.as_qteprepa;
        Decimal? nullable = value;
        if (qteprepa.GetValueOrDefault() == nullable.GetValueOrDefault() & qteprepa.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qteprepa = value;
        this.OnPropertyChanged(nameof (AS_QtePrepa));
      }
    }

    public int? DP_NoPrincipal
    {
      get
      {
        return this.dp_noprincipal;
      }
      set
      {
        int? noprincipal = this.dp_noprincipal;
        int? nullable = value;
        // int? uses the same value-plus-HasValue test as the decimal properties, so null against 0
        // is a change.
        if (noprincipal.GetValueOrDefault() == nullable.GetValueOrDefault() & noprincipal.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.dp_noprincipal = value;
        this.OnPropertyChanged(nameof (DP_NoPrincipal));
      }
    }

    public int? DP_NoControle
    {
      get
      {
        return this.dp_nocontrole;
      }
      set
      {
        int? nocontrole = this.dp_nocontrole;
        int? nullable = value;
        if (nocontrole.GetValueOrDefault() == nullable.GetValueOrDefault() & nocontrole.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.dp_nocontrole = value;
        this.OnPropertyChanged(nameof (DP_NoControle));
      }
    }

    public Decimal? AS_QteAControler
    {
      get
      {
        return this.as_qteacontroler;
      }
      set
      {
        Decimal? qteacontroler = this.as_qteacontroler;
        Decimal? nullable = value;
        if (qteacontroler.GetValueOrDefault() == nullable.GetValueOrDefault() & qteacontroler.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.as_qteacontroler = value;
        this.OnPropertyChanged(nameof (AS_QteAControler));
      }
    }

    public short? AS_Mouvemente
    {
      get
      {
        return this.as_mouvemente;
      }
      set
      {
        // Uses the same widen-then-compare steps as AS_Principal, applied to its own short? field.
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.as_mouvemente.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.as_mouvemente.GetValueOrDefault());
        nullable1 = nullable3;
        nullable2 = value;
        int? nullable4;
        if (!nullable2.HasValue)
        {
          nullable2 = new short?();
          nullable4 = nullable2;
        }
        else
          nullable4 = new int?((int) nullable2.GetValueOrDefault());
        int? nullable5 = nullable4;
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.as_mouvemente = value;
        this.OnPropertyChanged(nameof (AS_Mouvemente));
      }
    }

    public string cbCreateur
    {
      get
      {
        return this.cbcreateur;
      }
      set
      {
        if (!(this.cbcreateur != value) && !this.IsInitializing)
          return;
        this.cbcreateur = value;
        this.OnPropertyChanged(nameof (cbCreateur));
      }
    }

    public DateTime? cbModification
    {
      get
      {
        return this.cbmodification;
      }
      set
      {
        DateTime? cbmodification = this.cbmodification;
        DateTime? nullable = value;
        // Returns early only when both dates are null, or both hold equal ticks, and
        // IsInitializing is false. A null replacing SqlSmallDateTime.MinValue after Initialize
        // therefore counts as a change.
        if (((cbmodification.HasValue == nullable.HasValue ? (cbmodification.HasValue ? (cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) | (this.IsInitializing ? 1 : 0)) == 0)
          return;
        this.cbmodification = value;
        this.OnPropertyChanged(nameof (cbModification));
      }
    }

    /// <summary>
    /// cbCreation and cbCreationUser are plain auto-properties: assigning them never reaches
    /// OnPropertyChanged, and Initialize does not set them, so they stay null until assigned.
    /// </summary>
    public DateTime? cbCreation { get; set; }

    public Guid? cbCreationUser { get; set; }

    /// <summary>
    /// Each assignment goes through its property setter, so outside initialization only properties
    /// whose value actually differs are stored and announced. While IsInitializing is true, every
    /// one of these assignments calls OnPropertyChanged, in the order listed.
    /// </summary>
    public override void Initialize()
    {
      // AR_Ref starts as an empty string rather than null, and the string setter treats these as
      // different values.
      this.AR_Ref = string.Empty;
      this.DE_No = 0;
      // Quantities start at 0M, not null, so a later assignment of null is a change that is stored
      // and notified.
      this.AS_QteMini = new Decimal?(0M);
      this.AS_QteMaxi = new Decimal?(0M);
      this.AS_MontSto = new Decimal?(0M);
      this.AS_QteSto = new Decimal?(0M);
      this.AS_QteRes = new Decimal?(0M);
      this.AS_QteCom = new Decimal?(0M);
      // Short flags start at 0, which the HasValue check in their setters keeps distinct from
      // null.
      this.AS_Principal = new short?((short) 0);
      this.AS_QteResCM = new Decimal?(0M);
      this.AS_QteComCM = new Decimal?(0M);
      this.AS_QtePrepa = new Decimal?(0M);
      // DP_NoPrincipal and DP_NoControle start at 0 rather than null, unlike DE_No, which has no
      // null state.
      this.DP_NoPrincipal = new int?(0);
      this.DP_NoControle = new int?(0);
      this.AS_QteAControler = new Decimal?(0M);
      this.AS_Mouvemente = new short?((short) 0);
      this.cbCreateur = (string) null;
      // cbModification starts at SqlSmallDateTime.MinValue, not null, while cbCreateur starts as
      // null.
      this.cbModification = new DateTime?(SqlSmallDateTime.MinValue);
    }
  }
}
