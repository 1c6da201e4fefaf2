/*
 * Describes how a response was paged: the sort orders applied, the page number and the rows per
 * page. The setters store a value only when it differs from the current one, and then raise
 * PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Pagination utilisée pour une réponse.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Pagination : INotifyPropertyChanged
    {
        private List<Order> orders;
        private int pageNumber;
        private int rowsPerPage;

        [DataMember(Order = 0)]
        public List<Order> Orders
        {
            get { return this.orders; }
            set
            {
                // Orders is compared by reference. A different list with the same items counts as
                // a change, while edits inside the current list raise nothing.
                if (Equals(this.orders, value)) return;
                this.orders = value;
                OnPropertyChanged(PropertyNames.Orders);
            }
        }

        [DataMember(Order = 1)]
        public int PageNumber
        {
            get { return this.pageNumber; }
            set
            {
                // No range is checked, so zero or negative page numbers and page sizes are stored
                // as given.
                if (Equals(this.pageNumber, value)) return;
                this.pageNumber = value;
                OnPropertyChanged(PropertyNames.PageNumber);
            }
        }

        [DataMember(Order = 2)]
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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
