/*
 * Validates a Document before it is inserted, and completes some of its fields along the way. It
 * throws at the first rule the document breaks. CheckInfosDocument runs the generic checks through
 * helpers reached via HelperHolder. It then dispatches on Domaine to the vente, achat, stock or
 * interne checker, and ends with the free-info fields. Several steps write to the document:
 * mandatory-field handling can set NumeroTiers and IdDepot, LimitFields shortens texts, and the
 * vente path fills in shipping and address values. The mandatory-field step must come first,
 * because later checks read the NumeroTiers it may set.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class DocumentChecker
        : AbstractHelperHolderable, IDocumentChecker
    {
        #region ctor

        public DocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        #region Interface

        /// <summary>
        /// A null document is rejected with ArgumentNullException. Any other failure surfaces as
        /// the exception from the helper or private check that found it, so the document may
        /// already have been partly modified when it is thrown.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            HelperHolder.MandatoryFieldsDocumentChecker.CheckOrInitialize(document);
            HelperHolder.NumeroDocumentChecker.CheckNumeroDocument(document.NumeroDocument);
            String numero = document.NumeroDocument;
            // An empty number skips the uniqueness lookup, which would otherwise throw
            // ArgumentNullException. A non-empty number must not already exist for this
            // TypeDocument.
            if (!String.IsNullOrEmpty(numero))
            {
                HelperHolder.DocumentInsertionExistenceChecker.Check(numero, document.TypeDocument);
            }

            String section = document.SectionAnalytique;
            // The analytic section is optional here; when it is given, it must pass an existence
            // lookup that throws if nothing is found.
            if (!String.IsNullOrEmpty(section))
            {
                HelperHolder.ExistenceChecker.GetCompteAnalytiquePlanAffaireThrowExceptionIfNotExists(section);
            }

            HelperHolder.DocumentDateChecker.CheckDate(document.Date);

            CheckEnumsValueValidity(document);
            CheckProvenanceValidity(document.Provenance);
            CheckProvenanceAndTypeCoherence(document.Provenance, document.TypeDocument);
            LimitFields(document);

            // Any Domaine value outside these four cases gets no domain-specific check.
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    HelperHolder.DocumentVenteChecker.CheckInfos(document);
                    break;
                case DomaineDocument.Achat:
                    HelperHolder.DocumentAchatChecker.CheckInfos(document);
                    break;
                case DomaineDocument.Stock:
                    HelperHolder.DocumentStockChecker.CheckInfos(document);
                    break;
                case DomaineDocument.DocumentInterne:
                    HelperHolder.DocumentInterneChecker.CheckInfos(document);
                    break;
            }

            // Free-info fields are checked or initialised last, against the document free-info
            // definitions returned by InfolibreMapper, with "Document" passed as the entity label.
            HelperHolder.InfoLibreChecker.CheckOrInitializeForInsert(document.InfosLibres, HelperHolder.InfolibreMapper.GetInfoLibreDocument(), "Document");
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each property check is wrapped in a lambda, so nothing runs here; the whole list is
        /// handed to ExecuteCheckIsValidValueActions in one call. The last four calls infer the
        /// enum type from the property instead of naming it.
        /// </summary>
        private void CheckEnumsValueValidity(Document document)
        {
            var checkEnumPropriete = new List<Action>
                {
                    () => EnumChecker.CheckIsValidPropertyValue<DomaineDocument>(document.Domaine, "Domaine"),
                    () => EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, "Langue"),
                    () => EnumChecker.CheckIsValidPropertyValue<ProvenanceDocument>(document.Provenance, "Provenance"),
                    () => EnumChecker.CheckIsValidPropertyValue<StatutDocument>(document.Statut, "Statut"),
                    () => EnumChecker.CheckIsValidPropertyValue<TypeDocument>(document.TypeDocument, "TypeDocument"),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, "TypeFraisExpedition"), 
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, "TypeFrancoPort"),
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, "TypePrixFraisExpedition"), 
                    () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, "TypePrixFrancoPort")
                };

            EnumChecker.ExecuteCheckIsValidValueActions(checkEnumPropriete);
        }

        /// <summary>
        /// Caps the free-text fields through TextHelperCommon.LimitText: 17 for Reference, 25 for
        /// each of Donnee1 to Donnee4, and 35 for Contact. The results are written back to the
        /// document.
        /// </summary>
        private static void LimitFields(Document document)
        {
            document.Reference = TextHelperCommon.LimitText(document.Reference, 17);
            document.Donnee1 = TextHelperCommon.LimitText(document.Donnee1, 25);
            document.Donnee2 = TextHelperCommon.LimitText(document.Donnee2, 25);
            document.Donnee3 = TextHelperCommon.LimitText(document.Donnee3, 25);
            document.Donnee4 = TextHelperCommon.LimitText(document.Donnee4, 25);
            document.Contact = TextHelperCommon.LimitText(document.Contact, 35);
            /*Ne limites pas le NumDoc !!! */
        }

        /// <summary>
        /// Only Normale, FactureAvoir and FactureDeRetour pass; any other provenance throws a plain
        /// Exception that names the value. The set is rebuilt on every call.
        /// </summary>
        private static void CheckProvenanceValidity(ProvenanceDocument provenanceDocument)
        {
            var provenancesAcceptables = new HashSet<ProvenanceDocument> { ProvenanceDocument.Normale, ProvenanceDocument.FactureAvoir, ProvenanceDocument.FactureDeRetour };

            if (!provenancesAcceptables.Contains(provenanceDocument))
            {
                throw new Exception(string.Format("La provenance '{0}' n'est pas gérée par les Veltatra.", provenanceDocument));
            }
        }

        /// <summary>
        /// Only the two return and credit provenances restrict the type, and they require
        /// FactureAchat or FactureVente. For example, FactureAvoir with SaisieDuRealise throws
        /// ArgumentException, while Normale accepts any TypeDocument.
        /// </summary>
        private static void CheckProvenanceAndTypeCoherence(ProvenanceDocument provenanceDocument, TypeDocument typeDocument)
        {
            //Dans les webservices toutes les provenances sont acceptées, mais, la PUF contrôle un peu plus fort et il n'assure que certaines combinaisons

            var isProvenanceRetourOuAvoir = provenanceDocument == ProvenanceDocument.FactureDeRetour || provenanceDocument == ProvenanceDocument.FactureAvoir;

            var isFacture = typeDocument == TypeDocument.FactureAchat || typeDocument == TypeDocument.FactureVente;
            if (isProvenanceRetourOuAvoir)
            {
                if (!isFacture)
                {
                    throw new ArgumentException(String.Format("Le type de document '{0}' n'est pas supporté pour la provenance '{1}'.", typeDocument, provenanceDocument));
                }
            }
        }

        #endregion
    }
}
