/*
 * Carries Id and Intitule as a data contract with the same pattern as the classes beside it:
 * setters skip unchanged values and otherwise store and notify, while the event accessors update a
 * shared delegate field without locking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class Conditionnement: INotifyPropertyChanged
	{
	
		public Conditionnement()
		{
		}

		short id;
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
				// A setter that returns early raises no event, so assigning the value already held
				// is invisible to subscribers.
				if (string.Equals(this.intitule, value, StringComparison.Ordinal))
					return;

				this.intitule = value;
				this.OnPropertyChanged(b.Intitule);
			}
		}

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
					// Delegate.Combine with a null current list yields just the new handler, and
					// adding the same handler twice makes it run twice per change.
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
