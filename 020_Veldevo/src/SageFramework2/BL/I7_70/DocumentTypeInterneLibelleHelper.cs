/*
 * Maps P_INTERNE rows, identified by their cbIndice, to DocumentTypeLibelle objects that pair an
 * internal TypeDocument with its label. A fixed table ties indexes 1 to 7 to the seven internal
 * types. Single lookups use the table reversed to find an index from a type, and list reads use it
 * forward to filter and convert rows. Each query opens a new repository over the mapper's Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V10;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentTypeInterneLibelleHelper
        : AbstractBaseMapper<DocumentTypeLibelle>, IDocumentTypeInterneLibelleHelper
    {
        /// <summary>
        /// The values are distinct, which lets GetDocumentTypeInterneLibelle invert the table with
        /// ToDictionary without a duplicate-key error.
        /// </summary>
        readonly Dictionary<short, TypeDocument> _mappingCdIndiceTypeDocInterne =
            new Dictionary<short, TypeDocument>
            {
                { 1, TypeDocument.DocumentInterne1 },
                { 2, TypeDocument.DemandeAchat },
                { 3, TypeDocument.DocumentInterne3 },
                { 4, TypeDocument.DocumentInterne4 },
                { 5, TypeDocument.DocumentInterne5 },
                { 6, TypeDocument.DocumentInterne6 },
                { 7, TypeDocument.SaisieDuRealise }
            };

        public DocumentTypeInterneLibelleHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        /// <summary>
        /// For example, DemandeAchat inverts to 2, the query filters on "cbIndice = 2", and the
        /// first row is mapped. No row gives null, and a type absent from the table throws.
        /// </summary>
        public DocumentTypeLibelle GetDocumentTypeInterneLibelle(TypeDocument typeDocument)
        {
            //PUF : Identification du libellé interne dans une requete incluse ds InitDocRef
            //SELECT @C_Intitule = COALESCE ('',I_Intitule) FROM {kw},P_INTERNE WHERE cbIndice = @CR_IdEnt

            short cbIndice;
            if (!_mappingCdIndiceTypeDocInterne.ToDictionary(kvp => kvp.Value, kvp => kvp.Key).TryGetValue(typeDocument, out cbIndice))
            {
                throw new Exception(String.Format("Impossible de déterminer le {0} ! Le type '{1}' n'est pas un document de type interne !", typeof(DocumentTypeLibelle).Name, typeDocument));
            }
            var p_interne = GetP_INTERNERepository().GetByWhere(String.Format("cbIndice = {0}", cbIndice)).FirstOrDefault();

            return MapToBusinessObject(p_interne);
        }

        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelleList()
        {
            // The SQL filter drops null or empty labels, and the following Where also drops
            // whitespace-only ones. Rows whose cbIndice is null or outside 1 to 7 are skipped, so
            // they never reach the throwing path in MapToBusinessObject.
            return GetP_INTERNERepository()
                .GetByWhere("ISNULL(D_Intitule,'')<>''")
                .Where(p => !String.IsNullOrWhiteSpace(p.D_Intitule))
                .Where(p => p.cbIndice.HasValue && _mappingCdIndiceTypeDocInterne.ContainsKey(p.cbIndice.Value))
                .Select(p => MapToBusinessObject(p))
                .ToList();
        }

        P_INTERNERepository GetP_INTERNERepository()
        {
            return new P_INTERNERepository(Context);
        }

        /// <summary>
        /// Null input returns null, so GetDocumentTypeInterneLibelle can return null for a missing
        /// row. A null cbIndice is treated as 0, which has no entry, so it throws.
        /// </summary>
        DocumentTypeLibelle MapToBusinessObject(P_INTERNE dalObject)
        {
            if (dalObject == null)
            {
                return null;
            }
            var bo = new DocumentTypeLibelle();
            TypeDocument tmpTypeDocument;
            if (!_mappingCdIndiceTypeDocInterne.TryGetValue(dalObject.cbIndice ?? 0, out tmpTypeDocument))
            {
                throw new Exception(String.Format("Impossible de mapper le champ '{0}' ({1}) de l'objet {2} vers un {3} connu.", "cbIndice", dalObject.cbIndice ?? 0, "P_INTERNE", "TypeDocument"));
            }
            bo.TypeDocument = tmpTypeDocument;
            bo.Libelle = dalObject.D_Intitule;
            return bo;
        }

        /// <summary>
        /// No standard fields are added for this entity.
        /// </summary>
        protected override void CompleteStandardFieldDico(System.Collections.Generic.Dictionary<string, string> dicoToComplete)
        {
        }

        protected override System.Collections.Generic.List<InfoLibre> GetInfoLibreList()
        {
            //Cette entité n'a pas d'infolibre
            return null;
        }

    }
}
