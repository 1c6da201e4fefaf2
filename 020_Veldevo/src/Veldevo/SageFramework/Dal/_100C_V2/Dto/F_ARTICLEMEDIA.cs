/*
 * Holds seven values behind properties of a SageObjectV1 subclass, and every setter follows one
 * rule: a value equal to the stored one is dropped unless the inherited IsInitializing flag is
 * true; otherwise the field is stored and the inherited OnPropertyChanged is called with the
 * property's name. Initialize overrides the base class and assigns a starting value to each
 * property through those same setters, so the starting values obey the same rule.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
  internal class F_ARTICLEMEDIA : SageObjectV1
  {
    private string ar_ref;

    private string me_commentaire;

    private string me_fichier;

    private string cbcreateur;

    private DateTime? cbmodification;

    private string me_typemime;

    private string me_origine;

    public string AR_Ref
    {
      get
      {
        return this.ar_ref;
      }
      set
      {
        // String != compares contents, so assigning an equal string is skipped, while null and an
        // empty string count as different. With IsInitializing true, the value is stored and
        // announced even when it is unchanged.
        if (!(this.ar_ref != value) && !this.IsInitializing)
          return;
        this.ar_ref = value;
        this.OnPropertyChanged(nameof (AR_Ref));
      }
    }

    public string ME_Commentaire
    {
      get
      {
        return this.me_commentaire;
      }
      set
      {
        if (!(this.me_commentaire != value) && !this.IsInitializing)
          return;
        this.me_commentaire = value;
        this.OnPropertyChanged(nameof (ME_Commentaire));
      }
    }

    public string ME_Fichier
    {
      get
      {
        return this.me_fichier;
      }
      set
      {
        if (!(this.me_fichier != value) && !this.IsInitializing)
          return;
        this.me_fichier = value;
        this.OnPropertyChanged(nameof (ME_Fichier));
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
        // The expression gives 1 when exactly one side is null or both hold different dates, and
        // that result is OR-ed with IsInitializing; only a 0 returns early. DateTime equality
        // compares ticks alone, so a value that differs only in Kind is skipped and the old Kind
        // is kept.
        if (((cbmodification.HasValue == nullable.HasValue ? (cbmodification.HasValue ? (cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) | (this.IsInitializing ? 1 : 0)) == 0)
          return;
        this.cbmodification = value;
        this.OnPropertyChanged(nameof (cbModification));
      }
    }

    public string ME_TypeMIME
    {
      get
      {
        return this.me_typemime;
      }
      set
      {
        if (!(this.me_typemime != value) && !this.IsInitializing)
          return;
        this.me_typemime = value;
        this.OnPropertyChanged(nameof (ME_TypeMIME));
      }
    }

    public string ME_Origine
    {
      get
      {
        return this.me_origine;
      }
      set
      {
        if (!(this.me_origine != value) && !this.IsInitializing)
          return;
        this.me_origine = value;
        this.OnPropertyChanged(nameof (ME_Origine));
      }
    }

    public override void Initialize()
    {
      // AR_Ref starts as an empty string while the other strings start as null, and cbModification
      // starts at SqlSmallDateTime.MinValue rather than null.
      this.AR_Ref = string.Empty;
      this.ME_Commentaire = (string) null;
      this.ME_Fichier = (string) null;
      this.cbCreateur = (string) null;
      this.cbModification = new DateTime?(SqlSmallDateTime.MinValue);
      this.ME_TypeMIME = (string) null;
      this.ME_Origine = (string) null;
    }
  }
}
