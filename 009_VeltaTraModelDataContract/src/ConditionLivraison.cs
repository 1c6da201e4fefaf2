/*
 * Carries three values as a data contract whose setters store a new value and raise
 * PropertyChanged only when it differs from the current one, using ordinal comparison for the
 * strings. Subscribers are held in one delegate field, updated by a compare-and-swap loop and read
 * once per notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class ConditionLivraison: INotifyPropertyChanged
	{
	
		public ConditionLivraison()
		{
		}

		short id;
		/// <summary>
		/// Id is a short, so values outside -32768 to 32767 cannot be carried; Order=0 places it
		/// first in the serialized element sequence.
		/// </summary>
		[DataMember(Order=0)]
		public short Id
		{
			get
			{
				return this.id;
			}
			set
			{
				if (this.id == value)
					return;

				this.id = value;
				this.OnPropertyChanged(b.Id);
			}
		}

		string intitule;
		[DataMember(Order=1)]
		public string Intitule
		{
			get
			{
				return this.intitule;
			}
			set
			{
				if (string.Equals(this.intitule, value, StringComparison.Ordinal))
					return;

				this.intitule = value;
				this.OnPropertyChanged(b.Intitule);
			}
		}

		string code;
		[DataMember(Order=2)]
		public string Code
		{
			get
			{
				return this.code;
			}
			set
			{
				if (string.Equals(this.code, value, StringComparison.Ordinal))
					return;

				this.code = value;
				this.OnPropertyChanged(b.Code);
			}
		}

		/// <summary>
		/// The handler field has no DataMember, so subscriptions are not serialized and a
		/// deserialized instance starts with none.
		/// </summary>
		[NonSerialized]
		PropertyChangedEventHandler propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = this.propertyChanged;
				PropertyChangedEventHandler obj;
				do
				{
					obj = current;
					var handler = (PropertyChangedEventHandler)Delegate.Combine(obj, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, obj);
				}
				while (current != obj);
			}
			remove
			{
				PropertyChangedEventHandler current = this.propertyChanged;
				PropertyChangedEventHandler obj;
				do
				{
					obj = current;
					// Removing a handler that was never added leaves the list unchanged; removing
					// the last one sets the field to null, which OnPropertyChanged treats as no
					// subscribers.
					var handler = (PropertyChangedEventHandler)Delegate.Remove(obj, value);
					current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, obj);
				}
				while (current != obj);
			}
        }

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handlers = this.propertyChanged;
			if (handlers != null)
				handlers(this, eventArgs);
        }

    }
}
