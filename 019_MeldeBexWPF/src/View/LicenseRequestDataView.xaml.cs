/*
 * Code-behind for the MahApps Metro window where license request data is entered; the design is
 * applied in the constructor.
 */
using MeldeBex.WPF.Service;
using MeldeBex.WPF.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;

namespace MeldeBex.WPF.View
{
    public partial class LicenseRequestDataView : MahApps.Metro.Controls.MetroWindow
    {

        public LicenseRequestDataView()
        {
            InitializeComponent();

            DesignService.Instance.InitializeDesign(this);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the design is applied before the view model
        /// is bound; a null view model throws instead of leaving the window unbound.
        /// </summary>
        public LicenseRequestDataView(LicenseRequestDataViewModel vm) : this() => DataContext = vm ?? throw new ArgumentNullException(nameof(vm));
    }
}
