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
            get { return orders; }
            set
            {
                if (Equals(orders, value)) return;
                orders = value;
                OnPropertyChanged(PropertyNames.Orders);
            }
        }

        [DataMember(Order = 1)]
        public int PageNumber
        {
            get { return pageNumber; }
            set
            {
                if (Equals(pageNumber, value)) return;
                pageNumber = value;
                OnPropertyChanged(PropertyNames.PageNumber);
            }
        }

        [DataMember(Order = 2)]
        public int RowsPerPage
        {
            get { return rowsPerPage; }
            set
            {
                if (Equals(rowsPerPage, value)) return;
                rowsPerPage = value;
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
