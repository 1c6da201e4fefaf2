/*
 * Represents an internal document: the parameterless constructor sets Domaine to DocumentInterne,
 * and the typed constructor admits only DocumentInterne1 to DocumentInterne6 and SaisieDuRealise,
 * throwing otherwise.
 */
using System;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class DocumentInterne : Document
    {
        public DocumentInterne()
        {
            Domaine = DomaineDocument.DocumentInterne;
        }

        public DocumentInterne(TypeDocument typeDocument) : this()
        {
            // The check runs after this() has set the domain; a rejected type leaves TypeDocument
            // unassigned because the exception comes first.
            if (typeDocument != TypeDocument.DocumentInterne1 && typeDocument != TypeDocument.DocumentInterne2 && typeDocument != TypeDocument.DocumentInterne3 && typeDocument != TypeDocument.DocumentInterne4 && typeDocument != TypeDocument.DocumentInterne5 && typeDocument != TypeDocument.DocumentInterne6 && typeDocument != TypeDocument.SaisieDuRealise)
            {
                throw new Exception("Le type de document interne est incorrect.");
            }

            TypeDocument = typeDocument;
        }
    }
}
