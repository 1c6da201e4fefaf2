/*
 * Holds a nullable include flag and a sequence of strings, serialized in that order, with change
 * notification on each setter. A null flag and a null sequence are both allowed and stay distinct
 * from false and from an empty sequence.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ModelBase = Web_Services_V100m.Model.PropertyNames;

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/VeltaTra")]
public class ParametresEnumereGamme : System.ComponentModel.INotifyPropertyChanged 
{
    
    private System.Nullable<bool> inclure;
    
    private System.Collections.Generic.IEnumerable<string> enumeres;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public System.Nullable<bool> Inclure {
        get {
            return this.inclure;
        }
        set {
            // Nullable equality treats null as equal only to null, so changing null to false, or
            // false to null, both count as changes and raise the event.
            if ((this.inclure.Equals(value) != true)) {
                this.inclure = value;
                this.RaisePropertyChanged(ModelBase.Inclure);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.Collections.Generic.IEnumerable<string> Enumeres {
        get {
            return this.enumeres;
        }
        set {
            // This calls the stored instance's Equals, which is reference identity for lists and
            // arrays; replacing the sequence with an equal copy still notifies.
            if ((object.Equals(this.enumeres, value) != true)) {
                this.enumeres = value;
                this.RaisePropertyChanged(ModelBase.Enumeres);
            }
        }
    }
    
    [field: System.NonSerialized()]
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, eventArgs);
        }
    }
}
