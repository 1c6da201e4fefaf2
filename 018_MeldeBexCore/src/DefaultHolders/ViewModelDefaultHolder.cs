/*
 * Lazily builds, once per process, a list wrapping every value of the LicenseTypes enumeration for
 * view models to bind to. The singleton uses double-checked locking. The list is filled in the
 * private constructor, so it is complete before Instance returns it.
 */
using MeldeBex.Core.Wrappers;
using System;
using System.Collections.Generic;

namespace MeldeBex.Core.DefaultHolders
{
    public class ViewModelDefaultHolder
    {

        #region singleton
        private static ViewModelDefaultHolder instance = null;

        private ViewModelDefaultHolder()
        {
            InitLicenseTypeVMCollection();
        }

        public static ViewModelDefaultHolder Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (LOCKER)
                    {
                        if (instance == null)
                        {
                            instance = new ViewModelDefaultHolder();
                        }
                    }
                }
                return instance;
            }
        }
        #endregion

        IEnumerable<ILicenseTypeWrapper> _licenseTypeVMCollection;
        public IEnumerable<ILicenseTypeWrapper> DefaultLicenseTypeViewModelCollection
        {
            get
            {
                return _licenseTypeVMCollection;
            }
        }

        #region .: Private Functions :.
        private void InitLicenseTypeVMCollection()
        {
            List<ILicenseTypeWrapper> lstLcnTypes = new List<ILicenseTypeWrapper>();
            // Enum.GetValues yields the values ordered by their underlying number, and each one
            // becomes one wrapper. Adding an enum member therefore adds a list entry, and an alias
            // value appears twice.
            foreach (var item in (Keygen.Services.LicenseTypes[])Enum.GetValues(typeof(Keygen.Services.LicenseTypes)))
            {
                lstLcnTypes.Add(new LicenceTypeWrapper(item));
            }
            _licenseTypeVMCollection = lstLcnTypes;
        }
        #endregion

        #region static Members

        private static object LOCKER = new object();

        #endregion
    }
}
