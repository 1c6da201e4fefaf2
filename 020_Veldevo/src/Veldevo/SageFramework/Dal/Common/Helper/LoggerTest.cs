/*
 * Appends timestamped lines to a text file per instance and per day, and indents each line with
 * '+' characters to show how deeply LogEnter and LogExit calls are nested. Each instance takes a
 * numbered code from a static counter when it is created. Writes from every instance go through
 * one shared static lock.
 */
using System;
using System.IO;

namespace Veldevo.SageFramework.Dal.Common.Helper
{
    /// <summary>
    /// Classe permettant de tracer les instances de <see cref="SageFactory"/>, en plus des partages conteneur
    /// </summary>
    internal class LoggerTest
    {
        #region Variables

        private static int InstanceCount = 0;
        private static object Locker = new object();

        private int _level;

        #endregion

        #region Constructor

        internal LoggerTest()
        {
            // The first instance gets the code Instance1 and the second gets Instance2; the code
            // becomes part of the log file name.
            LoggerTest.InstanceCount++;
            this.Code = string.Format("Instance{0}", LoggerTest.InstanceCount);
            _level = 0;
        }

        #endregion

        #region Properties

        internal string Code { get; }

        #endregion

        #region Methods

        internal void Log(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return;

            lock (LoggerTest.Locker)
            {
                if (string.IsNullOrWhiteSpace(this.Code))
                    return;

                DateTime dateTime = DateTime.Now;
                DateTime date = dateTime.Date;

                // The path is relative, so the file is created in the process's current directory.
                // Append mode keeps earlier lines from the same day, and a new date starts a new
                // file.
                using (StreamWriter w = new StreamWriter("Log_code" + this.Code + "_" + date.ToString("yyyy-MM-dd") + ".txt", true)) //Ajouté la date
                {
                    // The level counts open LogEnter calls. Two LogEnter calls with no LogExit
                    // give level 2, which prefixes the text with '++'.
                    string space = new string('+', _level);
                    w.WriteLine(dateTime.ToShortTimeString() + ":" + space + text);
                }
            }
        }

        internal void LogEnter(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return;

            // The level goes up before the entry line is written, so that line is one '+' deeper
            // than the caller's own lines.
            _level = _level + 1;
            this.Log("Entrée : " + text);
        }
        internal void LogExit(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return;

            // The level goes down before the exit line is written, so the exit line lines up with
            // the caller's lines, not with its matching entry line.
            _level = _level - 1;
            this.Log("Sortie : " + text);
        }

        #endregion
    }
}
