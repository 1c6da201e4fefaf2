/*
 * Lets the user choose a configuration entry and tick which of the default services apply to it.
 * The entries are loaded in the constructor, ordered by title, and the first is selected. Each
 * selection change rebuilds the service list from the default services and the services saved for
 * that title. A snapshot of the ticked states taken at load and after each save lets the save
 * command tell whether anything changed. A "REFRESH_DATASOURCE" string sent through the messenger
 * reloads everything.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using VeltaTra.Admin.Common;
using VeltaTra.Core.Configuration;
using VeltaTra.Proxy;
using MeldeBex.WPF.Tools;

namespace VeltaTra.Admin.ViewModel
{
    public sealed class EnvironmentViewModel : DefaultViewModel
    {
        private IConfigurationService _configurationService;
        public List<ConfigSage> ListConfigSage { get; set; }

        public ConfigSage _selectedConfigSage;
        public ConfigSage SelectedConfigSage
        {
            get { return _selectedConfigSage; }
            set
            {
                // Re-selecting the same entry returns early, so the user's unsaved ticks are not
                // thrown away by a reload.
                if (value == _selectedConfigSage)
                    return;

                _selectedConfigSage = value;
                RaisePropertyChanged("SelectedConfigSage");
                // The reload has to come before the ItemsChecked notification, because
                // ItemsChecked is computed from the new list.
                LoadConfigSageService();
                RaisePropertyChanged("ItemsChecked");
            }
        }

        
        public bool? ItemsChecked
        {
            get 
            {
                // Gives the header checkbox three states: three services with two ticked gives
                // null. An empty list gives true, because All over no items is true.
                if (ListConfigSageService.All(o => o.IsChecked))
                {
                    return true;
                }
                else  if (ListConfigSageService.All(o => o.IsChecked == false))
                {
                    return false;
                }
                else 
                {
                    return null;
                }
                
            }
        }
        
        public bool UseOM
        {
            get { return _selectedConfigSage.UseOM; }
        }

        public ObservableCollection<SelectedSageServiceViewModel> ListConfigSageService { get; set; }

        public EnvironmentViewModel(IConfigurationService service)
        {
            this._configurationService = service;
            LoadConfigSage();

            // WeakReferenceMessenger keeps only a weak reference to this recipient. Every string
            // message is received, but MessageString acts on only one value.
            WeakReferenceMessenger.Default.Register<string>(this, (r, m) =>
            {
                MessageString(m);
            });

        }

        /// <summary>
        /// Holds copies of the ticked states as they were at the last load or save. The copies are
        /// separate instances, so ticking items in the UI does not change them.
        /// </summary>
        private List<SelectedSageServiceViewModel> _oldListConfigSageService;

        private RelayCommand _saveConfigCommand;
        public RelayCommand SaveConfigCommand
        {
            get
            {
                return _saveConfigCommand ??
                    (_saveConfigCommand = new RelayCommand(() =>
                    {
                        // Sauvegarder la config
                        try
                        {
                            if (SelectedConfigSage == null)
                                return;

                            // Finds items whose ticked state differs from the snapshot entry
                            // holding the same ConfigSageService. Both lists are built from the
                            // same default service objects, so the entries line up. For example,
                            // ticking a service that was unticked makes this true and brings up
                            // the restart message.
                            var isNewService= ListConfigSageService.ToList().Any(o => _oldListConfigSageService.Any(l => l.ConfigSageService == o.ConfigSageService && l.IsChecked != o.IsChecked));

                            List<ConfigSageService> listConfigSage = new List<ConfigSageService>();
                            ListConfigSageService.ToList().Where(o => o.IsChecked).ToList().ForEach(o => 
                            {
                                listConfigSage.Add(o.ConfigSageService);
                            });

                            // Stamps the selected title onto the ConfigSageService objects that
                            // the list items also hold, so every saved record carries the title it
                            // is saved under.
                            listConfigSage.ForEach(o => o.Title = SelectedConfigSage.Title);

                            _configurationService.SaveConfigSageService(SelectedConfigSage.Title, listConfigSage);

                            if (isNewService)
                            {
                                UITools.Instance.ShowMessageInfoAsync("Les données ont été enregistrées \n\rVeuillez redémarrer le service pour la prise en compte des modifications");
                            }
                            else
                            {
                                UITools.Instance.ShowMessageInfoAsync("Les données ont été enregistrées");
                            }
                            
                            // Rebuilds the snapshot from the state just saved, so the next save is
                            // compared against it and not against the first load.
                            _oldListConfigSageService.Clear();
                            foreach (var item in ListConfigSageService)
                            {
                                _oldListConfigSageService.Add(new SelectedSageServiceViewModel(item.ConfigSageService, item.IsChecked, this._selectedConfigSage.UseOM));   
                            }

                            
                        }
                        catch (Exception ex)
                        {
                            UITools.Instance.ShowMessageErrorAsync(ex);
                        }

                    }, () => true));
            }
        }


        private RelayCommand<bool> _CheckUnCheckAllCommand;
        public RelayCommand<Boolean> CheckUnCheckAllCommand
        {
            get
            {
                return _CheckUnCheckAllCommand ??
                    (_CheckUnCheckAllCommand = new RelayCommand<Boolean>(p =>
                    {
                        try
                        {
                            foreach (var item in ListConfigSageService)
                            {
                                // Sets each item in turn; p comes from the view as the new ticked
                                // state.
                                item.IsChecked = p;
                            }
                        }
                        catch (Exception ex)
                        {
                            UITools.Instance.ShowMessageErrorAsync(ex);
                        }

                    }, p => true));
            }
        }

        private RelayCommand _CancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // Cancelling reloads from storage, which discards unsaved ticks and resets the
                // snapshot.
                return _CancelCommand ??
                    (_CancelCommand = new RelayCommand(LoadConfigSageService));
            }
        }

        


        private void LoadConfigSage()
        {
            try
            {
                ListConfigSage = _configurationService.GetListConfigSage().OrderBy(o => o.Title).ToList();
                RaisePropertyChanged("ListConfigSage");
                // When the list is empty this sets null.
                SelectedConfigSage = ListConfigSage.FirstOrDefault();

                // On first load an empty list leaves the selection null. The setter then returns
                // early because null equals null, so ListConfigSageService would never be created.
                // This call makes it an empty collection instead.
                if (SelectedConfigSage == null)
                    LoadConfigSageService();
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }

        private void LoadConfigSageService()
        {
            try
            {
                // A new collection is created on every load, and the change notification below
                // tells bindings to pick up the new instance.
                ListConfigSageService = new ObservableCollection<SelectedSageServiceViewModel>();

                // With no selection the list stays empty and the snapshot is left as it was.
                if (SelectedConfigSage == null)
                {
                    RaisePropertyChanged("ListConfigSageService");
                    return;
                }
                var defaultListService = _configurationService.GetDefaultListConfigSageService().OrderBy(o => o.ServiceName).ToList();
                var listService = _configurationService.GetListConfigSageService(SelectedConfigSage.Title);

                _oldListConfigSageService = new List<SelectedSageServiceViewModel>();
                foreach (var item in defaultListService)
                {
                    // A default service is ticked when the saved list for this title has a service
                    // with the same ServiceInterface, ignoring case. For example, a saved "IFoo"
                    // matches a default "ifoo". The entry's UseOM flag is passed down to each
                    // item.
                    ListConfigSageService.Add(new SelectedSageServiceViewModel(item, listService.Where(o => o.ServiceInterface.ToLower() == item.ServiceInterface.ToLower()).Any(), this._selectedConfigSage.UseOM));
                    // Built as a separate instance with the same starting values, to serve as the
                    // comparison copy for the save command.
                    _oldListConfigSageService.Add(new SelectedSageServiceViewModel(item, listService.Where(o => o.ServiceInterface.ToLower() == item.ServiceInterface.ToLower()).Any(), this._selectedConfigSage.UseOM));
                }


                RaisePropertyChanged("ListConfigSageService");
            }
            catch (Exception ex)
            {
                UITools.Instance.ShowMessageErrorAsync(ex);
            }
        }

        private void MessageString(string data)
        {
            // Only this exact string triggers a reload; any other message is ignored.
            if (data == "REFRESH_DATASOURCE")
            {
                LoadConfigSage();
            }
        }


        
    }
}
