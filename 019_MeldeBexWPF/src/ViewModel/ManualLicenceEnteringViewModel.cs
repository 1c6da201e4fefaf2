/*
 * Backs the manual licence entry dialog. The user pastes a licence response; OKCommand passes it
 * to the LicenceManager on a worker task and closes the window, while CancelCommand only closes
 * it. LicenceManager is a settable property and must be assigned before OK is used. Validate
 * always sends a RefreshViewMessage at the end, so subscribed views reload the licence.
 */
using CommunityToolkit.Mvvm.Input;
using MeldeBex.Core.Managers;
using MeldeBex.WPF.Service;
using MeldeBex.WPF.Tools;
using System;
using System.Timers;
using System.Windows;

namespace MeldeBex.WPF.ViewModel
{
    public class ManualLicenceEnteringViewModel : DefaultViewModel
    {
        #region Properties

        /// <summary>
        /// Set to true when the response is blank, and cleared by the next validation that has
        /// text.
        /// </summary>
        private bool _hasError;
        private string _licenseResponse;
        public ManualLicenceEnteringViewModel()
        {
            OKCommand = new RelayCommand<Window>(OnValidate);
            CancelCommand = new RelayCommand<Window>(CloseWindow);
        }

        /// <summary>
        /// Indique s'il y a une erreur lors de la validation
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
            private set
            {
                if (_hasError == value)
                    return;

                _hasError = value;
                RaisePropertyChanged(nameof(HasError));
            }
        }

        /// <summary>
        /// Opaque de la licence
        /// </summary>
        public string LicenseResponse
        {
            get { return _licenseResponse; }
            set
            {            
                if (_licenseResponse == value)
                    return;

                _licenseResponse = value;
                RaisePropertyChanged(nameof(LicenseResponse));
            }
        }

        /// <summary>
        /// Manager de la licence
        /// </summary>
        public LicenceManager LicenceManager { get; set; }

        #endregion

        #region Commandes

        /// <summary>
        /// Commande de validation
        /// </summary>
        public RelayCommand<Window> OKCommand { get; set; }

        /// <summary>
        /// Commande d'annulation
        /// </summary>
        public RelayCommand<Window> CancelCommand { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Permet la validation de la licence
        /// </summary>
        private void OnValidate(Window window)
        {
            // Validate returns at its first await, so the window is closed while validation is
            // still running on the worker task.
            try
            {
                Validate();

                window?.Close();
            }
            catch (Exception ex)
            {
                _ = UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }

        private async void Validate()
        {
            // A blank response only sets HasError and skips the manager call; the refresh message
            // is still sent.
            HasError = String.IsNullOrWhiteSpace(LicenseResponse);

            try
            {
                if (HasError == false)
                {
                    await System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        // Runs on a thread-pool task, so the manager's validation does not block
                        // the UI thread.
                        LicenceManager.ValidateManualLicense(LicenseResponse);
                    });
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Sent from finally, so the refresh happens after success, failure or a blank
                // entry alike.
                MessageService.Send(new RefreshViewMessage());
            }
        }

        /// <summary>
        /// Permet de fermer la fenêtre.
        /// </summary>
        private void CloseWindow(Window window)
        {
            window?.Close();
        }

        #endregion
    }
}
