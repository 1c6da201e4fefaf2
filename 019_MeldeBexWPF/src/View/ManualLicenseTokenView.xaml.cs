/*
 * Code-behind for the Metro window for a manual license token; it takes its view model from the
 * locator and then applies the current design.
 */
using MeldeBex.Core.Classes;
using MeldeBex.WPF.Service;
using MeldeBex.WPF.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace MeldeBex.WPF.View
{
    public partial class ManualLicenseTokenView : MahApps.Metro.Controls.MetroWindow
    {

        public ManualLicenseTokenView()
        {
            InitializeComponent();

            this.DataContext = ViewModelLocator.Instance.ManualLicenseTokenViewModel;

            DesignService.Instance.InitializeDesign(this);

        }
    }
}
