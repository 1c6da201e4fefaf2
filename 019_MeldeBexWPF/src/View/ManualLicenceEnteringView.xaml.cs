/*
 * Code-behind for the Metro window for entering a licence by hand; it binds to the shared view
 * model held by the locator.
 */
using MeldeBex.WPF.Service;
using MeldeBex.WPF.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace MeldeBex.WPF.View
{
    public partial class ManualLicenceEnteringView : MahApps.Metro.Controls.MetroWindow
    {
        public ManualLicenceEnteringView()
        {
            InitializeComponent();
            // The DataContext is set before the design is applied.
            DataContext = ViewModelLocator.Instance.ManualLicenceEnteringViewModel;

            DesignService.Instance.InitializeDesign(this);
        }

    }
}
