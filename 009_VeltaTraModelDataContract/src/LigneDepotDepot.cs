/*
 * Describes a line moving stock between two emplacements. It extends LigneArticle with origin and
 * destination ids, each using the same early-return-then-notify setter. The constructor fixes the
 * document type to VirementDeDepotDepotStock.
 */
using System.Runtime.Serialization;
using LigneArticlePropertyName = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class LigneDepotDepot : LigneArticle
    {
        private int _idEmplacementOrigine;
        private int _idEmplacementDestination;

        /// <summary>
        /// Always passes VirementDeDepotDepotStock, so every instance built in code gets that
        /// document type; deserialized instances skip this constructor.
        /// </summary>
        public LigneDepotDepot() : base(TypeDocument.VirementDeDepotDepotStock)
        {
        }

        /// <summary>
        /// Order 0 and 1 do not place these first: the serializer writes all base members, up to
        /// LigneArticle's Order 67, before any member of this class.
        /// </summary>
        [DataMember(Order = 0)]
        public int IdEmplacementOrigine
        {
            get { return _idEmplacementOrigine; }
            set
            {
                if (_idEmplacementOrigine == value)
                    return;
                _idEmplacementOrigine = value;
                OnPropertyChanged(LigneArticlePropertyName.IdEmplacementOrigine);
            }
        }

        [DataMember(Order = 1)]
        public int IdEmplacementDestination
        {
            get { return _idEmplacementDestination; }
            set
            {
                if (_idEmplacementDestination == value)
                    return;
                _idEmplacementDestination = value;
                OnPropertyChanged(LigneArticlePropertyName.IdEmplacementDestination);
            }
        }
    }
}
