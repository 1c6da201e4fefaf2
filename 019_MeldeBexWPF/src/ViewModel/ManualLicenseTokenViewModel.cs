/*
 * Backs a read-only token dialog. Email is filled from the application settings at construction,
 * Token starts empty and has a public setter, and OKCommand only closes the window.
 */
using CommunityToolkit.Mvvm.Input;
using MeldeBex.WPF.Properties;
using System.Windows;

namespace MeldeBex.WPF.ViewModel
{
    public class ManualLicenseTokenViewModel : DefaultViewModel
    {
        #region Properties
        private string _clientKey = string.Empty;
        private string _token = string.Empty;
        public ManualLicenseTokenViewModel()
        {
            OKCommand = new RelayCommand<Window>(CloseWindow);
            Email = Settings.Default.MailZALVOTRA;
        }


        /// <summary>
        /// Backed by the field named _clientKey. Unlike the other view models, these setters raise
        /// PropertyChanged even when the value is unchanged.
        /// </summary>
        public string Email
        {
            get { return _clientKey; }
            set
            {
                _clientKey = value;
                RaisePropertyChanged(nameof(Email));
            }
        }

        public string Token
        {
            get { return _token; }
            set
            {
                _token = value;
                RaisePropertyChanged(nameof(Token));
            }
        }

        public RelayCommand<Window> OKCommand { get; set; }

        #endregion

        #region Methods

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
