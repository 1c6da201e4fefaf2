/*
 * Bundles the inputs for an article insertion into one serialized request: the article itself, a
 * boolean process switch, an optional creator GUID and two independent sets of
 * ParametresEnumereGamme. Members serialize in that order, and each setter stores its value and
 * notifies only on a real change. The nested ParametresEnumereGamme objects raise their own
 * notifications, which do not pass through this object.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ModelBase = Web_Services_V100m.Model.PropertyNames;

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/VeltaTra")]
public class ParametresInsertArticle : System.ComponentModel.INotifyPropertyChanged 
{
    
    private Article article;
    
    private bool useSageProcess;
    
    private System.Nullable<System.Guid> guidCreateur;
    
    private ParametresEnumereGamme parametresEnumereGamme1;
    
    private ParametresEnumereGamme parametresEnumereGamme2;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public Article Article {
        get {
            return this.article;
        }
        set {
            // object.Equals handles nulls and then defers to the article's own Equals, so whether
            // an equal but distinct article instance counts as a change depends on that type.
            if ((object.Equals(this.article, value) != true)) {
                this.article = value;
                this.RaisePropertyChanged(ModelBase.Article);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public bool UseSageProcess {
        get {
            return this.useSageProcess;
        }
        set {
            if ((this.useSageProcess.Equals(value) != true)) {
                this.useSageProcess = value;
                this.RaisePropertyChanged(ModelBase.UseSageProcess);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public System.Nullable<System.Guid> GuidCreateur {
        get {
            return this.guidCreateur;
        }
        set {
            // A null GUID equals only null, so clearing the value or setting it from null raises
            // the event, while setting the same GUID again does not.
            if ((this.guidCreateur.Equals(value) != true)) {
                this.guidCreateur = value;
                this.RaisePropertyChanged(ModelBase.GuidCreateur);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public ParametresEnumereGamme ParametresEnumereGamme1 {
        get {
            return this.parametresEnumereGamme1;
        }
        set {
            // ParametresEnumereGamme does not override Equals, so this is reference identity;
            // editing the nested object's properties never notifies through this parent.
            if ((object.Equals(this.parametresEnumereGamme1, value) != true)) {
                this.parametresEnumereGamme1 = value;
                this.RaisePropertyChanged(ModelBase.ParametresEnumereGamme1);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public ParametresEnumereGamme ParametresEnumereGamme2 {
        get {
            return this.parametresEnumereGamme2;
        }
        set {
            if ((object.Equals(this.parametresEnumereGamme2, value) != true)) {
                this.parametresEnumereGamme2 = value;
                this.RaisePropertyChanged(ModelBase.ParametresEnumereGamme2);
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
