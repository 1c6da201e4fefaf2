/*
 * Holds eight change-notifying values on a SageObjectV1 subclass, with one setter rule throughout:
 * an unchanged value is ignored unless IsInitializing is true; otherwise the field is updated and
 * OnPropertyChanged receives the property name. Initialize sets every property through those
 * setters. It uses zero for the numeric ones, SqlSmallDateTime.MinValue for cbModification, an
 * empty string for AR_Ref and null for cbCreateur.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
  internal class F_ARTSTOCKEMPL : SageObjectV1
  {
    private string ar_ref;

    private int de_no;

    private int dp_no;

    private Decimal? ae_qtesto;

    private Decimal? ae_qteprepa;

    private Decimal? ae_qteacontroler;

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
        // String != compares content, so null assigned over the initial empty string is a change.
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
        if (this.de_no == value && !this.IsInitializing)
          return;
        this.de_no = value;
        this.OnPropertyChanged(nameof (DE_No));
      }
    }

    public int DP_No
    {
      get
      {
        return this.dp_no;
      }
      set
      {
        // DP_No, like DE_No, is a plain int, so zero is its only empty state and plain == decides
        // whether to store.
        if (this.dp_no == value && !this.IsInitializing)
          return;
        this.dp_no = value;
        this.OnPropertyChanged(nameof (DP_No));
      }
    }

    public Decimal? AE_QteSto
    {
      get
      {
        return this.ae_qtesto;
      }
      set
      {
        Decimal? qtesto = this.ae_qtesto;
        Decimal? nullable = value;
        // Both the decimal value and HasValue must match for the setter to skip. For example, 0M
        // assigned over a stored 0M returns early, while null assigned over 0M is stored.
        if (qtesto.GetValueOrDefault() == nullable.GetValueOrDefault() & qtesto.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.ae_qtesto = value;
        this.OnPropertyChanged(nameof (AE_QteSto));
      }
    }

    public Decimal? AE_QtePrepa
    {
      get
      {
        return this.ae_qteprepa;
      }
      set
      {
        Decimal? qteprepa = this.ae_qteprepa;
        Decimal? nullable = value;
        if (qteprepa.GetValueOrDefault() == nullable.GetValueOrDefault() & qteprepa.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.ae_qteprepa = value;
        this.OnPropertyChanged(nameof (AE_QtePrepa));
      }
    }

    public Decimal? AE_QteAControler
    {
      get
      {
        return this.ae_qteacontroler;
      }
      set
      {
        Decimal? qteacontroler = this.ae_qteacontroler;
        Decimal? nullable = value;
        if (qteacontroler.GetValueOrDefault() == nullable.GetValueOrDefault() & qteacontroler.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.ae_qteacontroler = value;
        this.OnPropertyChanged(nameof (AE_QteAControler));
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
        // Uses the same tick-based DateTime? test as elsewhere: two nulls, or two equal dates,
        // skip the update unless IsInitializing is true.
        if (((cbmodification.HasValue == nullable.HasValue ? (cbmodification.HasValue ? (cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) | (this.IsInitializing ? 1 : 0)) == 0)
          return;
        this.cbmodification = value;
        this.OnPropertyChanged(nameof (cbModification));
      }
    }

    /// <summary>
    /// The assignments run through the setters, so with IsInitializing false a field set to zero
    /// only notifies if it held another value; for example, DP_No already at 0 stays silent.
    /// </summary>
    public override void Initialize()
    {
      this.AR_Ref = string.Empty;
      this.DE_No = 0;
      this.DP_No = 0;
      this.AE_QteSto = new Decimal?(0M);
      this.AE_QtePrepa = new Decimal?(0M);
      this.AE_QteAControler = new Decimal?(0M);
      this.cbCreateur = (string) null;
      this.cbModification = new DateTime?(SqlSmallDateTime.MinValue);
    }
  }
}
