/*
 * Defines the serialized record linking an article to a supplier: 23 data members covering the
 * supplier's reference, purchase price, unit and conversion factors, lead time, warranty,
 * packaging, minimum quantity, pricing and discount types, currency price, barcode and audit
 * fields. Each property setter compares the incoming value with the stored one and only stores it
 * and raises PropertyChanged when they differ, so a bound view gets one notification per real
 * change. Notifications go through RaisePropertyChanged, which receives event arguments taken from
 * the aliased property-names class instead of building a string per call.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using ModelBase = Web_Services_V100m.Model.PropertyNames;

/// <summary>
/// The data contract attribute makes only members marked DataMember part of the serialized form,
/// and places them all in the XML namespace it names, which both ends of an exchange must share.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.vendor.example/VeltaTra")]
public class ArticleFournisseur : System.ComponentModel.INotifyPropertyChanged 
{
    
    private string idArticle;
    
    private string idFournisseur;
    
    private string referenceFournisseur;
    
    private decimal prixAchat;
    
    private int idUnite;
    
    private decimal conversion;
    
    private decimal diviseurConversion;
    
    private int delaiApprovisionementEnJours;
    
    private int garantieEnMois;
    
    private decimal colisage;
    
    private decimal quantiteMini;
    
    private TypeTarificationFournisseur typeTarification;
    
    private int gamme;
    
    private bool estFournisseurPrincipal;
    
    private decimal prixAchatDevise;
    
    private int idDevise;
    
    private decimal remise;
    
    private TypeRemise typeRemise;
    
    private string codeBarres;
    
    private string createur;
    
    private System.DateTime dateModification;
    
    private System.DateTime dateCreation;
    
    private string utilisateurCreateur;
    
    /// <summary>
    /// Order fixes the position of each element in the serialized output, from 0 to 22 here;
    /// renumbering or inserting a member changes the element sequence that other parties expect.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public string IdArticle {
        get {
            return this.idArticle;
        }
        set {
            // Ordinal comparison is case- and culture-sensitive, so "a1" to "A1" counts as a
            // change and raises the event; null to null does not.
            if ((string.Equals(this.idArticle, value, System.StringComparison.Ordinal) != true)) {
                this.idArticle = value;
                // The argument comes from the aliased names class and must convert to
                // PropertyChangedEventArgs, since that is the only parameter RaisePropertyChanged
                // takes.
                this.RaisePropertyChanged(ModelBase.IdArticle);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public string IdFournisseur {
        get {
            return this.idFournisseur;
        }
        set {
            if ((string.Equals(this.idFournisseur, value, System.StringComparison.Ordinal) != true)) {
                this.idFournisseur = value;
                this.RaisePropertyChanged(ModelBase.IdFournisseur);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public string ReferenceFournisseur {
        get {
            return this.referenceFournisseur;
        }
        set {
            if ((string.Equals(this.referenceFournisseur, value, System.StringComparison.Ordinal) != true)) {
                this.referenceFournisseur = value;
                this.RaisePropertyChanged(ModelBase.ReferenceFournisseur);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public decimal PrixAchat {
        get {
            return this.prixAchat;
        }
        set {
            // decimal.Equals compares numeric value and ignores scale: if 1.0m is stored and 1.00m
            // is assigned, they are equal, so nothing is raised and the stored value keeps its
            // original scale of one decimal place.
            if ((this.prixAchat.Equals(value) != true)) {
                this.prixAchat = value;
                this.RaisePropertyChanged(ModelBase.PrixAchat);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public int IdUnite {
        get {
            return this.idUnite;
        }
        set {
            if ((this.idUnite.Equals(value) != true)) {
                this.idUnite = value;
                this.RaisePropertyChanged(ModelBase.IdUnite);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public decimal Conversion {
        get {
            return this.conversion;
        }
        set {
            if ((this.conversion.Equals(value) != true)) {
                this.conversion = value;
                this.RaisePropertyChanged(ModelBase.Conversion);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public decimal DiviseurConversion {
        get {
            return this.diviseurConversion;
        }
        set {
            // Only equality is checked before storing; zero or any other value is accepted as is,
            // and nothing in this class divides by it.
            if ((this.diviseurConversion.Equals(value) != true)) {
                this.diviseurConversion = value;
                this.RaisePropertyChanged(ModelBase.DiviseurConversion);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public int DelaiApprovisionementEnJours {
        get {
            return this.delaiApprovisionementEnJours;
        }
        set {
            if ((this.delaiApprovisionementEnJours.Equals(value) != true)) {
                this.delaiApprovisionementEnJours = value;
                this.RaisePropertyChanged(ModelBase.DelaiApprovisionementEnJours);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
    public int GarantieEnMois {
        get {
            return this.garantieEnMois;
        }
        set {
            if ((this.garantieEnMois.Equals(value) != true)) {
                this.garantieEnMois = value;
                this.RaisePropertyChanged(ModelBase.GarantieEnMois);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public decimal Colisage {
        get {
            return this.colisage;
        }
        set {
            if ((this.colisage.Equals(value) != true)) {
                this.colisage = value;
                this.RaisePropertyChanged(ModelBase.Colisage);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
    public decimal QuantiteMini {
        get {
            return this.quantiteMini;
        }
        set {
            if ((this.quantiteMini.Equals(value) != true)) {
                this.quantiteMini = value;
                this.RaisePropertyChanged(ModelBase.QuantiteMini);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
    public TypeTarificationFournisseur TypeTarification {
        get {
            return this.typeTarification;
        }
        set {
            // Enum Equals compares the underlying numeric values, so assigning an undefined
            // numeric value still counts as a change and is stored without validation.
            if ((this.typeTarification.Equals(value) != true)) {
                this.typeTarification = value;
                this.RaisePropertyChanged(ModelBase.TypeTarification);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
    public int Gamme {
        get {
            return this.gamme;
        }
        set {
            if ((this.gamme.Equals(value) != true)) {
                this.gamme = value;
                this.RaisePropertyChanged(ModelBase.Gamme);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
    public bool EstFournisseurPrincipal {
        get {
            return this.estFournisseurPrincipal;
        }
        set {
            if ((this.estFournisseurPrincipal.Equals(value) != true)) {
                // Booleans have only two states, so this notifies exactly when the flag flips.
                this.estFournisseurPrincipal = value;
                this.RaisePropertyChanged(ModelBase.EstFournisseurPrincipal);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
    public decimal PrixAchatDevise {
        get {
            return this.prixAchatDevise;
        }
        set {
            if ((this.prixAchatDevise.Equals(value) != true)) {
                this.prixAchatDevise = value;
                this.RaisePropertyChanged(ModelBase.PrixAchatDevise);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
    public int IdDevise {
        get {
            return this.idDevise;
        }
        set {
            if ((this.idDevise.Equals(value) != true)) {
                this.idDevise = value;
                this.RaisePropertyChanged(ModelBase.IdDevise);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
    public decimal Remise {
        get {
            return this.remise;
        }
        set {
            if ((this.remise.Equals(value) != true)) {
                this.remise = value;
                this.RaisePropertyChanged(ModelBase.Remise);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
    public TypeRemise TypeRemise {
        get {
            return this.typeRemise;
        }
        set {
            if ((this.typeRemise.Equals(value) != true)) {
                this.typeRemise = value;
                this.RaisePropertyChanged(ModelBase.TypeRemise);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
    public string CodeBarres {
        get {
            return this.codeBarres;
        }
        set {
            // Under ordinal comparison null and an empty string differ, so switching between them
            // raises a notification even though both mean no barcode text.
            if ((string.Equals(this.codeBarres, value, System.StringComparison.Ordinal) != true)) {
                this.codeBarres = value;
                this.RaisePropertyChanged(ModelBase.CodeBarres);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
    public string Createur {
        get {
            return this.createur;
        }
        set {
            if ((string.Equals(this.createur, value, System.StringComparison.Ordinal) != true)) {
                this.createur = value;
                this.RaisePropertyChanged(ModelBase.Createur);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
    public System.DateTime DateModification {
        get {
            return this.dateModification;
        }
        set {
            // DateTime.Equals compares ticks only and ignores Kind: assigning a UTC value with the
            // same ticks as a stored local value raises nothing and the stored Kind stays
            // unchanged.
            if ((this.dateModification.Equals(value) != true)) {
                this.dateModification = value;
                this.RaisePropertyChanged(ModelBase.DateModification);
            }
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
    
    /// <summary>
    /// The field target keeps the compiler-generated delegate field, and therefore every
    /// subscriber, out of field-based serialization; the data contract would skip the event anyway
    /// because it carries no DataMember attribute.
    /// </summary>
    [field: System.NonSerialized()]
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Each property setter in this class calls this after it has stored its new value, so handlers
    /// that read the property see the updated state.
    /// </summary>
    protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs) {
        // Copying the delegate to a local before the null test keeps the call from failing if the
        // last handler is removed on another thread between the test and the invocation.
        System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, eventArgs);
        }
    }
}
