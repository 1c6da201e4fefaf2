/*
 * Describes a document line that carries text instead of article data. Its constructors forward
 * the document type to LigneDocument, and one also sets Designation. It hides ReferenceExterne
 * with a notifying wrapper stored in the base.
 */
using System;
using System.Runtime.Serialization;
using LigneArticlePropertyName = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class LigneTexte : LigneDocument
    {

        #region constructor

        /// <summary>
        /// Calls the parameterless LigneDocument constructor implicitly; deserialization skips it.
        /// </summary>
        public LigneTexte() { }

        public LigneTexte(TypeDocument typeDocument) : base(typeDocument) { }

        public LigneTexte(TypeDocument typeDocument, string designation)
            : base(typeDocument)
        {
            // Assigned only after base(typeDocument) has finished, so the base is fully
            // initialised when its Designation setter runs.
            Designation = designation;
        }

        #endregion

        #region public properties

        /// <summary>
        /// Order 65 here is independent of LigneArticle's 66, since the two classes are separate
        /// contracts; writes through a LigneDocument reference bypass this notification.
        /// </summary>
        [DataMember(Order = 65)]
        public new string ReferenceExterne
        {
            get { return base.ReferenceExterne; }
            set
            {
                if (string.Equals(ReferenceExterne, value, StringComparison.Ordinal))
                    return;
                base.ReferenceExterne = value;
                OnPropertyChanged(LigneArticlePropertyName.ReferenceExterne);
            }
        }
        #endregion
    }
}
