/*
 * Defines a small serialized record with a short identifier, a label and a flag for taxation
 * outside France. Each setter stores its value and raises PropertyChanged only when the value
 * really changes, using ordinal comparison for the label.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ModelBase = Web_Services_V100m.Model.PropertyNames;

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/VeltaTra")]
public class CategorieComptable : System.ComponentModel.INotifyPropertyChanged 
{
    
    private short id;
    
    private string intitule;
    
    private bool taxationHorsFrance;
    
    /// <summary>
    /// The identifier is a short, limited to values from -32768 to 32767, so callers with wider
    /// numeric keys must fit within that range.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public short Id {
        get {
            return this.id;
        }
        set {
            if ((this.id.Equals(value) != true)) {
                this.id = value;
                this.RaisePropertyChanged(ModelBase.Id);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public string Intitule {
        get {
            return this.intitule;
        }
        set {
            if ((string.Equals(this.intitule, value, System.StringComparison.Ordinal) != true)) {
                this.intitule = value;
                this.RaisePropertyChanged(ModelBase.Intitule);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public bool TaxationHorsFrance {
        get {
            return this.taxationHorsFrance;
        }
        set {
            if ((this.taxationHorsFrance.Equals(value) != true)) {
                this.taxationHorsFrance = value;
                this.RaisePropertyChanged(ModelBase.TaxationHorsFrance);
            }
        }
    }
    
    [field: System.NonSerialized()]
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Setters call this only after storing, and the local copy guards against a handler being
    /// removed between the null test and the call.
    /// </summary>
    protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, eventArgs);
        }
    }
}
