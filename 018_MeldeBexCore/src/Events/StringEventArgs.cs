/*
 * Carries a single text to event handlers, set at construction.
 */
using System;

namespace MeldeBex.Core.Events
{
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
