/*
 * Holds one invoice as a flat data contract for serialization: the document header, the Tiers
 * fields, the AdresseLivraison fields, payment and bank fields, several totals each paired with
 * its own currency code string, AllowanceCharges, TaxTotal, FacturePDF and the
 * LignesDocumentPeppol list. Every public property has a private backing field and a setter that
 * compares the incoming value with the stored one, returns at once when they are equal, and
 * otherwise stores the value and then raises PropertyChanged with an args object taken from the
 * aliased PropertyNames class. The handler list lives in a single field that the event accessors
 * update with compare-and-swap loops. OnPropertyChanged reads that field once before invoking it.
 * No property computes, checks or reacts to another, so totals and currency codes keep exactly
 * what callers assign.
 */
namespace VeltaTra.Model.DataContract;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PropertyChangedEventArgsCache = Web_Services_V100m.Model.PropertyNames;

/// <summary>
/// The Namespace argument becomes the XML namespace of the serialized element and its members, so
/// both ends of an exchange must use the identical string or the elements will not match on read.
/// Only members marked DataMember are serialized. Because of the DataContract attribute, no field
/// here is written unless a property exposes it. None of the DataMember attributes sets IsRequired,
/// so a reader accepts input where any of them is absent and leaves the field at its default.
/// </summary>
[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
public class DocumentInvoicePeppol : INotifyPropertyChanged {
    /// <summary>
    /// Backing fields are written only through their property setters in this class, which is what
    /// guarantees that a change of value is always followed by exactly one PropertyChanged raise.
    /// </summary>
    private string numeroDocument;
    /// <summary>
    /// Not nullable, so an invoice whose Date was never set serializes DateTime.MinValue rather
    /// than omitting the value; the nullable date fields below can be null instead.
    /// </summary>
    private DateTime date;
    private DateTime? datePaiement;
    private string note;
    private string codeDeviseIso;
    private DateTime? dateDebut;
    private DateTime? dateFin;
    private string intituleTiers;
    private string adresseTiers;
    private string complementTiers;
    private string villeTiers;
    private string codePostalTiers;
    private string tiersAdresseComplete;
    private string codeIsoPaysTiers;
    private string numeroTvaTiers;
    private string compagnyId;
    private string paymentTerms;
    private string contact;
    private string contactTelephone;
    private string contactMail;
    private DateTime? dateLivraison;
    /// <summary>
    /// Plain int, so an unset value is 0 and cannot be told apart from an explicit 0 on the wire.
    /// </summary>
    private int adresseLivraisonId;
    private string adresseLivraisonAdresse;
    private string adresseLivraisonComplement;
    private string adresseLivraisonVille;
    private string adresseLivraisonCodePostal;
    private string adresseLivraisonComplete;
    private string adresseLivraisonPays;
    private string codeIsoPaysAdresseLivraison;
    private string codeEdiReglement;
    private string libelleReglement;
    private string intituleBanque;
    private string iban;
    private string intitleCompteBancaire;
    /// <summary>
    /// Nullable, so null and 0 are distinct: null means no value was given, while 0 is a stored
    /// rate of zero.
    /// </summary>
    private decimal? tauxEscompte;
    /// <summary>
    /// Starts as null and is never created here; readers must handle a null list as well as an
    /// empty one.
    /// </summary>
    private System.Collections.Generic.IList<AllowanceCharge> allowanceCharges;
    private TaxTotal taxTotal;
    private decimal totalHtLignes;
    private decimal totalHt;
    private decimal totalTtc;
    /// <summary>
    /// Each total below has its own currency code field, and nothing in this class ties any of them
    /// to CodeDeviseISO or to each other, so callers that need them equal must set each one.
    /// </summary>
    private string codeDeviseIsoTtc;
    private decimal totalEscompte;
    private string codeDeviseIsoEscompte;
    private decimal totalChargesDocument;
    private string codeIsoDeviseChargesDocument;
    private decimal totalAcomptes;
    private string codeDeviseIsoAcompte;
    private decimal totalAPayer;
    private string codeDeviseIsoTotalAPayer;
    private ProvenanceDocument provenance;
    private PeppolFichierFileStreamInfo facturePdf;
    private string schemeIdTiers;
    private System.Collections.Generic.IList<LigneDocumentInvoicePeppol> lignesDocumentPeppol;
    /// <summary>
    /// NonSerialized keeps the handler list out of formatters that serialize fields;
    /// DataContractSerializer ignores it anyway because it carries no DataMember. A deserialized
    /// instance therefore starts with no handlers and the field is null, which OnPropertyChanged
    /// tolerates.
    /// </summary>
    [NonSerialized]
    private PropertyChangedEventHandler propertyChanged;

    /// <summary>
    /// Order fixes the element sequence in the serialized output; members are written by ascending
    /// Order, and renumbering changes the XML shape that readers with a strict sequence expect.
    /// </summary>
    [DataMember(Order=0)]
    public string NumeroDocument {
        get {
            return this.numeroDocument;
        }
        set {
            // Ordinal comparison is case sensitive, so changing "abc" to "ABC" counts as a change
            // and raises the event. Two nulls compare equal and return early, but null and an
            // empty string differ, so assigning "" over null raises.
            if (string.Equals(this.numeroDocument, value, System.StringComparison.Ordinal)) {
                return;
            }
            // The field is stored before OnPropertyChanged runs, so a handler that reads
            // NumeroDocument sees the new value. Swapping these two lines would hand handlers the
            // old value.
            this.numeroDocument = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroDocument);
        }
    }

    [DataMember(Order=1)]
    public DateTime Date {
        get {
            return this.date;
        }
        set {
            // DateTime.Equals compares ticks only and ignores Kind. Assigning a value with the
            // same ticks but a different Kind (Local over Utc, for instance) returns here, keeps
            // the old Kind and raises nothing.
            if (DateTime.Equals(this.date, value)) {
                return;
            }
            this.date = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.Date);
        }
    }

    [DataMember(Order=2)]
    public DateTime? DatePaiement {
        get {
            return this.datePaiement;
        }
        set {
            // Nullable.Equals treats two nulls as equal and a null against any value as different.
            // When both values are present it compares them with DateTime equality, so the same
            // ticks with a different Kind still return early.
            if (System.Nullable.Equals(this.datePaiement, value)) {
                return;
            }
            this.datePaiement = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.DatePaiement);
        }
    }

    [DataMember(Order=3)]
    public string Note {
        get {
            return this.note;
        }
        set {
            if (string.Equals(this.note, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.note = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.Note);
        }
    }

    [DataMember(Order=4)]
    public string CodeDeviseISO {
        get {
            return this.codeDeviseIso;
        }
        set {
            if (string.Equals(this.codeDeviseIso, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeDeviseIso = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseISO);
        }
    }

    [DataMember(Order=5)]
    public DateTime? DateDebut {
        get {
            return this.dateDebut;
        }
        set {
            if (System.Nullable.Equals(this.dateDebut, value)) {
                return;
            }
            this.dateDebut = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.DateDebut);
        }
    }

    [DataMember(Order=6)]
    public DateTime? DateFin {
        get {
            return this.dateFin;
        }
        set {
            if (System.Nullable.Equals(this.dateFin, value)) {
                return;
            }
            this.dateFin = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.DateFin);
        }
    }

    /// <summary>
    /// Order values need not be contiguous; the serializer only sorts by them, so the jump from 6
    /// to 8 keeps IntituleTiers right after DateFin.
    /// </summary>
    [DataMember(Order=8)]
    public string IntituleTiers {
        get {
            return this.intituleTiers;
        }
        set {
            if (string.Equals(this.intituleTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.intituleTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.IntituleTiers);
        }
    }

    [DataMember(Order=9)]
    public string AdresseTiers {
        get {
            return this.adresseTiers;
        }
        set {
            if (string.Equals(this.adresseTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseTiers);
        }
    }

    [DataMember(Order=10)]
    public string ComplementTiers {
        get {
            return this.complementTiers;
        }
        set {
            if (string.Equals(this.complementTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.complementTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.ComplementTiers);
        }
    }

    [DataMember(Order=11)]
    public string VilleTiers {
        get {
            return this.villeTiers;
        }
        set {
            if (string.Equals(this.villeTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.villeTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.VilleTiers);
        }
    }

    [DataMember(Order=12)]
    public string CodePostalTiers {
        get {
            return this.codePostalTiers;
        }
        set {
            if (string.Equals(this.codePostalTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codePostalTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodePostalTiers);
        }
    }

    [DataMember(Order=13)]
    public string TiersAdresseComplete {
        get {
            return this.tiersAdresseComplete;
        }
        set {
            if (string.Equals(this.tiersAdresseComplete, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.tiersAdresseComplete = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TiersAdresseComplete);
        }
    }

    [DataMember(Order=14)]
    public string CodeIsoPaysTiers {
        get {
            return this.codeIsoPaysTiers;
        }
        set {
            if (string.Equals(this.codeIsoPaysTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeIsoPaysTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoPaysTiers);
        }
    }

    [DataMember(Order=15)]
    public string NumeroTVATiers {
        get {
            return this.numeroTvaTiers;
        }
        set {
            if (string.Equals(this.numeroTvaTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.numeroTvaTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.NumeroTVATiers);
        }
    }

    [DataMember(Order=16)]
    public string CompagnyID {
        get {
            return this.compagnyId;
        }
        set {
            if (string.Equals(this.compagnyId, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.compagnyId = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CompagnyID);
        }
    }

    [DataMember(Order=17)]
    public string PaymentTerms {
        get {
            return this.paymentTerms;
        }
        set {
            if (string.Equals(this.paymentTerms, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.paymentTerms = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.PaymentTerms);
        }
    }

    [DataMember(Order=18)]
    public string Contact {
        get {
            return this.contact;
        }
        set {
            if (string.Equals(this.contact, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.contact = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.Contact);
        }
    }

    [DataMember(Order=19)]
    public string ContactTelephone {
        get {
            return this.contactTelephone;
        }
        set {
            if (string.Equals(this.contactTelephone, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.contactTelephone = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.ContactTelephone);
        }
    }

    [DataMember(Order=20)]
    public string ContactMail {
        get {
            return this.contactMail;
        }
        set {
            if (string.Equals(this.contactMail, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.contactMail = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.ContactMail);
        }
    }

    /// <summary>
    /// Order 20 is followed by 22 here, so DateLivraison is written directly after ContactMail.
    /// </summary>
    [DataMember(Order=22)]
    public DateTime? DateLivraison {
        get {
            return this.dateLivraison;
        }
        set {
            if (System.Nullable.Equals(this.dateLivraison, value)) {
                return;
            }
            this.dateLivraison = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.DateLivraison);
        }
    }

    [DataMember(Order=23)]
    public int AdresseLivraisonID {
        get {
            return this.adresseLivraisonId;
        }
        set {
            // Value comparison on an int; assigning the current value, including 0 on a fresh
            // instance, raises nothing.
            if (this.adresseLivraisonId==value) {
                return;
            }
            this.adresseLivraisonId = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonID);
        }
    }

    [DataMember(Order=24)]
    public string AdresseLivraisonAdresse {
        get {
            return this.adresseLivraisonAdresse;
        }
        set {
            if (string.Equals(this.adresseLivraisonAdresse, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonAdresse = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonAdresse);
        }
    }

    [DataMember(Order=25)]
    public string AdresseLivraisonComplement {
        get {
            return this.adresseLivraisonComplement;
        }
        set {
            if (string.Equals(this.adresseLivraisonComplement, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonComplement = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonComplement);
        }
    }

    [DataMember(Order=26)]
    public string AdresseLivraisonVille {
        get {
            return this.adresseLivraisonVille;
        }
        set {
            if (string.Equals(this.adresseLivraisonVille, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonVille = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonVille);
        }
    }

    [DataMember(Order=27)]
    public string AdresseLivraisonCodePostal {
        get {
            return this.adresseLivraisonCodePostal;
        }
        set {
            if (string.Equals(this.adresseLivraisonCodePostal, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonCodePostal = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonCodePostal);
        }
    }

    [DataMember(Order=28)]
    public string AdresseLivraisonComplete {
        get {
            return this.adresseLivraisonComplete;
        }
        set {
            if (string.Equals(this.adresseLivraisonComplete, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonComplete = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonComplete);
        }
    }

    [DataMember(Order=29)]
    public string AdresseLivraisonPays {
        get {
            return this.adresseLivraisonPays;
        }
        set {
            if (string.Equals(this.adresseLivraisonPays, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.adresseLivraisonPays = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AdresseLivraisonPays);
        }
    }

    [DataMember(Order=30)]
    public string CodeIsoPaysAdresseLivraison {
        get {
            return this.codeIsoPaysAdresseLivraison;
        }
        set {
            if (string.Equals(this.codeIsoPaysAdresseLivraison, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeIsoPaysAdresseLivraison = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoPaysAdresseLivraison);
        }
    }

    [DataMember(Order=31)]
    public string CodeEdiReglement {
        get {
            return this.codeEdiReglement;
        }
        set {
            if (string.Equals(this.codeEdiReglement, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeEdiReglement = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeEdiReglement);
        }
    }

    [DataMember(Order=32)]
    public string LibelleReglement {
        get {
            return this.libelleReglement;
        }
        set {
            if (string.Equals(this.libelleReglement, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.libelleReglement = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.LibelleReglement);
        }
    }

    [DataMember(Order=33)]
    public string IntituleBanque {
        get {
            return this.intituleBanque;
        }
        set {
            if (string.Equals(this.intituleBanque, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.intituleBanque = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.IntituleBanque);
        }
    }

    [DataMember(Order=34)]
    public string IBAN {
        get {
            return this.iban;
        }
        set {
            if (string.Equals(this.iban, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.iban = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.IBAN);
        }
    }

    [DataMember(Order=35)]
    public string IntitleCompteBancaire {
        get {
            return this.intitleCompteBancaire;
        }
        set {
            if (string.Equals(this.intitleCompteBancaire, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.intitleCompteBancaire = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.IntitleCompteBancaire);
        }
    }

    /// <summary>
    /// Nullable.Equals compares the decimals numerically, so 2.0m and 2.00m are equal and the
    /// earlier scale is kept.
    /// </summary>
    [DataMember(Order=36)]
    public decimal? TauxEscompte {
        get {
            return this.tauxEscompte;
        }
        set {
            if (System.Nullable.Equals(this.tauxEscompte, value)) {
                return;
            }
            this.tauxEscompte = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TauxEscompte);
        }
    }

    [DataMember(Order=37)]
    public System.Collections.Generic.IList<AllowanceCharge> AllowanceCharges {
        get {
            return this.allowanceCharges;
        }
        set {
            // object.Equals with two nulls returns true; otherwise it calls the stored list's
            // Equals. For a list type that does not override Equals this is reference identity, so
            // a different list holding the same items raises the event. Adding, removing or
            // replacing items inside the current list never passes through this setter and raises
            // nothing for this property.
            if (object.Equals(this.allowanceCharges, value)) {
                return;
            }
            this.allowanceCharges = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.AllowanceCharges);
        }
    }

    [DataMember(Order=38)]
    public TaxTotal TaxTotal {
        get {
            return this.taxTotal;
        }
        set {
            // Equality here is whatever Equals TaxTotal defines; if it does not override it, only
            // assigning a different instance raises, and changes made inside the current instance
            // raise nothing for this property.
            if (object.Equals(this.taxTotal, value)) {
                return;
            }
            this.taxTotal = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TaxTotal);
        }
    }

    [DataMember(Order=39)]
    public decimal TotalHTLignes {
        get {
            return this.totalHtLignes;
        }
        set {
            // decimal.Equals compares numeric value and ignores scale. If the field holds 10.5m
            // and 10.50m is assigned, the setter returns early, the field keeps 10.5m, and the
            // serialized text stays "10.5".
            if (decimal.Equals(this.totalHtLignes, value)) {
                return;
            }
            this.totalHtLignes = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalHTLignes);
        }
    }

    [DataMember(Order=40)]
    public decimal TotalHT {
        get {
            return this.totalHt;
        }
        set {
            if (decimal.Equals(this.totalHt, value)) {
                return;
            }
            this.totalHt = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalHT);
        }
    }

    /// <summary>
    /// Order jumps from 40 to 44, so TotalTTC is written directly after TotalHT.
    /// </summary>
    [DataMember(Order=44)]
    public decimal TotalTTC {
        get {
            return this.totalTtc;
        }
        set {
            if (decimal.Equals(this.totalTtc, value)) {
                return;
            }
            this.totalTtc = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalTTC);
        }
    }

    [DataMember(Order=45)]
    public string CodeDeviseIsoTTC {
        get {
            return this.codeDeviseIsoTtc;
        }
        set {
            if (string.Equals(this.codeDeviseIsoTtc, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeDeviseIsoTtc = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoTTC);
        }
    }

    [DataMember(Order=46)]
    public decimal TotalEscompte {
        get {
            return this.totalEscompte;
        }
        set {
            if (decimal.Equals(this.totalEscompte, value)) {
                return;
            }
            this.totalEscompte = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalEscompte);
        }
    }

    [DataMember(Order=47)]
    public string CodeDeviseIsoEscompte {
        get {
            return this.codeDeviseIsoEscompte;
        }
        set {
            if (string.Equals(this.codeDeviseIsoEscompte, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeDeviseIsoEscompte = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoEscompte);
        }
    }

    [DataMember(Order=48)]
    public decimal TotalChargesDocument {
        get {
            return this.totalChargesDocument;
        }
        set {
            if (decimal.Equals(this.totalChargesDocument, value)) {
                return;
            }
            this.totalChargesDocument = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalChargesDocument);
        }
    }

    [DataMember(Order=49)]
    public string CodeIsoDeviseChargesDocument {
        get {
            return this.codeIsoDeviseChargesDocument;
        }
        set {
            if (string.Equals(this.codeIsoDeviseChargesDocument, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeIsoDeviseChargesDocument = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeIsoDeviseChargesDocument);
        }
    }

    [DataMember(Order=50)]
    public decimal TotalAcomptes {
        get {
            return this.totalAcomptes;
        }
        set {
            if (decimal.Equals(this.totalAcomptes, value)) {
                return;
            }
            this.totalAcomptes = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalAcomptes);
        }
    }

    [DataMember(Order=51)]
    public string CodeDeviseIsoAcompte {
        get {
            return this.codeDeviseIsoAcompte;
        }
        set {
            if (string.Equals(this.codeDeviseIsoAcompte, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeDeviseIsoAcompte = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoAcompte);
        }
    }

    [DataMember(Order=52)]
    public decimal TotalAPayer {
        get {
            return this.totalAPayer;
        }
        set {
            if (decimal.Equals(this.totalAPayer, value)) {
                return;
            }
            this.totalAPayer = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.TotalAPayer);
        }
    }

    [DataMember(Order=53)]
    public string CodeDeviseIsoTotalAPayer {
        get {
            return this.codeDeviseIsoTotalAPayer;
        }
        set {
            if (string.Equals(this.codeDeviseIsoTotalAPayer, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.codeDeviseIsoTotalAPayer = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.CodeDeviseIsoTotalAPayer);
        }
    }

    [DataMember(Order=54)]
    public ProvenanceDocument Provenance {
        // The == operator of ProvenanceDocument decides equality here, so assigning the current
        // value raises nothing.
        get {
            return this.provenance;
        }
        set {
            if (this.provenance==value) {
                return;
            }
            this.provenance = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.Provenance);
        }
    }

    [DataMember(Order=55)]
    public PeppolFichierFileStreamInfo FacturePDF {
        get {
            return this.facturePdf;
        }
        set {
            // object.Equals handles a null stored value without throwing; when the field is not
            // null, the stored object's Equals decides whether the new one counts as a change.
            if (object.Equals(this.facturePdf, value)) {
                return;
            }
            this.facturePdf = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.FacturePDF);
        }
    }

    [DataMember(Order=56)]
    public string SchemeIdTiers {
        get {
            return this.schemeIdTiers;
        }
        set {
            if (string.Equals(this.schemeIdTiers, value, System.StringComparison.Ordinal)) {
                return;
            }
            this.schemeIdTiers = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.SchemeIdTiers);
        }
    }

    /// <summary>
    /// Order 99 puts the lines after every header member in the serialized output, whatever Orders
    /// are used above.
    /// </summary>
    [DataMember(Order=99)]
    public System.Collections.Generic.IList<LigneDocumentInvoicePeppol> LignesDocumentPeppol {
        get {
            return this.lignesDocumentPeppol;
        }
        set {
            if (object.Equals(this.lignesDocumentPeppol, value)) {
                return;
            }
            this.lignesDocumentPeppol = value;
            this.OnPropertyChanged(PropertyChangedEventArgsCache.LignesDocumentPeppol);
        }
    }

    /// <summary>
    /// Custom accessors replace the default event storage so that handlers can be added and removed
    /// from several threads without a lock, while the same propertyChanged field that
    /// OnPropertyChanged reads stays the single source of handlers.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged {
        add {
            // Read the field once; each loop pass builds a new combined delegate from that
            // snapshot and then tries to install it.
            PropertyChangedEventHandler current = this.propertyChanged;
            PropertyChangedEventHandler expected;
            do {
                expected = current;
                // Delegate.Combine returns a new multicast delegate and leaves expected untouched,
                // so a failed attempt discards nothing that is shared. Combining with null yields
                // the other operand.
                PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(expected, value);
                // CompareExchange writes combined only if the field still holds expected, and it
                // returns the field's prior value. If another thread changed the field in between,
                // current differs from expected and the loop retries with that newer list, so no
                // concurrent add is lost.
                current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
            } while ((object)current!=(object)expected);
        }
        remove {
            PropertyChangedEventHandler current = this.propertyChanged;
            PropertyChangedEventHandler expected;
            do {
                expected = current;
                // Delegate.Remove drops the last occurrence of value's invocation list and returns
                // the delegate unchanged if value is not present. Removing the only handler yields
                // null, which OnPropertyChanged treats as no subscribers. The same retry rule as
                // in add applies.
                PropertyChangedEventHandler remaining = (PropertyChangedEventHandler)System.Delegate.Remove(expected, value);
                current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, remaining, expected);
            } while ((object)current!=(object)expected);
        }
    }

    /// <summary>
    /// Protected so that derived classes can raise the event for their own members. Every setter
    /// above calls it only after it has stored a changed value.
    /// </summary>
    protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) {
        // Copying the field into a local means a concurrent remove that sets the field to null
        // after the null check cannot cause a NullReferenceException on the call below.
        PropertyChangedEventHandler handler = this.propertyChanged;
        if (handler!=null) {
            // Handlers run synchronously on the setter's thread in subscription order; an
            // exception from a handler propagates out of the setter after the field has already
            // been updated.
            handler(this, eventArgs);
        }
    }
}
