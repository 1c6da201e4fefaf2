/*
 * Defines a serialized catalogue node with an identifier, a name, a parent identifier, a creation
 * date, a creating user and a list of child catalogues of the same type, so catalogues nest into a
 * tree of any depth. The constructor starts each instance with an empty child list. Every setter
 * stores a value and raises PropertyChanged only when it differs from the current one.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ModelBase = Web_Services_V100m.Model.PropertyNames;

[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/VeltaTra")]
public class Catalogue : System.ComponentModel.INotifyPropertyChanged 
{
    
    private int id;
    
    private string nom;
    
    private int idCatalogueParent;
    
    /// <summary>
    /// Holds child nodes of the same type, so serializing a catalogue writes its whole subtree
    /// recursively beneath it.
    /// </summary>
    private System.Collections.Generic.List<Catalogue> sousCatalogues;
    
    private System.DateTime dateCreation;
    
    private string utilisateurCreateur;
    
    /// <summary>
    /// Going through the setter here raises PropertyChanged, but no handler can be attached yet, so
    /// it has no effect; DataContractSerializer does not run this constructor when deserializing,
    /// so the list then comes only from the payload.
    /// </summary>
    public Catalogue() {
        this.SousCatalogues = new System.Collections.Generic.List<Catalogue>();
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public int Id {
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
    public string Nom {
        get {
            return this.nom;
        }
        set {
            if ((string.Equals(this.nom, value, System.StringComparison.Ordinal) != true)) {
                this.nom = value;
                this.RaisePropertyChanged(ModelBase.Nom);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int IdCatalogueParent {
        get {
            return this.idCatalogueParent;
        }
        set {
            if ((this.idCatalogueParent.Equals(value) != true)) {
                this.idCatalogueParent = value;
                this.RaisePropertyChanged(ModelBase.IdCatalogueParent);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public System.Collections.Generic.List<Catalogue> SousCatalogues {
        get {
            return this.sousCatalogues;
        }
        set {
            // List does not override Equals, so this is reference identity: assigning a different
            // list with the same items notifies, while adding or removing items in place never
            // raises anything.
            if ((object.Equals(this.sousCatalogues, value) != true)) {
                this.sousCatalogues = value;
                this.RaisePropertyChanged(ModelBase.SousCatalogues);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public System.DateTime DateCreation {
        get {
            return this.dateCreation;
        }
        set {
            if ((this.dateCreation.Equals(value) != true)) {
                this.dateCreation = value;
                this.RaisePropertyChanged(ModelBase.DateCreation);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public string UtilisateurCreateur {
        get {
            return this.utilisateurCreateur;
        }
        set {
            if ((string.Equals(this.utilisateurCreateur, value, System.StringComparison.Ordinal) != true)) {
                this.utilisateurCreateur = value;
                this.RaisePropertyChanged(ModelBase.UtilisateurCreateur);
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
