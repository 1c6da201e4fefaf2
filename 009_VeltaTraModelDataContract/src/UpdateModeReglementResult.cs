/*
 * Holds the result of an operation over numbered records: a success flag, a processed count, the
 * integer ids split into updated and ignored lists, and text messages, serialized in that order.
 * Setters raise PropertyChanged only when the stored value changes, which for the three lists
 * means a different list reference, because List<T> uses reference equality.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
  [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
  public class UpdateModeReglementResult : INotifyPropertyChanged
  {
    private bool isSuccess;
    /// <summary>
    /// Nothing here ties this count to the sizes of the two id lists; each is set on its own.
    /// </summary>
    private int nbEcrituresProcessed;
    /// <summary>
    /// The three lists start null and stay null until a setter or deserialization assigns them, so
    /// readers must handle null.
    /// </summary>
    private List<int> idEcrituresUpdated;
    private List<int> idEcrituresIgnored;
    private List<string> messages;

    [DataMember(Order = 0)]
    public bool IsSuccess
    {
      get
      {
        return this.isSuccess;
      }
      set
      {
        UpdateModeReglementResult modeReglementResult = this;
        if (this.isSuccess == value)
          return;
        this.isSuccess = value;
        modeReglementResult.OnPropertyChanged(b.IsSuccess);
      }
    }

    [DataMember(Order = 1)]
    public int NbEcrituresProcessed
    {
      get
      {
        return this.nbEcrituresProcessed;
      }
      set
      {
        UpdateModeReglementResult modeReglementResult = this;
        if (this.nbEcrituresProcessed == value)
          return;
        this.nbEcrituresProcessed = value;
        modeReglementResult.OnPropertyChanged(b.NbEcrituresProcessed);
      }
    }

    [DataMember(Order = 2)]
    public List<int> IdEcrituresUpdated
    {
      get
      {
        return this.idEcrituresUpdated;
      }
      set
      {
        UpdateModeReglementResult modeReglementResult = this;
        // Adding to or removing from the current list never reaches this setter and raises no
        // event; only assigning another instance does, even one with identical contents.
        if (object.Equals(this.idEcrituresUpdated, value))
          return;
        this.idEcrituresUpdated = value;
        modeReglementResult.OnPropertyChanged(b.IdEcrituresUpdated);
      }
    }

    [DataMember(Order = 3)]
    public List<int> IdEcrituresIgnored
    {
      get
      {
        return this.idEcrituresIgnored;
      }
      set
      {
        UpdateModeReglementResult modeReglementResult = this;
        if (object.Equals(this.idEcrituresIgnored, value))
          return;
        this.idEcrituresIgnored = value;
        modeReglementResult.OnPropertyChanged(b.IdEcrituresIgnored);
      }
    }

    [DataMember(Order = 4)]
    public List<string> Messages
    {
      get
      {
        return this.messages;
      }
      set
      {
        UpdateModeReglementResult modeReglementResult = this;
        if (object.Equals(this.messages, value))
          return;
        this.messages = value;
        modeReglementResult.OnPropertyChanged(b.Messages);
      }
    }

    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
    {
      // The handler is copied to a local so that an unsubscribe on another thread after the null
      // check cannot cause a null invocation.
      PropertyChangedEventHandler handler = this.PropertyChanged;
      if (handler == null)
        return;
      handler(this, eventArgs);
    }
  }
}
