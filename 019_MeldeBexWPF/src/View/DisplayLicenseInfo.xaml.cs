/*
 * Code-behind for a user control that applies the current design when it is created, and again
 * each time a RefreshControlMessage arrives.
 */
using MeldeBex.WPF.Service;
using System.Windows;
using System.Windows.Controls;

namespace MeldeBex.WPF.View
{
    public partial class DisplayLicenseInfo : UserControl
    {

        public DisplayLicenseInfo()
        {
            InitializeComponent();

            // Registering before the first InitializeDesign call means a refresh message sent from
            // then on also restyles this control.
            MessageService.Register<RefreshControlMessage>(this, OnRefresh);

            DesignService.Instance.InitializeDesign(this);

        }

        private void OnRefresh(RefreshControlMessage msg)
        {
            MeldeBex.WPF.Service.DesignService.Instance.InitializeDesign(this);
        }

    }
}
