/*
 * Batches a list of UpdateEnteteDocument entries with an optional user Guid into one data-contract
 * message. PropertyChanged is raised only when a setter stores a different value.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
namespace VeltaTra.Model.DataContract
{
	[Serializable]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class ListUpdateEnteteDoc: INotifyPropertyChanged
	{
		private Nullable<Guid> _GuidUtilisateur;

		[DataMember(Order=0)]
		public List<UpdateEnteteDocument> Documents
		{
			get
			{
				return _Documents;
			}
			set
			{
				ListUpdateEnteteDoc me = this;
				// object.Equals on lists compares references. Assigning another list with the same
				// items still raises the event, while adding to the current list raises nothing.
				if (object.Equals(_Documents, value))
				{
					return;
				}
				_Documents = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Documents"));
			}
		}

		[DataMember(Order=1)]
		public Nullable<Guid> GuidUtilisateur
		{
			get
			{
				return _GuidUtilisateur;
			}
			set
			{
				ListUpdateEnteteDoc me = this;
				// Nullable.Equals treats two nulls as equal and a null against any Guid as
				// different.
				if (Nullable.Equals(_GuidUtilisateur, value))
				{
					return;
				}
				_GuidUtilisateur = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("GuidUtilisateur"));
			}
		}

		/// <summary>
		/// A constructed instance starts with an empty list, so Documents is non-null until null is
		/// assigned.
		/// </summary>
		private List<UpdateEnteteDocument> _Documents = new List<UpdateEnteteDocument>();
		[field: NonSerializedAttribute]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				{
					handler(this, eventArgs);
				}
			}
		}
	}
