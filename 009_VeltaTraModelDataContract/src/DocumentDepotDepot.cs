/*
 * Represents a stock transfer between two depots as a DocumentStock limited to the
 * VirementDeDepotDepotStock type, carrying origin and destination depot ids whose setters store
 * and notify only when the id changes.
 */
using System;
using System.Runtime.Serialization;
using Bouton = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentDepotDepot : DocumentStock
    {
        /// <summary>
        /// The empty body still runs the DocumentStock parameterless constructor implicitly, so
        /// Domaine becomes Stock.
        /// </summary>
        public DocumentDepotDepot()
        {

        }

        /// <summary>
        /// Chaining to this() rather than DocumentStock(TypeDocument) skips the base's wider check;
        /// this one accepts only VirementDeDepotDepotStock, which the base list also contains.
        /// </summary>
        public DocumentDepotDepot(TypeDocument typeDocument) : this()
        {
            if (typeDocument != TypeDocument.VirementDeDepotDepotStock)
            {
                throw new Exception("Le type de document est incorrect.");
            }

            TypeDocument = typeDocument;
        }

        private int _idDepotOrigine;
        /// <summary>
        /// Orders 0 and 1 place these ids after the inherited members in serialized output; both
        /// default to 0 until set.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order = 0)]
        public int IdDepotOrigine
        {
            get { return _idDepotOrigine; }
            set
            {
                if (_idDepotOrigine != value)
                {
                    _idDepotOrigine = value;
                    NotifyPropertyChanged(Bouton.IdDepotOrigine);
                }
            }
        }

        private int _idDepotDestination;
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public int IdDepotDestination
        {
            get { return _idDepotDestination; }
            set
            {
                if (_idDepotDestination != value)
                {
                    _idDepotDestination = value;
                    NotifyPropertyChanged(Bouton.IdDepotDestination);
                }
            }
        }
    }
}
