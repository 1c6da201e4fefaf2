using System;
using System.Windows;

namespace MeldeBex.WPF.Interfaces
{
    public interface IDisplayHelper
    {
        /// <summary>
        /// Affiche une exeption avec un ContentDialog
        /// </summary>
        /// <param name="ex">Exception à afficher</param>
        void ShowError(Exception ex, Window window);

        /// <summary>
        /// Affiche un texte d'information avec un ContentDialog
        /// </summary>
        /// <param name="text">Le texte d'information à afficher</param>
        void ShowInformation(string text, Window window);

        // Affiche la fenêtre en tant que dialogue modal
        bool? ShowDialog(Window window);
    }
}
