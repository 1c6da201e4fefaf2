/*
 * Base view model that tells the UI about property changes and carries the logo visibility flag
 * from the design service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using MeldeBex.WPF.Service;

namespace MeldeBex.WPF.ViewModel
{
    public class DefaultViewModel : ObservableObject
    {

        /// <summary>
        /// This is read once, when the object is created; later changes in DesignService appear
        /// only through the setter.
        /// </summary>
        private bool _isZALVOTRALogoDisplayed = DesignService.Instance.IsZALVOTRALogoDisplayed; 
        public bool IsZALVOTRALogoDisplayed
        {
            get => _isZALVOTRALogoDisplayed; 
            set => SetProperty(ref _isZALVOTRALogoDisplayed, value);
        }

        /// <summary>
        /// With the default null name, WPF bindings treat the event as a change to every property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName = null) => OnPropertyChanged(propertyName);

    }
}
