/*
 * Base view model for the admin screens: its load command runs a consistency check and shows any
 * exception in the shared error dialog. It also gives subclasses a busy flag and a helper to
 * notify bindings.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SageFramework.Common.OM.Helpers;
using MeldeBex.WPF.Tools;

namespace VeltaTra.Admin.ViewModel
{
    public class DefaultViewModel : ObservableObject
    {
        private bool _isBusy;
        protected const string NOM_SERVICE = "VeltaTra";
        public RelayCommand OnLoadedCommand { get; set; }
        public DefaultViewModel()
        {
            OnLoadedCommand = new RelayCommand(OnLoaded);
        }

        private void OnLoaded()
        {
            try
            {
                OMVersionConsistencyChecker.Instance.Check(false);
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }


        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                _isBusy = value;
                // Raises the change even when the value is unchanged.
                OnPropertyChanged("IsBusy");
            }
        }

        protected bool IsInitialized { get; set; }
        /// <summary>
        /// The name is passed through as given, so a call with no argument raises a change with a
        /// null name, which WPF bindings treat as every property having changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
