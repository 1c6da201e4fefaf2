/*
 * Keeps one shared object that chooses the MahApps.Metro theme resources for a control and decides
 * whether a logo element is shown. When no design parameters were assigned, or they hold a none
 * base theme or colour scheme, reading them replaces them with the theme detected on the running
 * application, or with Light and Blue if detection fails. InitializeDesign turns the resolved
 * parameters into a theme resource URI, merges that dictionary into the control, sets the logo
 * visibility and then invalidates the visual. Assigning DesignParameters updates the logo flag and
 * sends a RefreshControlMessage through MessageService so listeners can redraw.
 */
using MahApps.Metro;
using MahApps.Metro.Controls;
using MahApps.Metro.Theming;
using MeldeBex.Core.Classes.Parameters;
using MeldeBex.Core.Enums;
using System;
using System.Windows;
using System.Windows.Controls;
using ControlzEx.Theming;

namespace MeldeBex.WPF.Service
{
    internal class DesignService
    {
        static object _lock = new object();

        private static DesignService _instance;

        /// <summary>
        /// Static and read only through the DesignParameters getter, which fills it on first use.
        /// </summary>
        private static LicenseManagementDesignParameters _designParameters;

        /// <summary>
        /// Starts false, so the logo stays collapsed until DesignParameters is assigned.
        /// </summary>
        private bool _isZALVOTRALogoDisplayed;

        private MahAppsBaseTheme _defaultBaseTheme = MahAppsBaseTheme.Light;
        private MahAppsColorScheme _defaultColorScheme = MahAppsColorScheme.Blue;

        /// <summary>
        /// Looked up with FindName in the control's name scope; only an element that is a Decorator
        /// gets its visibility changed.
        /// </summary>
        private string _ZALVOTRALogoControlName = "LogoZALVOTRA";

        private DesignService() { }

        public static DesignService Instance
        {
            get
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        lock (_lock)
                        {
                            _instance = new DesignService();
                        }
                    }
                }

                return _instance;
            }
        }

        public LicenseManagementDesignParameters DesignParameters
        {
            private get
            {
                if (_designParameters == null)
                {
                    _designParameters = AutoDetectTheme() ?? new LicenseManagementDesignParameters(_defaultBaseTheme, _defaultColorScheme);
                }
                else if (_designParameters.MahAppsColorScheme == MahAppsColorScheme.none || 
                    _designParameters.MahAppsBaseTheme == MahAppsBaseTheme.None)
                {
                    _designParameters = AutoDetectTheme() ?? new LicenseManagementDesignParameters(_defaultBaseTheme, _defaultColorScheme);
                }

               return _designParameters;
            }
            set
            {
                // Assigning null shows the logo; otherwise the flag comes from the new parameters.
                _isZALVOTRALogoDisplayed =  value == null   || value.IsZALVOTRALogoDisplayed;
                _designParameters = value;

                // On envoie le message pour rafraichir le controle
                MessageService.Send(new RefreshControlMessage());
            }
        }

        public bool IsZALVOTRALogoDisplayed

        {
            get { return _isZALVOTRALogoDisplayed; }
        }

        public Visibility ZALVOTRALogoVisibility

        {
            get
            {
                if (!_isZALVOTRALogoDisplayed)
                {
                    return Visibility.Collapsed;
                }
                else
                    return Visibility.Visible;
            }
        }

        #region Méthodes privées

        private string GetTheme()
        {
            if (DesignParameters == null)
            {
                return null;
            }

            // Uses the enum member names, so Light and Blue give "Light.Blue", the file name of
            // the theme dictionary.
            string theme = $"{DesignParameters.MahAppsBaseTheme}.{DesignParameters.MahAppsColorScheme}";

            return theme;
        }

        #endregion

        #region Méthodes publiques

        public void InitializeDesign(Control control)
        {
            try
            {
                string theme = GetTheme();

                // For "Light.Blue" this resolves to Styles/Themes/Light.Blue.xaml inside the
                // MahApps.Metro assembly.
                Uri themeURI = new Uri("pack://application:,,,/MahApps.Metro;component/Styles/Themes/" + theme + ".xaml");
                ResourceDictionary resourceDictionary = new ResourceDictionary
                {
                    Source = themeURI
                };
                // Each call adds one more dictionary; in WPF lookup, later merged dictionaries
                // take precedence over earlier ones.
                control.Resources.MergedDictionaries.Add(resourceDictionary);

                SetLogoZALVOTRAVisibility(control);

                control.InvalidateVisual();
            }
            catch (Exception) 
            { 
                throw;
            }
        }

        private LicenseManagementDesignParameters AutoDetectTheme()
        {
            try
            {
                var detectedTheme = ThemeManager.Current.DetectTheme(Application.Current);

                // Enum.Parse needs the detected names to match enum member names exactly; any
                // mismatch or missing detected theme throws, and the catch turns that into null so
                // the caller falls back to the defaults.
                MahAppsBaseTheme theme = (MahAppsBaseTheme)Enum.Parse(typeof(MahAppsBaseTheme), detectedTheme.BaseColorScheme);
                MahAppsColorScheme scheme = (MahAppsColorScheme)Enum.Parse(typeof(MahAppsColorScheme), detectedTheme.ColorScheme);

                LicenseManagementDesignParameters parameters = new LicenseManagementDesignParameters(theme, scheme);

                return parameters;
            }
            catch (Exception) { return null; }
        }

        private void SetLogoZALVOTRAVisibility(Control control)
        {
            // FindName is a FrameworkElement method, so the control is handled as a
            // FrameworkElement here.
            FrameworkElement window = control;
            if (window != null)
            {
                Decorator logoZALVOTRA = window.FindName(_ZALVOTRALogoControlName) as Decorator;
                if (logoZALVOTRA != null)
                {
                    logoZALVOTRA.Visibility = ZALVOTRALogoVisibility;
                }
            }
        }

        #endregion
    }
}
