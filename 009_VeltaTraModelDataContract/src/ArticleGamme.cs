/*
 * Defines the range-type article data contract: its constructor passes TypeArticle.Gamme to the
 * base, and it adds two Int32 identifiers serialized with data member orders 99 and 100, whose
 * setters notify through the base class's OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using ArticleProprietes = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class ArticleGamme : Article
    {

        /// <summary>
        /// Every instance is tagged Gamme from construction, since the kind goes straight to the
        /// base constructor.
        /// </summary>
        public ArticleGamme() : base(TypeArticle.Gamme) { }


        #region Propriétés de gammes
        /// <summary>
        /// IdGamme1
        /// </summary>
        #region IdGamme1
        private Int32 idGamme1;
        [DataMember(Order = 99)]
        public Int32 IdGamme1
        {
            get { return idGamme1; }
            set
            {
                // Unchanged assignments raise nothing: setting 5 when the field already holds 5
                // skips the notification.
                if (idGamme1 != value)
                {
                    idGamme1 = value;
                    OnPropertyChanged(ArticleProprietes.IdGamme1);
                }
            }
        }
        #endregion

        /// <summary>
        /// IdGamme2
        /// Valeur par défaut : 0
        /// </summary>
        #region IdGamme2
        private Int32 idGamme2;
        [DataMember(Order = 100)]
        public Int32 IdGamme2
        {
            get { return idGamme2; }
            set
            {
                if (idGamme2 != value)
                {
                    idGamme2 = value;
                    OnPropertyChanged(ArticleProprietes.IdGamme2);
                }
            }
        }
        #endregion
        #endregion
    }
}
