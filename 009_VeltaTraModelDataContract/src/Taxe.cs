/*
 * Holds sixteen Taxe fields (ids, codes, label, rate, account, direction, provenance, a flag, and
 * creator names and dates) as a data contract whose DataMember Order values, 0 to 15, fix each
 * field's position in the serialized form. Every setter follows one pattern: compare the incoming
 * value with the stored one using an equality suited to its type, return if they are equal,
 * otherwise store it and call OnPropertyChanged with the matching args from the alias b.
 * Subscribers therefore get one notification per effective change and none when an equal value is
 * assigned again.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
  [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
  public class Taxe : INotifyPropertyChanged
  {
    private int id;
    private string codeTaxe;
    private string intitule;
    private string codeRegroupement;
    private TypeTauxTaxe typeTaux;
    private TypeTaxe typeTaxe;
    private Decimal taux;
    private string compteGeneral;
    private SensTaxe sensTaxe;
    private TypeProvenanceTaxe provenanceTaxe;
    private bool estNonPercue;
    private string createur;
    private DateTime dateModification;
    private DateTime dateCreation;
    private string utilisateurCreateur;
    private int mexNO;

    /// <summary>
    /// Changing an Order value, or inserting a member between existing ones, changes the element
    /// sequence that peers sharing this contract expect.
    /// </summary>
    [DataMember(Order = 0)]
    public int Id
    {
      get
      {
        return this.id;
      }
      set
      {
        Taxe taxe = this;
        if (this.id == value)
          return;
        this.id = value;
        // b.Id must be a PropertyChangedEventArgs, because OnPropertyChanged takes that type
        // rather than a property-name string.
        taxe.OnPropertyChanged(b.Id);
      }
    }

    [DataMember(Order = 1)]
    public string CodeTaxe
    {
      get
      {
        return this.codeTaxe;
      }
      set
      {
        Taxe taxe = this;
        // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" stores the value and
        // raises an event; changing null to an empty string also counts as a change.
        if (string.Equals(this.codeTaxe, value, StringComparison.Ordinal))
          return;
        this.codeTaxe = value;
        taxe.OnPropertyChanged(b.CodeTaxe);
      }
    }

    [DataMember(Order = 2)]
    public string Intitule
    {
      get
      {
        return this.intitule;
      }
      set
      {
        Taxe taxe = this;
        if (string.Equals(this.intitule, value, StringComparison.Ordinal))
          return;
        this.intitule = value;
        taxe.OnPropertyChanged(b.Intitule);
      }
    }

    [DataMember(Order = 3)]
    public string CodeRegroupement
    {
      get
      {
        return this.codeRegroupement;
      }
      set
      {
        Taxe taxe = this;
        if (string.Equals(this.codeRegroupement, value, StringComparison.Ordinal))
          return;
        this.codeRegroupement = value;
        taxe.OnPropertyChanged(b.CodeRegroupement);
      }
    }

    [DataMember(Order = 4)]
    public TypeTauxTaxe TypeTaux
    {
      get
      {
        return this.typeTaux;
      }
      set
      {
        Taxe taxe = this;
        if (this.typeTaux == value)
          return;
        this.typeTaux = value;
        taxe.OnPropertyChanged(b.TypeTaux);
      }
    }

    [DataMember(Order = 5)]
    public TypeTaxe TypeTaxe
    {
      get
      {
        return this.typeTaxe;
      }
      set
      {
        Taxe taxe = this;
        if (this.typeTaxe == value)
          return;
        this.typeTaxe = value;
        taxe.OnPropertyChanged(b.TypeTaxe);
      }
    }

    [DataMember(Order = 6)]
    public Decimal Taux
    {
      get
      {
        return this.taux;
      }
      set
      {
        Taxe taxe = this;
        // Decimal.Equals compares numeric value, so assigning 5.00m while 5.0m is stored returns
        // here, raises no event and keeps the old scale.
        if (Decimal.Equals(this.taux, value))
          return;
        this.taux = value;
        taxe.OnPropertyChanged(b.Taux);
      }
    }

    [DataMember(Order = 7)]
    public string CompteGeneral
    {
      get
      {
        return this.compteGeneral;
      }
      set
      {
        Taxe taxe = this;
        if (string.Equals(this.compteGeneral, value, StringComparison.Ordinal))
          return;
        this.compteGeneral = value;
        taxe.OnPropertyChanged(b.CompteGeneral);
      }
    }

    [DataMember(Order = 8)]
    public SensTaxe SensTaxe
    {
      get
      {
        return this.sensTaxe;
      }
      set
      {
        Taxe taxe = this;
        if (this.sensTaxe == value)
          return;
        this.sensTaxe = value;
        taxe.OnPropertyChanged(b.SensTaxe);
      }
    }

    [DataMember(Order = 9)]
    public TypeProvenanceTaxe ProvenanceTaxe
    {
      get
      {
        return this.provenanceTaxe;
      }
      set
      {
        Taxe taxe = this;
        if (this.provenanceTaxe == value)
          return;
        this.provenanceTaxe = value;
        taxe.OnPropertyChanged(b.ProvenanceTaxe);
      }
    }

    [DataMember(Order = 10)]
    public bool EstNonPercue
    {
      get
      {
        return this.estNonPercue;
      }
      set
      {
        Taxe taxe = this;
        if (this.estNonPercue == value)
          return;
        this.estNonPercue = value;
        taxe.OnPropertyChanged(b.EstNonPercue);
      }
    }

    [DataMember(Order = 11)]
    public string Createur
    {
      get
      {
        return this.createur;
      }
      set
      {
        Taxe taxe = this;
        if (string.Equals(this.createur, value, StringComparison.Ordinal))
          return;
        this.createur = value;
        taxe.OnPropertyChanged(b.Createur);
      }
    }

    [DataMember(Order = 12)]
    public DateTime DateModification
    {
      get
      {
        return this.dateModification;
      }
      set
      {
        Taxe taxe = this;
        // DateTime.Equals compares ticks only, so a value that differs from the stored one only in
        // Kind (Utc versus Local) counts as unchanged and is not stored.
        if (DateTime.Equals(this.dateModification, value))
          return;
        this.dateModification = value;
        taxe.OnPropertyChanged(b.DateModification);
      }
    }

    [DataMember(Order = 13)]
    public DateTime DateCreation
    {
      get
      {
        return this.dateCreation;
      }
      set
      {
        Taxe taxe = this;
        // Same ticks-only comparison as DateModification: a Kind-only difference is neither stored
        // nor notified.
        if (DateTime.Equals(this.dateCreation, value))
          return;
        this.dateCreation = value;
        taxe.OnPropertyChanged(b.DateCreation);
      }
    }

    [DataMember(Order = 14)]
    public string UtilisateurCreateur
    {
      get
      {
        return this.utilisateurCreateur;
      }
      set
      {
        Taxe taxe = this;
        if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal))
          return;
        this.utilisateurCreateur = value;
        taxe.OnPropertyChanged(b.UtilisateurCreateur);
      }
    }

    [DataMember(Order = 15)]
    public int MexNO
    {
      get
      {
        return this.mexNO;
      }
      set
      {
        Taxe taxe = this;
        if (this.mexNO == value)
          return;
        this.mexNO = value;
        taxe.OnPropertyChanged(b.MexNO);
      }
    }

    /// <summary>
    /// The field: target puts NonSerialized on the delegate field behind the event, so binary
    /// serialization skips subscribers; the data contract serializer leaves it out anyway, since it
    /// has no DataMember.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Protected, so derived classes can raise notifications with their own args; with no
    /// subscribers it does nothing.
    /// </summary>
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      // Copying the delegate to a local first means a subscriber removed on another thread between
      // the check and the call cannot cause a null invocation.
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler == null)
        return;
      handler(this, eventArgs);
    }
  }
}
