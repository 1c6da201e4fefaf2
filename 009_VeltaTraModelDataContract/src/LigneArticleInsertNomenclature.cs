/*
 * Adds a serialized list of nomenclature parameter details to an article line, raising a change
 * notification through OnPropertyChanged only when a different list is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class LigneArticleInsertNomenclature : LigneArticle
    {
        private List<DetailParametreNomenclature> nomenclature;

        public LigneArticleInsertNomenclature(TypeDocument typeDocument)
            : base(typeDocument)
        {
        }

        [DataMember(Order = 99)]
        public List<DetailParametreNomenclature> Nomenclature
        {
            get
            {
                return nomenclature;
            }
            set
            {
                // List equality here is by reference, so reassigning the same list after editing
                // its items sends no notification.
                if (object.Equals(nomenclature, value))
                {
                    return;
                }

                nomenclature = value;
                OnPropertyChanged(b.Nomenclature);
            }
        }
    }
}
