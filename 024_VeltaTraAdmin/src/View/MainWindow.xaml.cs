using System.Windows;
using MahApps.Metro.Controls;
using MeldeBex.WPF.Tools;
using VeltaTra.Admin.ViewModel;

namespace VeltaTra.Admin.View
{
    /// <summary>
    /// Main window: environments, services per environment, licence.
    /// </summary>
    public partial class MainWindow : MetroWindow
    {
        private readonly ConnStringViewModel _connStringViewModel;

        public MainWindow()
        {
            InitializeComponent();

            DataContext = ViewModelProvider.Main;
            _connStringViewModel = new ConnStringViewModel(ViewModelProvider.ConfigurationService);
            ConnStringTab.DataContext = _connStringViewModel;
            EnvironmentTab.DataContext = new EnvironmentViewModel(ViewModelProvider.ConfigurationService);

            Loaded += (s, e) => ViewModelProvider.Main.OnLoadedCommand.Execute(null);
        }

        private async void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            var selected = _connStringViewModel.SelectedDataSource;
            if (selected == null || !_connStringViewModel.ListDataSource.Contains(selected))
                return;

            if (!await UITools.Instance.ShowMessageConfirmationAsync($"Supprimer l'environnement '{selected.GetOldData().Title}' ?"))
                return;

            if (_connStringViewModel.DeleteDataSource(selected))
                _connStringViewModel.Load.Execute(null);
        }

        private void OnCloneClick(object sender, RoutedEventArgs e)
        {
            var selected = _connStringViewModel.SelectedDataSource;
            var clonedEnvironmentName = CloneName.Text?.Trim();
            if (selected == null || string.IsNullOrEmpty(clonedEnvironmentName))
                return;

            if (_connStringViewModel.CloneDataSource(selected.GetOldData(), clonedEnvironmentName))
            {
                _connStringViewModel.UpdateUIAfterClone(clonedEnvironmentName);
                CloneName.Clear();
            }
        }
    }
}
