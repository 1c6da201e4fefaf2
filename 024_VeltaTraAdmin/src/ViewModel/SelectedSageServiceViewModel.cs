/*
 * Wraps one service configuration as a row with a checkbox. The ticked state is stored on this
 * view model and not on the wrapped object, so rows and snapshot copies built from the same
 * configuration can differ. The service name is written through to the wrapped object.
 */
using VeltaTra.Core.Configuration;

namespace VeltaTra.Admin.ViewModel
{
    public sealed class SelectedSageServiceViewModel : DefaultViewModel
    {
        private ConfigSageService _ConfigSageService;
        public ConfigSageService ConfigSageService
        {
            get { return _ConfigSageService; }
        }

        public string ServiceName
        {
            get { return _ConfigSageService.ServiceName; }
            set 
            { 
                // Writes straight into the shared ConfigSageService, so any other row wrapping the
                // same object sees the new name.
                _ConfigSageService.ServiceName = value;
                base.RaisePropertyChanged("ServiceName");
            }
        }

        private bool _isChecked;
        public bool IsChecked
        {
            get { return _isChecked; }
            set 
            { 
                _isChecked = value;
                base.RaisePropertyChanged("IsChecked");
            }
        }


        public string OMDescription
        {
            get { return _ConfigSageService.OMDescription; }
        }

        private bool _parentUseOM;

        public bool UseOM
        {
            get 
            {
                // True only when both the service and its parent entry enable it.
                return _ConfigSageService.UseOM && this._parentUseOM;
            }
        }
        

        /// <summary>
        /// The parent flag is fixed at construction, so a row must be rebuilt to reflect a change
        /// on the parent.
        /// </summary>
        public SelectedSageServiceViewModel(ConfigSageService config, bool isChecked, bool parentUseOM)
        {
            this._ConfigSageService = config;
            this._isChecked = isChecked;
            this._parentUseOM = parentUseOM;
        }
    }
}
