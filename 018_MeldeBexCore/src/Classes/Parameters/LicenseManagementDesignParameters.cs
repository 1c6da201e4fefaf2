/*
 * Display options for the license screens: a MahApps theme and color scheme fixed by the
 * constructor, and a logo flag that defaults to true.
 */
using MeldeBex.Core.Enums;

namespace MeldeBex.Core.Classes.Parameters
{
    public class LicenseManagementDesignParameters
    {
        public bool IsZALVOTRALogoDisplayed { get; set; } = true;
        public MahAppsBaseTheme MahAppsBaseTheme { get; private set; }
        public MahAppsColorScheme MahAppsColorScheme { get; private set; }

        public LicenseManagementDesignParameters(MahAppsBaseTheme mahAppsBaseTheme, MahAppsColorScheme mahAppsColorScheme)
        {
            MahAppsBaseTheme = mahAppsBaseTheme;
            MahAppsColorScheme = mahAppsColorScheme;
        }

        /// <summary>
        /// Using this constructor leaves the base theme at None, its zero value.
        /// </summary>
        public LicenseManagementDesignParameters() { }
    }
}
