/*
 * Shows MahApps message dialogs from any thread. Every public method funnels into
 * ShowMessageAsync, which fills in default button texts and then moves to the UI dispatcher.
 * There, the given window, or else the main window, must be a MetroWindow. With no application or
 * no such window, the returned task completes at once with Canceled, so callers never wait on a
 * dialog that cannot open.
 */
using MahApps.Metro.Controls;
using MahApps.Metro.Controls.Dialogs;
using MeldeBex.WPF.Properties;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace MeldeBex.WPF.Tools
{
    /// <summary>
    /// Message dialogs (MahApps) shown over the given window, or over the application's main window.
    /// </summary>
    public class UITools
    {
        /// <summary>
        /// Lazy creates the single instance on first access and is thread-safe in its default mode.
        /// </summary>
        private static readonly Lazy<UITools> _instance = new Lazy<UITools>(() => new UITools());

        private UITools() { }

        public static UITools Instance => _instance.Value;

        public Task ShowMessageErrorAsync(Window window, Exception ex, MetroDialogSettings settings)
        {
            // A null exception still shows an error dialog, with no message, since ex?.Message
            // yields null.
            return ShowMessageAsync(window, Resources.ErrorTitle, ex?.Message, MessageDialogStyle.Affirmative, settings);
        }

        public Task ShowMessageErrorAsync(Exception ex)
        {
            return ShowMessageErrorAsync(null, ex, null);
        }

        public Task ShowMessageErrorAsync(string message)
        {
            return ShowMessageAsync(null, Resources.ErrorTitle, message, MessageDialogStyle.Affirmative, null);
        }

        public Task ShowMessageInfoAsync(string message)
        {
            return ShowMessageAsync(null, "Information", message, MessageDialogStyle.Affirmative, null);
        }

        public Task ShowMessageWarningAsync(string message)
        {
            return ShowMessageAsync(null, "Avertissement", message, MessageDialogStyle.Affirmative, null);
        }

        public async Task<bool> ShowMessageConfirmationAsync(string message)
        {
            var result = await ShowMessageAsync(null, "Confirmation", message, MessageDialogStyle.AffirmativeAndNegative, null);
            // Canceled, which is returned when nothing could be shown, also counts as not
            // confirmed.
            return result == MessageDialogResult.Affirmative;
        }

        private Task<MessageDialogResult> ShowMessageAsync(Window window, string title, string message, MessageDialogStyle style, MetroDialogSettings settings)
        {
            // Caller settings are used as given; the localized OK and Cancel texts apply only when
            // none are passed.
            settings = settings ?? new MetroDialogSettings
            {
                AffirmativeButtonText = Resources.DefaultOkButtonText,
                NegativeButtonText = Resources.DefaultCancelButtonText,
            };

            // Without an application (no UI) there is nothing to show the message on.
            var application = Application.Current;
            if (application == null)
                return Task.FromResult(MessageDialogResult.Canceled);

            return ShowOnUIThread(application, window, title, message, style, settings);
        }

        private static Task<MessageDialogResult> ShowOnUIThread(Application application, Window window, string title, string message, MessageDialogStyle style, MetroDialogSettings settings)
        {
            // Callers run on worker threads too: the dialog is always opened on the UI thread.
            return application.Dispatcher.Invoke(() =>
            {
                // A given window that is not a MetroWindow is not replaced by the main window; it
                // also leads to Canceled.
                var metroWindow = (window ?? application.MainWindow) as MetroWindow;
                if (metroWindow == null)
                    return Task.FromResult(MessageDialogResult.Canceled);

                // Dispatcher.Invoke returns this task at once; the task completes when the user
                // closes the dialog.
                return metroWindow.ShowMessageAsync(title, message, style, settings);
            });
        }
    }
}
