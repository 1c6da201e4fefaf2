/*
 * Text-only document line; the caller gives the document type, and the second constructor also
 * fills Designation from its argument.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneTexte : LigneDocument
    {
        public LigneTexte(TypeDocument typeDocument) : base(typeDocument)
        {
        }

        public LigneTexte(TypeDocument typeDocument, string designation) : base(typeDocument)
        {
            Designation = designation;
        }

        /// <summary>
        /// Hides the base ReferenceExterne with new, yet reads and writes the base value, so both
        /// names share one value.
        /// </summary>
        public new string ReferenceExterne { get { return base.ReferenceExterne; } set { base.ReferenceExterne = value; } }
    }
}
