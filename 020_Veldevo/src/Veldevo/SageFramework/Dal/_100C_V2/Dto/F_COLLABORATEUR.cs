/*
 * Holds thirty change-notifying values on a SageObjectV1 subclass: nineteen strings, seven short?
 * flags, two int? numbers and two DateTime? dates. Every setter follows one rule. It returns early
 * when the new value equals the backing field and IsInitializing is false, and otherwise stores
 * the value and passes the property name to OnPropertyChanged. Strings are compared by content,
 * nullable numbers by HasValue plus value, and dates by ticks. Initialize resets all thirty
 * through these setters: strings to null, numbers to zero, and the two dates to two different
 * minimum constants.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
  internal class F_COLLABORATEUR : SageObjectV1
  {
    private int? co_no;

    private string co_nom;

    private string co_prenom;

    private string co_fonction;

    private string co_adresse;

    private string co_complement;

    private string co_codepostal;

    private string co_ville;

    private string co_coderegion;

    private string co_pays;

    private string co_service;

    private short? co_vendeur;

    private short? co_caissier;

    private DateTime? co_datecreation;

    private short? co_acheteur;

    private string co_telephone;

    private string co_telecopie;

    private string co_email;

    private short? co_receptionnaire;

    private int? prot_no;

    private string co_telportable;

    private short? co_chargerecouvr;

    private string co_matricule;

    private short? co_financier;

    private short? co_transmission;

    private string cbcreateur;

    private DateTime? cbmodification;

    private string co_facebook;

    private string co_linkedin;

    private string co_skype;

    /// <summary>
    /// CO_No is nullable, yet Initialize sets it to 0, so a later null assignment counts as a
    /// change.
    /// </summary>
    public int? CO_No
    {
      get
      {
        return this.co_no;
      }
      set
      {
        int? no = this.co_no;
        int? nullable = value;
        // Both halves of the & must hold for the setter to skip. For example, 0 assigned over a
        // stored 0 returns early, while null assigned over 0 differs in HasValue and is stored.
        if (no.GetValueOrDefault() == nullable.GetValueOrDefault() & no.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.co_no = value;
        this.OnPropertyChanged(nameof (CO_No));
      }
    }

    public string CO_Nom
    {
      get
      {
        return this.co_nom;
      }
      set
      {
        // String != is ordinal content equality: "abc" over "abc" is skipped, while null over "",
        // or a case change such as "a" to "A", is stored and notified.
        if (!(this.co_nom != value) && !this.IsInitializing)
          return;
        this.co_nom = value;
        this.OnPropertyChanged(nameof (CO_Nom));
      }
    }

    public string CO_Prenom
    {
      get
      {
        return this.co_prenom;
      }
      set
      {
        if (!(this.co_prenom != value) && !this.IsInitializing)
          return;
        this.co_prenom = value;
        this.OnPropertyChanged(nameof (CO_Prenom));
      }
    }

    public string CO_Fonction
    {
      get
      {
        return this.co_fonction;
      }
      set
      {
        if (!(this.co_fonction != value) && !this.IsInitializing)
          return;
        this.co_fonction = value;
        this.OnPropertyChanged(nameof (CO_Fonction));
      }
    }

    public string CO_Adresse
    {
      get
      {
        return this.co_adresse;
      }
      set
      {
        if (!(this.co_adresse != value) && !this.IsInitializing)
          return;
        this.co_adresse = value;
        this.OnPropertyChanged(nameof (CO_Adresse));
      }
    }

    public string CO_Complement
    {
      get
      {
        return this.co_complement;
      }
      set
      {
        if (!(this.co_complement != value) && !this.IsInitializing)
          return;
        this.co_complement = value;
        this.OnPropertyChanged(nameof (CO_Complement));
      }
    }

    public string CO_CodePostal
    {
      get
      {
        return this.co_codepostal;
      }
      set
      {
        if (!(this.co_codepostal != value) && !this.IsInitializing)
          return;
        this.co_codepostal = value;
        this.OnPropertyChanged(nameof (CO_CodePostal));
      }
    }

    public string CO_Ville
    {
      get
      {
        return this.co_ville;
      }
      set
      {
        if (!(this.co_ville != value) && !this.IsInitializing)
          return;
        this.co_ville = value;
        this.OnPropertyChanged(nameof (CO_Ville));
      }
    }

    public string CO_CodeRegion
    {
      get
      {
        return this.co_coderegion;
      }
      set
      {
        if (!(this.co_coderegion != value) && !this.IsInitializing)
          return;
        this.co_coderegion = value;
        this.OnPropertyChanged(nameof (CO_CodeRegion));
      }
    }

    public string CO_Pays
    {
      get
      {
        return this.co_pays;
      }
      set
      {
        if (!(this.co_pays != value) && !this.IsInitializing)
          return;
        this.co_pays = value;
        this.OnPropertyChanged(nameof (CO_Pays));
      }
    }

    public string CO_Service
    {
      get
      {
        return this.co_service;
      }
      set
      {
        if (!(this.co_service != value) && !this.IsInitializing)
          return;
        this.co_service = value;
        this.OnPropertyChanged(nameof (CO_Service));
      }
    }

    public short? CO_Vendeur
    {
      get
      {
        return this.co_vendeur;
      }
      set
      {
        // The stored and incoming short? values are both widened to int? before comparing. The
        // widening never changes the outcome, so 1 over 1 is skipped and 0 over null is stored.
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_vendeur.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_vendeur.GetValueOrDefault());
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
        // Returns early only when HasValue and value agree and IsInitializing is false; while
        // initializing, even an unchanged 0 is stored and announced.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.co_vendeur = value;
        this.OnPropertyChanged(nameof (CO_Vendeur));
      }
    }

    public short? CO_Caissier
    {
      get
      {
        return this.co_caissier;
      }
      set
      {
        // Uses the same widen-then-compare steps as CO_Vendeur.
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_caissier.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_caissier.GetValueOrDefault());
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
        this.co_caissier = value;
        this.OnPropertyChanged(nameof (CO_Caissier));
      }
    }

    public DateTime? CO_DateCreation
    {
      get
      {
        return this.co_datecreation;
      }
      set
      {
        DateTime? datecreation = this.co_datecreation;
        DateTime? nullable = value;
        // The ternary gives 1 when one date is null and the other is not, or when both are set
        // with different ticks; OR-ing in IsInitializing forces a store. DateTime equality ignores
        // Kind, so a Utc value and a Local value with equal ticks count as the same and the old
        // Kind is kept.
        if (((datecreation.HasValue == nullable.HasValue ? (datecreation.HasValue ? (datecreation.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) | (this.IsInitializing ? 1 : 0)) == 0)
          return;
        this.co_datecreation = value;
        this.OnPropertyChanged(nameof (CO_DateCreation));
      }
    }

    public short? CO_Acheteur
    {
      get
      {
        return this.co_acheteur;
      }
      set
      {
        // Uses the same short? widening as the other flag properties.
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_acheteur.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_acheteur.GetValueOrDefault());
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
        this.co_acheteur = value;
        this.OnPropertyChanged(nameof (CO_Acheteur));
      }
    }

    public string CO_Telephone
    {
      get
      {
        return this.co_telephone;
      }
      set
      {
        if (!(this.co_telephone != value) && !this.IsInitializing)
          return;
        // The field changes before OnPropertyChanged runs, so a handler that reads CO_Telephone
        // sees the new value.
        this.co_telephone = value;
        this.OnPropertyChanged(nameof (CO_Telephone));
      }
    }

    public string CO_Telecopie
    {
      get
      {
        return this.co_telecopie;
      }
      set
      {
        if (!(this.co_telecopie != value) && !this.IsInitializing)
          return;
        this.co_telecopie = value;
        this.OnPropertyChanged(nameof (CO_Telecopie));
      }
    }

    public string CO_EMail
    {
      get
      {
        return this.co_email;
      }
      set
      {
        // Nothing is trimmed or normalised before the comparison, so "abc" to "abc " is a change
        // that is stored and notified.
        if (!(this.co_email != value) && !this.IsInitializing)
          return;
        this.co_email = value;
        this.OnPropertyChanged(nameof (CO_EMail));
      }
    }

    public short? CO_Receptionnaire
    {
      get
      {
        return this.co_receptionnaire;
      }
      set
      {
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_receptionnaire.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_receptionnaire.GetValueOrDefault());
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
        // Outside initialization, null assigned over the initial 0 is stored and notified, because
        // HasValue differs even though GetValueOrDefault gives 0 on both sides.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.co_receptionnaire = value;
        this.OnPropertyChanged(nameof (CO_Receptionnaire));
      }
    }

    public int? PROT_No
    {
      get
      {
        return this.prot_no;
      }
      set
      {
        int? protNo = this.prot_no;
        int? nullable = value;
        // PROT_No uses the same int? test as CO_No, so null and 0 are distinct.
        if (protNo.GetValueOrDefault() == nullable.GetValueOrDefault() & protNo.HasValue == nullable.HasValue && !this.IsInitializing)
          return;
        this.prot_no = value;
        this.OnPropertyChanged(nameof (PROT_No));
      }
    }

    public string CO_TelPortable
    {
      get
      {
        return this.co_telportable;
      }
      set
      {
        if (!(this.co_telportable != value) && !this.IsInitializing)
          return;
        this.co_telportable = value;
        this.OnPropertyChanged(nameof (CO_TelPortable));
      }
    }

    public short? CO_ChargeRecouvr
    {
      get
      {
        return this.co_chargerecouvr;
      }
      set
      {
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_chargerecouvr.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_chargerecouvr.GetValueOrDefault());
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
        // Any short value, including a negative such as -1, passes through unchanged, because the
        // setter does no range check.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.co_chargerecouvr = value;
        this.OnPropertyChanged(nameof (CO_ChargeRecouvr));
      }
    }

    public string CO_Matricule
    {
      get
      {
        return this.co_matricule;
      }
      set
      {
        // The setter stores whatever string it receives, with no length or format check.
        if (!(this.co_matricule != value) && !this.IsInitializing)
          return;
        this.co_matricule = value;
        this.OnPropertyChanged(nameof (CO_Matricule));
      }
    }

    public short? CO_Financier
    {
      get
      {
        return this.co_financier;
      }
      set
      {
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_financier.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_financier.GetValueOrDefault());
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
        // Widening to int? is exact for every short, so no two distinct short values ever compare
        // equal.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.co_financier = value;
        this.OnPropertyChanged(nameof (CO_Financier));
      }
    }

    public short? CO_Transmission
    {
      get
      {
        return this.co_transmission;
      }
      set
      {
        int? nullable1;
        short? nullable2;
        int? nullable3;
        if (!this.co_transmission.HasValue)
        {
          nullable2 = new short?();
          nullable3 = nullable2;
        }
        else
          nullable3 = new int?((int) this.co_transmission.GetValueOrDefault());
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
        // The IsInitializing test comes last and only runs when the values match, because &&
        // short-circuits; a differing value is stored whatever the flag holds.
        if (nullable1.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable1.HasValue == nullable5.HasValue && !this.IsInitializing)
          return;
        this.co_transmission = value;
        this.OnPropertyChanged(nameof (CO_Transmission));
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
        // cbCreateur is assigned like any other string here; nothing in this class fills it
        // automatically.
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
        // Uses the same date test as CO_DateCreation. After Initialize the field holds
        // SqlSmallDateTime.MinValue, so assigning another date or null is stored.
        if (((cbmodification.HasValue == nullable.HasValue ? (cbmodification.HasValue ? (cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) | (this.IsInitializing ? 1 : 0)) == 0)
          return;
        this.cbmodification = value;
        this.OnPropertyChanged(nameof (cbModification));
      }
    }

    public string CO_Facebook
    {
      get
      {
        return this.co_facebook;
      }
      set
      {
        // CO_Facebook, CO_LinkedIn and CO_Skype apply the same content comparison, so setting any
        // of them to null after Initialize is skipped as unchanged.
        if (!(this.co_facebook != value) && !this.IsInitializing)
          return;
        this.co_facebook = value;
        this.OnPropertyChanged(nameof (CO_Facebook));
      }
    }

    public string CO_LinkedIn
    {
      get
      {
        return this.co_linkedin;
      }
      set
      {
        if (!(this.co_linkedin != value) && !this.IsInitializing)
          return;
        this.co_linkedin = value;
        this.OnPropertyChanged(nameof (CO_LinkedIn));
      }
    }

    public string CO_Skype
    {
      get
      {
        return this.co_skype;
      }
      set
      {
        if (!(this.co_skype != value) && !this.IsInitializing)
          return;
        this.co_skype = value;
        this.OnPropertyChanged(nameof (CO_Skype));
      }
    }

    /// <summary>
    /// Each line goes through the matching setter, so notifications follow this order. When
    /// IsInitializing is false, a property already holding its default stays silent; for example,
    /// CO_Nom already null raises nothing.
    /// </summary>
    public override void Initialize()
    {
      // The nullable numbers and flags start at 0 rather than null, so code reading them after
      // Initialize sees a value with HasValue true.
      this.CO_No = new int?(0);
      // Every string, cbCreateur included, starts as null; unlike AR_Ref in the stock and media
      // classes, no string here is set to an empty string.
      this.CO_Nom = (string) null;
      this.CO_Prenom = (string) null;
      this.CO_Fonction = (string) null;
      this.CO_Adresse = (string) null;
      this.CO_Complement = (string) null;
      this.CO_CodePostal = (string) null;
      this.CO_Ville = (string) null;
      this.CO_CodeRegion = (string) null;
      this.CO_Pays = (string) null;
      this.CO_Service = (string) null;
      this.CO_Vendeur = new short?((short) 0);
      this.CO_Caissier = new short?((short) 0);
      // CO_DateCreation starts at SqlDateTime.MinValue, while cbModification below starts at
      // SqlSmallDateTime.MinValue. The two defaults are separate constants, and each is compared
      // by ticks like any other date.
      this.CO_DateCreation = new DateTime?(SqlDateTime.MinValue);
      this.CO_Acheteur = new short?((short) 0);
      this.CO_Telephone = (string) null;
      this.CO_Telecopie = (string) null;
      this.CO_EMail = (string) null;
      this.CO_Receptionnaire = new short?((short) 0);
      this.PROT_No = new int?(0);
      this.CO_TelPortable = (string) null;
      this.CO_ChargeRecouvr = new short?((short) 0);
      this.CO_Matricule = (string) null;
      this.CO_Financier = new short?((short) 0);
      this.CO_Transmission = new short?((short) 0);
      this.cbCreateur = (string) null;
      // cbModification also gets a non-null starting value, so a later null assignment counts as a
      // change.
      this.cbModification = new DateTime?(SqlSmallDateTime.MinValue);
      this.CO_Facebook = (string) null;
      this.CO_LinkedIn = (string) null;
      this.CO_Skype = (string) null;
    }
  }
}
