/*
 * Holds a Criteria object and a short IdReglement as a data contract, serialized in that order.
 * Each setter stores a value only when it differs from the current one, then passes the matching
 * event args from the alias b to OnPropertyChanged, which forwards them to any PropertyChanged
 * subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
  [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
  public class DataMajModeReglement : INotifyPropertyChanged
  {
    private Criteria criteria;
    private short idReglement;

    [DataMember(Order = 0)]
    public Criteria Criteria
    {
      get
      {
        return this.criteria;
      }
      set
      {
        DataMajModeReglement majModeReglement = this;
        // object.Equals treats two nulls as equal and otherwise uses Criteria's Equals, so
        // assigning an equal value raises no event.
        if (object.Equals(this.criteria, value))
          return;
        this.criteria = value;
        majModeReglement.OnPropertyChanged(b.Criteria);
      }
    }

    [DataMember(Order = 1)]
    public short IdReglement
    {
      get
      {
        return this.idReglement;
      }
      set
      {
        DataMajModeReglement majModeReglement = this;
        if (this.idReglement == value)
          return;
        this.idReglement = value;
        majModeReglement.OnPropertyChanged(b.IdReglement);
      }
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      // The local copy keeps a subscriber removed on another thread between the check and the call
      // from causing a null invocation.
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler == null)
        return;
      handler(this, eventArgs);
    }
  }
}
