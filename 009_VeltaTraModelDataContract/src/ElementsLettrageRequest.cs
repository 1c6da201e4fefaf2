/*
 * Carries a single Criteria value as a data contract request and notifies PropertyChanged
 * subscribers when a different Criteria is assigned; subscriptions are added and removed through
 * the same compare-and-swap loop as the other contracts.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using CachedPropertyChangedEventArgs = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Elements lettrage request
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ElementsLettrageRequest : INotifyPropertyChanged
    {
        /// <summary>
        /// Criteria
        /// </summary>
        [DataMember(Order = 0)]
        public Criteria Criteria
        {
            get
            {
                return criteria;
            }
            set
            {
                // object.Equals counts two nulls or the same reference as unchanged and otherwise
                // defers to Criteria's Equals; changes made inside the held Criteria raise nothing
                // here.
                if (object.Equals(criteria, value))
                {
                    return;
                }

                criteria = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Criteria);
            }
        }

        private Criteria criteria;

        /// <summary>
        /// Not serialized, so a deserialized request starts without subscribers.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Occurs when property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // If another thread replaced the delegate after the snapshot, CompareExchange
                    // returns that newer value and the loop retries from it instead of overwriting
                    // it.
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                }
                while (!ReferenceEquals(handler, assumed));
            }
            remove
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    // Removing a handler that is not subscribed leaves the delegate unchanged.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                }
                while (!ReferenceEquals(handler, assumed));
            }
        }

        /// <summary>
        /// Raise property changed
        /// </summary>
        /// <param name="eventArgs">EventArgs of property changed event.</param>
        [DebuggerNonUserCode]
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The single read keeps the null check and the call on the same delegate even if a
            // concurrent remove clears the field.
            PropertyChangedEventHandler handler = propertyChanged;

            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
