/*
 * Rejects a document date whose year falls outside 2000 to 2099, throwing an exception that shows
 * the date in the current culture's short format.
 */
using System;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentDateChecker
        : AbstractHelperHolderable, IDocumentDateChecker
    {
        #region ctor

        public DocumentDateChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        /// <summary>
        /// Both bounds are inclusive: 01/01/2000 and 31/12/2099 pass, while 31/12/1999 throws. Only
        /// the year is examined, not the day or the time.
        /// </summary>
        public void CheckDate(DateTime documentDate)
        {
            //PUF : Dt10_V7\V710.E\A_Doc D (date document)
            if ((documentDate.Year < 2000) || (documentDate.Year > 2099))
            {
                throw new Exception("La date du document est invalide '" + documentDate.ToShortDateString() + "' !");
            }
        }

        #endregion
    }
}
