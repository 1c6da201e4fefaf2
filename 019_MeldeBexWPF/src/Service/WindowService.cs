using System;
using System.Windows;
using MeldeBex.WPF.Helper;
using MeldeBex.WPF.Interfaces;

namespace MeldeBex.WPF.Service
{
    public class WindowService
    {
        private static WindowService instance = null;
        private Window _mainwindow;
        private static IDisplayHelper _helper;

        static object LOCKER = new object();

        /// <summary>
        /// The display helper is static, so it is shared by all instances.
        /// </summary>
        private WindowService(Window window, IDisplayHelper displayHelper)
        {
            _mainwindow = window;
            _helper = displayHelper ?? throw new ArgumentNullException("displayHelper");
        }

        /// <summary>
        /// Permet de récuèrer le service. Provoque une erreur si l'instance n'a pas été initialisée
        /// </summary>
        public static WindowService Instance
        {
            get
            {
                if (instance == null)
                {
                    // InitializeInstance must be called first, and calling it again after Release
                    // is needed once released.
                    throw new ApplicationException("Le service WindowService n'a pas été initialisé avant l'appel de 'Instance'!");
                }

                return instance;
            }
        }

        /// <summary>
        /// Permet d'initialiser l'instance statique du service
        /// </summary>
        /// <param name="displayHelper">Un helper permettant d'effectuer les opérations d'affichage. Si le paramètre est nul, un DisplayServiceHelper sera utilisé.</param>
        /// <exception cref="ApplicationException">Renvoyée si l'instance a déjà été initialisée</exception>
        public static void InitializeInstance(Window window, IDisplayHelper displayHelper)
        {
            // The existence check runs outside the lock, so two concurrent first calls can both
            // pass it; the second call then only replaces the static helper.
            if (instance != null)
            {
                throw new ApplicationException("Il existe déjà une instance de WindowService. Le service doit être libéré [appel de Instance] avant d'être réinitialisé!");
            }
            if (displayHelper == null)
            {
                // With no helper supplied, DisplayServiceHelper is used.
                _helper = new DisplayServiceHelper();
            }
            else
            {
                _helper = displayHelper;
            }

            lock (LOCKER)
            {
                if (instance == null)
                {
                    instance = new WindowService(window, _helper);
                }
            }
        }

        /// <summary>
        /// Libère l'instance statique du service
        /// </summary>
        public static void Release()
        {
            // Only the window reference is cleared; the static helper stays until the next
            // InitializeInstance.
            instance?.Clean();

            instance = null;
        }

        public bool? ShowDialog(Window window)
        {
            if (_helper != null)
            {
                // Returns null instead of a dialog result only when no helper is set.
                return _helper.ShowDialog(window);
            }

            return null;
        }

        /// <summary>
        /// Affiche une exception grâce au IDisplayHelper passé en paramètre au constructeur
        /// </summary>
        /// <param name="ex">Exception à afficher</param>
        public void ShowError(Exception ex)
        {
            // Errors and information are shown relative to the window given at initialisation.
            _helper.ShowError(ex, _mainwindow);
        }

        public void ShowInformation(string text)
        {
            _helper.ShowInformation(text, _mainwindow);
        }

        private void Clean()
        {
            _mainwindow = null;
        }
    }
}
