/*
 * Defines the standard article data contract, tagged TypeArticle.Standard through the base
 * constructor, adding one Int16 identifier serialized as data member order 99.
 */
using System;
using System.Runtime.Serialization;
using ArticleProprietes = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class ArticleStandard : Article
    {
        public ArticleStandard() : base(TypeArticle.Standard) { }

        #region IdConditionnement
        private Int16 idConditionnement;
        /// <summary>
        /// IdConditionnement
        /// </summary>
        [DataMember(Order = 99)]
        public Int16 IdConditionnement
        {
            get { return idConditionnement; }
            set
            {
                // The base OnPropertyChanged fires only when the assigned value differs from the
                // stored one, so repeated identical assignments stay silent.
                if (idConditionnement != value)
                {
                    idConditionnement = value;
                    OnPropertyChanged(ArticleProprietes.IdConditionnement);
                }
            }
        }
        #endregion

    }
}
