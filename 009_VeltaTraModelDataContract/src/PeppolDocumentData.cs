/*
 * PeppolDocumentData gathers a document header, two PeppolTiers, a delivery address, bank details,
 * file information and a list of lines into one data contract with a fixed member order of 0 to 6.
 * A setter raises PropertyChanged only when a part is replaced by a different object. The class
 * does not subscribe to the parts' own PropertyChanged events, so edits inside a held part do not
 * surface here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.erp-vendor.example/VeltaTra")]
    public class PeppolDocumentData: INotifyPropertyChanged
    {

        /// <summary>
        /// Every part starts as null, and nothing here creates them. Callers must assign each part,
        /// Lines included, before reading through it.
        /// </summary>
        private PeppolDocument _document;
        private PeppolTiers _tiers;
        private PeppolTiers _tiersPayeur;
        private PeppolAdresseLivraison _adresse;
        private PeppolBanqueInfo  _banqueInfo;
        private PeppolFichierFileStreamInfo _fichier;
        private List<PeppolLine> _lines;


        [DataMember(Order = 0)]
        public PeppolDocument Document
        {
            get => this._document;

            set
            {
                // The static object.Equals falls back to reference equality unless the type
                // overrides Equals, and PeppolDocument shows no override. Reassigning the same
                // instance is silent, but a new instance with identical values still raises the
                // event.
                if (Equals(this._document, value))
                    return;

                this._document = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Document)));
            }
        }


        [DataMember(Order = 1)]
        public PeppolTiers Tiers
        {
            get => this._tiers;

            set
            {
                if (Equals(this._tiers, value))
                    return;

                this._tiers = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Tiers)));
            }
        }

        

        /// <summary>
        /// TiersPayeur has the same type as Tiers but its own field. Assigning one object to both
        /// makes both properties share it, so edits through either one show in the other.
        /// </summary>
        [DataMember(Order = 2)]
        public PeppolTiers TiersPayeur
        {
            get => this._tiersPayeur;

            set
            {
                if (Equals(this._tiersPayeur, value))
                    return;

                this._tiersPayeur = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.TiersPayeur)));
            }
        }

        [DataMember(Order = 3)]
        public PeppolAdresseLivraison AdresseLivraison
        {
            get => this._adresse;

            set
            {
                if (Equals(this._adresse, value))
                    return;

                this._adresse = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.AdresseLivraison)));
            }
        }

        [DataMember(Order = 4)]
        public PeppolBanqueInfo BanqueInfo
        {
            get => this._banqueInfo;

            set
            {
                if (Equals(this._banqueInfo, value))
                    return;

                this._banqueInfo = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.BanqueInfo)));
            }
        }


        [DataMember(Order = 5)]
        public PeppolFichierFileStreamInfo FichierFileStreamInfo
        {
            get => this._fichier;

            set
            {
                if (Equals(this._fichier, value))
                    return;

                this._fichier = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.FichierFileStreamInfo)));
            }
        }

        [DataMember(Order = 6)]
        public List<PeppolLine> Lines
        {
            get => this._lines;

            set
            {
                // List<T> does not override Equals, so this compares references. Adding lines to
                // the existing list or removing them raises no event; only assigning a different
                // list does.
                if (Equals(this._lines, value))
                    return;

                this._lines = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(this.Lines)));
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This has the same null-safe raise pattern as the two part classes.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var changed = this.PropertyChanged;
            if (changed != null)
                changed(this, eventArgs);
        }
    }
}
