/*
 * Carries a request for the files of several documents or entries: a selection criteria object, a
 * list of sort orders, a page number and page size, and a flag for whether items with no file
 * stream still come back in the response. Every setter follows one pattern. It compares the new
 * value with the stored one and returns when they are equal; otherwise it stores the value and
 * raises PropertyChanged with the event-args object taken from PropertyNames. Views bound to the
 * request therefore see only real changes. The DataMember Order values 0 to 4 fix the element
 * order in the serialized form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Demande des fichiers de plusieurs documents ou écritures : sélection, tri et pagination.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class GetFilesStreamsRequest : INotifyPropertyChanged
    {
        private Criteria criteria;
        /// <summary>
        /// The setter compares lists by reference, since List does not override Equals. Assigning a
        /// new list with the same items raises PropertyChanged, while adding to or removing from
        /// the current list raises nothing.
        /// </summary>
        private List<Order> orders;
        private int pageNumber;
        private int rowsPerPage;
        private bool inclureElementsSansFileStreamInResponse;

        [DataMember(Order = 0)]
        public Criteria Criteria
        {
            get { return this.criteria; }
            set
            {
                if (Equals(this.criteria, value)) return;
                this.criteria = value;
                OnPropertyChanged(PropertyNames.Criteria);
            }
        }

        [DataMember(Order = 1)]
        public List<Order> Orders
        {
            get { return this.orders; }
            set
            {
                if (Equals(this.orders, value)) return;
                this.orders = value;
                OnPropertyChanged(PropertyNames.Orders);
            }
        }

        [DataMember(Order = 2)]
        public int PageNumber
        {
            get { return this.pageNumber; }
            set
            {
                if (Equals(this.pageNumber, value)) return;
                this.pageNumber = value;
                OnPropertyChanged(PropertyNames.PageNumber);
            }
        }

        [DataMember(Order = 3)]
        public int RowsPerPage
        {
            get { return this.rowsPerPage; }
            set
            {
                if (Equals(this.rowsPerPage, value)) return;
                this.rowsPerPage = value;
                OnPropertyChanged(PropertyNames.RowsPerPage);
            }
        }

        [DataMember(Order = 4)]
        public bool InclureElementsSansFileStreamInResponse
        {
            get { return this.inclureElementsSansFileStreamInResponse; }
            set
            {
                if (Equals(this.inclureElementsSansFileStreamInResponse, value)) return;
                this.inclureElementsSansFileStreamInResponse = value;
                OnPropertyChanged(PropertyNames.InclureElementsSansFileStreamInResponse);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
