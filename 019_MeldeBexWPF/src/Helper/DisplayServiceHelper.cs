/*
 * Implements the display-helper interface: a dialog is opened modally on the given window, and
 * errors and information texts are passed on to the shared UITools instance.
 */
using MeldeBex.WPF.Properties;
using MeldeBex.WPF.Tools;
using System;

namespace MeldeBex.WPF.Helper
{
    internal class DisplayServiceHelper : Interfaces.IDisplayHelper
    {
        public DisplayServiceHelper() {}

        public bool? ShowDialog(System.Windows.Window window)
        {
            // A null window gives null and opens nothing; otherwise the result is whatever the
            // modal dialog returns when it closes.
            return window?.ShowDialog();
        }

        public void ShowError(Exception ex, System.Windows.Window window)
        {
            UITools.Instance.ShowMessageErrorAsync(window, ex, null);
        }

        public void ShowInformation(string text, System.Windows.Window window)
        {
            UITools.Instance.ShowMessageInfoAsync(text);
        }
    }
}
