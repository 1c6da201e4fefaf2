/*
 * The main window's data context is the shared main view model, and the connection-string and
 * environment tabs each get their own view model built on the shared configuration service; the
 * delete, check-all and clone handlers act on the connection-string view model.
 */
using System.Windows;
using System.Windows.Controls;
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

            // The load command runs from Loaded, once the window is shown, rather than in the
            // constructor; it runs again if Loaded is raised again.
            Loaded += (s, e) => ViewModelProvider.Main.OnLoadedCommand.Execute(null);
        }

        private async void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            var selected = _connStringViewModel.SelectedDataSource;
            // Does nothing when there is no selection or the selected entry is no longer in the
            // list.
            if (selected == null || !_connStringViewModel.ListDataSource.Contains(selected))
                return;

            // The prompt names the environment by GetOldData().Title; if the user declines,
            // nothing is deleted.
            if (!await UITools.Instance.ShowMessageConfirmationAsync($"Supprimer l'environnement '{selected.GetOldData().Title}' ?"))
                return;

            // The list is reloaded only when DeleteDataSource reports success.
            if (_connStringViewModel.DeleteDataSource(selected))
                _connStringViewModel.Load.Execute(null);
        }

        private void OnCheckAllClick(object sender, RoutedEventArgs e)
        {
            // The click has already toggled the box, and a box shown mixed (null) toggles to false:
            // the state before the click decides, so a click from the mixed state checks all.
            var checkBox = (CheckBox)sender;
            var environment = (EnvironmentViewModel)checkBox.DataContext;
            // Example: with ItemsChecked true, checkAll is false and every item is unchecked; with
            // false or null, checkAll is true.
            var checkAll = environment.ItemsChecked != true;
            // SetCurrentValue sets the shown state without replacing a binding on IsChecked.
            checkBox.SetCurrentValue(CheckBox.IsCheckedProperty, checkAll);
            environment.CheckUnCheckAllCommand.Execute(checkAll);
        }

        private void OnCloneClick(object sender, RoutedEventArgs e)
        {
            var selected = _connStringViewModel.SelectedDataSource;
            // The name is trimmed, so a blank or whitespace-only name, like a missing selection,
            // does nothing.
            var clonedEnvironmentName = CloneName.Text?.Trim();
            if (selected == null || string.IsNullOrEmpty(clonedEnvironmentName))
                return;

            // The clone is made from GetOldData(); the text box is cleared only on success, so a
            // failed clone keeps the typed name.
            if (_connStringViewModel.CloneDataSource(selected.GetOldData(), clonedEnvironmentName))
            {
                _connStringViewModel.UpdateUIAfterClone(clonedEnvironmentName);
                CloneName.Clear();
            }
        }
    }
}
