/*
 * Reads and writes commercial documents (headers, lines and payment schedules) stored in the Sage
 * tables F_DOCENTETE, F_DOCLIGNE and F_DOCREGL. Reads build Criteria trees and hand them to a
 * fresh DocumentHelper or DocumentLigneHelper, while writes go through repositories created on the
 * shared Context inside ExecuteInTransaction blocks. Creating a full document runs in a fixed
 * order: the header is inserted and its piece number read back, that number is copied onto every
 * line, the lines are inserted, and totals are then recalculated once per touched document.
 * Several public write methods call other public methods that open their own transaction block, so
 * those inner writes run inside the outer call's block. Helpers and repositories are built anew on
 * each call from Manager and Context, and the class keeps no fields of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.I8_01;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using DocumentHelper = Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes.DocumentHelper;
using DocumentLigneHelper = Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes.DocumentLigneHelper;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Gecomaes
{
    /// <summary>
    /// Manager de document DocumentManager  
    /// </summary>
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// Initialise une nouvelle instance de DocumentManager
        /// </summary>
        public DocumentManager(ISageManager manager) : base(manager) { }

        /// <inheritdoc/>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Every domain-specific list below funnels through this call, so ordering and paging
            // rules for documents live in DocumentHelper.GetList and not here.
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <inheritdoc/>
        public int GetCountDocument(Criteria criteria = null)
        {
            // Domain counts below pass the same domain-restricted criteria as their list
            // counterparts, so a count matches the rows the list query selects before any subtype
            // filtering.
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }


        /// <inheritdoc/>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The caller's criteria are ANDed with Domaine = Achat, then OfType keeps only
            // DocumentAchat instances. Paging is applied by the helper before this filter, so a
            // page can hold fewer items than rowsPerPage if any returned Document is not a
            // DocumentAchat.
            return GetList(
                    GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat),
                    orders,
                    pageNumber,
                    rowsPerPage
                )
                .OfType<DocumentAchat>()
                .ToList();
        }

        /// <inheritdoc/>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            // Uses the same Achat-restricted criteria as GetListDocumentAchat, but counts rows
            // without the OfType filtering.
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat));
        }

        /// <inheritdoc/>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same pattern as the purchase list: Domaine = Vente is ANDed onto the caller's
            // criteria, and only DocumentVente instances are kept after paging.
            return GetList(
                    GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente),
                    orders,
                    pageNumber,
                    rowsPerPage
                )
                .OfType<DocumentVente>()
                .ToList();
        }

        /// <inheritdoc/>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            // Counts with the same Vente-restricted criteria used by GetListDocumentVente.
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente));
        }


        /// <inheritdoc/>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Stock domain variant: DocumentStock instances only, filtered after the helper has
            // applied paging.
            return GetList(
                    GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock),
                    orders,
                    pageNumber,
                    rowsPerPage
                )
                .OfType<DocumentStock>()
                .ToList();
        }

        /// <inheritdoc/>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            // Counts with the same Stock-restricted criteria used by GetListDocumentStock.
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock));
        }

        /// <inheritdoc/>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Internal document domain variant: DocumentInterne instances only, filtered after the
            // helper has applied paging.
            return GetList(
                    GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne),
                    orders,
                    pageNumber,
                    rowsPerPage
                )
                .OfType<DocumentInterne>()
                .ToList();
        }

        /// <inheritdoc/>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            // Counts with the same DocumentInterne-restricted criteria used by
            // GetListDocumentInterne.
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne));
        }

        /// <inheritdoc/>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria name the entity property by string, so both comparisons below must use
            // exactly this property name.
            string propTypeDocument = "TypeDocument";
            // Compares against the integer value of the enum, unlike GetDocument, which passes the
            // enum value itself.
            Criteria crit1 = new CriteriaComparison(propTypeDocument, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeVente);
            Criteria crit2 = new CriteriaComparison(propTypeDocument, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);
            // Both NotEqualTo conditions must hold, so the two posted invoice types are excluded:
            // a FactureVente passes, while a FactureComptabiliseeVente or a
            // FactureComptabiliseeAchat is rejected.
            Criteria criropTforPreparation = new CriteriaLogical(LogicalOperator.And, crit1, crit2);

            // The domain condition is ANDed on top, giving (type not posted sale AND type not
            // posted purchase) AND Domaine = domaine.
            Criteria criteria = GetCriteriaByDomaineDocument(criropTforPreparation, domaine);
            // The base Document list is returned without the subtype filtering that the
            // domain-specific lists apply.
            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <inheritdoc/>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // A document is identified by its type and piece number together, because the same
            // number can exist under different types.
            Criteria critType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, critType, critNum);

            // No ordering or paging arguments are given, so the helper's defaults apply.
            IList<Document> list = GetList(crit);

            // If the criteria match several rows, only the first one the helper returns is kept.
            if (list.Count > 0)
            {
                return list.First();
            }

            // No matching document gives null rather than an exception.
            return null;
        }

        /// <inheritdoc/>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Same type-plus-number key as GetDocument, applied here to the line table.
            Criteria critType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, critType, critNum);


            // Returns all lines of the document with the line helper's default ordering and no
            // paging.
            return GetNewDocumentLigneHelper().GetList(crit);
        }

        /// <inheritdoc/>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Unlike the document list methods, this path passes rowsPerPage and pageNumber by ref
            // to PaginationHelper, which may change them before they reach the line helper.
            Veldevo.SageFramework.Common.Helper.PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber);

            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <inheritdoc/>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            // Lines are filtered on type and number like GetListLigneDocument, plus an extra
            // condition on their Date.
            Criteria critType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            // The date is matched with Equals against the DateTime exactly as the caller gives it.
            Criteria critDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            // CriteriaLogical accepts more than two operands here; all three conditions must hold.
            Criteria crit = new CriteriaLogical(LogicalOperator.And, critType, critNum, critDate);


            return GetNewDocumentLigneHelper().GetList(crit);
        }

        /// <inheritdoc/>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Same key as GetListLigneDocument, so this count matches the number of lines that
            // method returns.
            Criteria critType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria crit = new CriteriaLogical(LogicalOperator.And, critType, critNum);

            // Counts through the line helper without loading the lines.
            return GetNewDocumentLigneHelper().GetCount(crit);
        }

        /// <inheritdoc/>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            // Looks a single line up by its numeric id through the line helper.
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        /// <inheritdoc/>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            // One helper instance serves both label sources.
            var helper = GetNewDocumentHelper();
            // The standard type labels come first in the result, and the internal document labels
            // are appended after them.
            List<DocumentTypeLibelle> typeDocstList = new List<DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            typeDocstList.AddRange(helper.GetDocumentTypeInterneLibelle());
            return typeDocstList;
        }

        /// <inheritdoc/>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            // The helper is created before the switch even for the branches that do not use it.
            var helper = GetNewDocumentHelper();
            // Types are routed to the label source that contains them: standard sale, purchase and
            // stock types to the base list, internal types to the internal list.
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // If the base label list has no entry for this type, FirstOrDefault yields
                    // null.
                    return helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                // The six numbered internal types and SaisieDuRealise are looked up in the
                // internal label list instead.
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    // Returns null when the internal label list holds no entry for this type.
                    return helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                // DemandeAchat is treated as unsupported here and raises an exception, while any
                // other unlisted value falls through to default and returns null.
                case TypeDocument.DemandeAchat:
                    throw new ArgumentException("Le type de document Demande d'achat n'existe pas dans la version I8 de Sage !");

                default:
                    return null;
            }
        }

        /// <inheritdoc/>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // Labels are compared case-insensitively by upper-casing both sides with the current
            // culture; libelle must not be null because ToUpper is called on it. The first match
            // wins, and null is returned when there is none.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle()
                .Where(o =>
                    o.Libelle.ToUpper() == libelle.ToUpper()
                )
                .FirstOrDefault();
        }

        /// <inheritdoc/>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            // Passes straight through to the helper's list of internal document definitions.
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <inheritdoc/>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // These seven values are the only types accepted as internal documents by this
            // overload.
            var checkTypeDocumentInterne = new List<TypeDocument>() 
            { 
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise
            };
            // Any other type, DemandeAchat and sale types included, raises an ArgumentException
            // that names the enum value.
            if (!checkTypeDocumentInterne.Any(o => o == typeDocument))
            {
                string typeDocumentLabel = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", typeDocumentLabel));
            }

            // The full internal definition list is loaded and filtered in memory, and null is
            // returned if no entry carries this type.
            return GetNewDocumentHelper().GetListDocumentInterneInfo()
                        .Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
        }

        /// <inheritdoc/>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // Matching on the label uses invariant upper-casing; intitule must not be null, and
            // the first match or null is returned.
            return GetNewDocumentHelper().GetListDocumentInterneInfo()
                        .Where(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant()).FirstOrDefault();
        }


        /// <inheritdoc/>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // The creator GUID goes through the user checker before the header is inserted; only
            // the header is written, with no lines.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // Returns the piece number that InsertEntetePrivate sets on the document after the
            // insert.
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <inheritdoc/>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // GetDocumentByType picks the Document subclass for the type and throws for any type
            // it does not support, so unsupported types fail before any database work.
            Document doc = GetDocumentByType(typeDocument);
            // The date, piece number and third-party number are the only fields set here; every
            // other header field keeps the subclass constructor's value.
            doc.Date = date;
            doc.NumeroDocument = numeroDocument;
            // An empty numeroDocument is allowed, because InsertEntetePrivate only looks for a
            // duplicate when a number is present.
            doc.NumeroTiers = numeroTiers;

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // useSageProcess is not passed, so its default of true applies.
            return InsertEntetePrivate(doc, guidCreateurChecked);
        }

        /// <inheritdoc/>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            #region Verifications

            //Vérification des objets null
            if (document == null)
            {
                // A null document is rejected before any database work.
                throw new ArgumentNullException();
            }
            if (ligneList == null)
            {
                // A null line list is rejected; an empty list is allowed and produces a header
                // with no lines.
                throw new ArgumentNullException();
            }


            // Type consistency is only checked when there are lines; with an empty list the header
            // is still inserted.
            if (ligneList.Count > 0)
            {
                #region Vérification des types de document des lignes
                // Distinct is evaluated lazily, so Count and FirstOrDefault below each enumerate
                // the lines again.
                var typeDocLignesDistinct = ligneList.Select(o => o.TypeDocument).Distinct();

                //Vérification sur les types de document des lignes
                //S'il y a plusieurs types de document différents dans les lignes à insérer, ça va pas !
                if (typeDocLignesDistinct.Count() > 1)
                {
                    // Mixing line types, for example one FactureVente line and one
                    // BonDeLivraisonVente line, is refused before anything is written.
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }

                //Récupération du type de document des différentes lignes
                TypeDocument typeDocumentLigne = typeDocLignesDistinct.FirstOrDefault();
                //Vérification sur les types de document des lignes et le type de document du document
                //S'il y a une différence de type de document entre les lignes et le document, ça va pas !
                if (typeDocumentLigne != document.TypeDocument)
                {
                    // All lines share a single type here, and it must equal the header's type,
                    // otherwise nothing is inserted.
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]", "TypeDocument", typeDocumentLigne, "TypeDocument", document.TypeDocument));
                }
                #endregion Vérification des types de document des lignes
            }
            #endregion Verifications

            //Appel du service de vérification sur le GUID passé en paramètre
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            // Captured by the lambda and assigned inside the transaction block, then returned
            // after the block completes.
            string numDocument = string.Empty;

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                //Récupération du helper d'insertion de lignes
                DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();

                // The header is inserted first because the lines need the piece number it ends up
                // with.
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Each line's NumeroDocument is overwritten with the header's number, so any
                // number the caller put on the lines is ignored. InsertLignesPrivate then reuses
                // the same line helper and is called with checkDocIsInUse false, so it does not
                // repeat the existence and lock check on the header this block just created.
                foreach (var ligne in ligneList)
                {
                    ligne.NumeroDocument = numDocument;
                }

                //Insertion des lignes dans Sage
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            // on retourne le numero de document
            return numDocument;
        }

        /// <inheritdoc/>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // DemandeAchat is refused with a plain Exception whose message includes
            // VersionSageString.
            if (typeDocument == TypeDocument.DemandeAchat)
            {
                throw new Exception("Le type de document 'Demande d'achat' n'existe pas dans la version " + VersionSageString + " de Sage !");
            }

            // The field to change is chosen by the ChampsDocumentUpdate value, and value is passed
            // on untouched; the helper handles the per-field conversion and checks.
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <inheritdoc/>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // A null, empty or whitespace-only number is refused before the helper runs.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }
            // Passes the free-information list on to the document helper unchanged.
            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <inheritdoc/>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Null entries are dropped here, so a list containing nulls is accepted by this
            // method, whereas InsertLignesPrivate would throw on a null line.
            List<LigneDocument> lignesNotNull = new List<LigneDocument>();
            // A null list leaves lignesNotNull empty, so the document's lines are deleted and none
            // are inserted.
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));
                // The consistency checks only apply when at least one non-null line remains.
                if (lignesNotNull.Count > 0)
                {
                    // Tuple uses value equality, so Distinct collapses lines sharing type and
                    // number: three lines of (FactureVente, "FA001") give a single tuple.
                    var lignesTypeNumnero = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();

                    //Vérification sur les types de document des lignes
                    //S'il y a plusieurs types de document différents dans les lignes à insérer ou plusieurs num document différents ça va pas !
                    if (lignesTypeNumnero.Count() > 1)
                    {
                        // Lines that point at two different documents, by type or by number, are
                        // refused before anything is deleted.
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }

                    //Récupération du type et du numéro de document des différentes lignes
                    Tuple<TypeDocument, string> typeNumDocumentLigne = lignesTypeNumnero.FirstOrDefault();

                    //Vérification sur les types de document des lignes et le type de document du document
                    //S'il y a une différence de type de document entre les lignes et le document, ça va pas !
                    if (typeNumDocumentLigne.Item1 != typeDocument)
                    {
                        // The lines' shared type must equal the typeDocument argument.
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]", typeNumDocumentLigne.Item1, typeDocument));
                    }

                    //Vérification sur les numéros de document des lignes et le numéro de document du document
                    //S'il y a une différence de numéro de document entre les lignes et le document, ça va pas !
                    if (typeNumDocumentLigne.Item2 != numeroDocument)
                    {
                        // The comparison is an exact, case-sensitive string comparison, so "FA001"
                        // on the lines and "fa001" as the argument is refused.
                        throw new ArgumentException("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '" +
                            typeNumDocumentLigne.Item2 + "' - Numéro de document du document '" + numeroDocument + "']");
                    }
                }
            }

            //Traitement de suppression transactionnel
            ExecuteInTransaction(() =>
            {
                // The old lines are deleted first, and this call checks that the document exists
                // and is not in use. InsertLignes then runs inside the same block, repeating the
                // creator GUID check and the in-use check before adding the new lines.
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);

                //Ajout des nouvelles lignes
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <inheritdoc/>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // The creator GUID is checked once for the whole batch.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // A null helper is passed, so InsertLignesPrivate creates its own.
            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
            // Ids are read after insertion, because InsertLignesPrivate resets each Id to 0 and
            // then sets it from the inserted row's DL_No. A line whose read-back finds nothing
            // keeps 0, and a null ligneList has already raised an exception inside
            // InsertLignesPrivate.
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <inheritdoc/>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // The creator GUID is checked before any parameter building.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            // Stays null unless nomenclature details are given for an article line.
            ParametreNomenclature parametreNomenclature = null;
            // Details on a text or total line are ignored, because the cast to LigneArticle below
            // then yields null.
            if (details != null && details.Count > 0)
            {
                var ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    // The parameter is keyed by the article reference and both gamme ids, all
                    // taken from the line itself.
                    parametreNomenclature = new ParametreNomenclature();
                    parametreNomenclature.ReferenceArticle = ligneArticle.RefArticle;
                    parametreNomenclature.IdGamme1 = ligneArticle.IdGamme1;
                    parametreNomenclature.IdGamme2 = ligneArticle.IdGamme2;
                    parametreNomenclature.Details = details;
                }
            }

            // An empty list is passed when no parameter was built, rather than null.
            List<ParametreNomenclature> lstParametreNomenclature = new List<ParametreNomenclature>();
            if (parametreNomenclature != null)
                lstParametreNomenclature.Add(parametreNomenclature);

            // The single line is wrapped in a list so it follows the same path as batch insertion,
            // including resetting its Id and recalculating totals.
            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, lstParametreNomenclature, checkDocIsInUse, useSageProcess);
        }


        /// <inheritdoc/>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            //Seul les types 0 et DemandeAchat (càd devis vente et devis achat), seront autorisés pour la suppression de devis
            if (typeDocument != TypeDocument.DevisVente &&
                typeDocument != TypeDocument.DemandeAchat)
            {
                // Only DevisVente and DemandeAchat pass this guard; every other type is refused
                // before any lookup.
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            // The helper is created outside the transaction and reused inside it to delete the
            // header.
            var helper = GetNewDocumentHelper();
            // The existence and lock check runs before the transaction, so nothing is deleted for
            // a missing or locked document.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument); //Vérification que le document existe et n'est pas verrouillé (= lisez : utilisé par un autre utilisateur)

            //Traitement de suppression transactionnel
            ExecuteInTransaction(() =>
            {
                //suppprimer les règlements pour le document courant
                var repoRegl = GetNewF_DOCREGLRepository();
                // Payment rows are looked up by both type and piece number.
                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<SqlParameter> { new SqlParameter("@DO_TYPE", (int)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));

                //suppprimer les lignes pour le document courant
                List<int> idLignesList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                // Payments are deleted first, then the lines through the public
                // DeleteLigneDocumentList, and the header last, all in one transaction block.
                this.DeleteLigneDocumentList(idLignesList, guidUtilisateur);

                //supprimer le document
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <inheritdoc/>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // The same existence and lock check as DeleteDocument, so lines of a locked document
            // are never removed.
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Line ids are gathered first and deleted in one batch call.
            List<int> idLignesList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            // An empty id list is still passed to the helper when the document has no lines.
            this.DeleteLigneDocumentList(idLignesList, guidUtilisateur);
        }

        /// <inheritdoc/>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            // A single id is wrapped in a list so it shares the batch deletion path.
            this.DeleteLigneDocumentList(new List<int>() { idLigne }, guidUtilisateur);
        }

        /// <inheritdoc/>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // This method does no lock check of its own; callers such as DeleteLignesOfDocument
            // perform it beforehand.
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <inheritdoc/>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids of zero or less are refused, since 0 is the value InsertLignesPrivate gives to
            // lines not yet inserted.
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }
            // Passes the id and the free-information list on to the line helper.
            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        /// <inheritdoc/>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            // A null, empty or whitespace-only number is refused before any helper is created.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            // Both helpers are built outside the transaction; the document helper is handed to the
            // line helper for header-side work.
            var docLigneHelper = GetNewDocumentLigneHelper();
            // A null typePrixFraisPort is passed through unchanged to the line helper.
            var documentHelper = GetNewDocumentHelper();

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                //Applique les frais de port
                docLigneHelper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);

            });
        }

        /// <inheritdoc/>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            // Same number guard as AppliquerFraisPort.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }
            
            // Same helper pairing as AppliquerFraisPort; no amount is passed, so the line helper
            // determines the default shipping cost.
            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                // Runs inside a transaction block like the explicit-amount variant.
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        /// <summary>
        /// Applies the shipping mode identified by idModeExpedition to an existing document through
        /// the line helper, inside a transaction block.
        /// </summary>
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            // The number guard is the same as the other shipping methods apart from the message
            // text.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            // The document helper is passed to the line helper so header and lines are handled by
            // one call.
            var helperLigne = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                // All changes made by the helper run inside this transaction block.
                helperLigne.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);

            });
        }

        /// <inheritdoc/>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            // The document number is required before any lookup.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            // One helper serves the checks, the loading and the schedule generation below.
            DocumentHelper helper = GetNewDocumentHelper();
            // The payment model must exist, checked through CommonManager, before the document is
            // touched.
            if (null == Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement))
            {
                throw new ArgumentException(String.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement));
            }

            // Loads the document, throwing if it is missing or in use by someone else.
            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            // Payment condition validity is checked on the document as loaded, before the model id
            // is changed.
            helper.CheckValiditeConditionReglement(docTmp);
            // The new model id is set on the loaded copy so that CreateListReglementDocument
            // builds its schedule from it.
            docTmp.IdModeleReglement = idModeleReglement;
            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                //Nettoyage des échéanciers
                DeleteF_DOCREGLEcheancier(docTmp);

                // Runs after DeleteF_DOCREGLEcheancier, so the rows generated here replace the
                // deleted DR_TypeRegl = 2 rows.
                List<F_DOCREGL> reglementList = helper.CreateListReglementDocument(docTmp, guidUtilisateur);

                //Insert des lignes de réglement
                var repoRegl = GetNewF_DOCREGLRepository();
                // Each generated payment row is inserted one by one through a single repository.
                reglementList.ForEach(o => repoRegl.Insert(o));

            });
        }

        /// <summary>
        /// Replaces a document's payment schedule with the conditions supplied and returns the
        /// schedule as read back from the database.
        /// </summary>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            // The number is required before the document is loaded.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            // The document must exist and not be in use before its schedule is replaced.
            DocumentHelper helper = GetNewDocumentHelper();
            // A null listConditionReglement makes the Where call below throw
            // ArgumentNullException.
            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Null entries are removed from the caller's own list, in place.
            List<ConditionReglementDocument> notNulllistConditionReglement = listConditionReglement.Where(o => o != null).ToList();
            // If every entry is null the list is left unchanged and reaches the checks below with
            // its nulls.
            if (notNulllistConditionReglement.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(notNulllistConditionReglement);
            }

            // The document's condition validity is checked first, then the supplied conditions are
            // checked against the document.
            helper.CheckValiditeConditionReglement(docTmp);
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            // The repository is created outside the transaction and used inside it.
            var repository = GetNewF_DOCREGLRepository();

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                // Existing DR_TypeRegl = 2 rows are removed, then one row per supplied condition
                // is inserted through helper.Map.
                DeleteF_DOCREGLEcheancier(docTmp);
                listConditionReglement.ForEach(conditionReglement => repository.Insert(helper.Map(docTmp, conditionReglement)));

            });
            // The result is read back after the transaction, so it reflects what was stored,
            // including any row types that were not deleted.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Read-only variant that returns the stored schedule rows of a document.
        /// </summary>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            // The number is required before the query runs.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            // Delegates to the same private reader that DefinirConditionReglement uses for its
            // result.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <inheritdoc/>
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            // Both arguments are required; the parameter name is used as the exception message.
            if (null == document)
            {
                throw new ArgumentException("document");
            }
            if (null == ligne)
            {
                throw new ArgumentException("ligne");
            }

            // Built directly rather than through a GetNew factory, using the same Manager.
            RemiseDocumentHelper helper = new RemiseDocumentHelper(Manager);
            // Only the Achat domain uses purchase discounts; every other domain, stock and
            // internal included, falls to the sales branch.
            if (DomaineDocument.Achat == document.Domaine)
            {
                // A text or total line becomes null through the as cast and is passed to the
                // helper as null.
                return helper.GetRemisesAchat(document, ligne as LigneArticle);
            }
            else
            {
                // Sales discounts are computed from the document and the line cast to
                // LigneArticle.
                return helper.GetRemisesVente(document, ligne as LigneArticle);
            }
        }

        /// <inheritdoc/>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            // Returns the full list of quote loss reasons from a fresh helper.
            return GetNewMotifPerteDevisHelper().GetList();
        }
        /// <inheritdoc/>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            // Looks one loss reason up by id through the helper.
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #region Methodes provées

        /// <summary>
        /// With null criteria the result is the single Domaine condition; otherwise it is (criteria
        /// AND Domaine = value), so the caller's filter is never widened.
        /// </summary>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria myCriteria = null;
            Criteria critDomaine = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                myCriteria = critDomaine;
            }
            else
            {
                myCriteria = new CriteriaLogical(LogicalOperator.And, criteria, critDomaine);
            }

            return myCriteria;
        }

        /// <summary>
        /// Maps each supported type to its Document subclass: sale types to DocumentVente, purchase
        /// to DocumentAchat, stock to DocumentStock and internal to DocumentInterne.
        /// </summary>
        private Document GetDocumentByType(TypeDocument type)
        {
            Document document = null;

            switch (type)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    // The type is passed to the constructor, so the new document already carries
                    // it.
                    document = new DocumentVente(type);
                    break;

                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    document = new DocumentAchat(type);
                    break;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock(type);
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne(type);
                    break;

                default:
                    // DemandeAchat and any other unlisted type end here with a message that
                    // includes VersionSageString.
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString));
            }

            return document;
        }

        /// <summary>
        /// Insère un document sans contrôle d'utilisateur
        /// </summary>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            // Public callers already check for null, but this method also guards on its own.
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            // Posted sales invoices are refused before any database access.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            //Récupération du helper de document
            DocumentHelper helper = GetNewDocumentHelper();

            //Vérification sur le type de document et le numéro document passé en paramètre
            //(On vérifie s'il y a déjà un document existant avec le meme numéro dans la base de données)
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                // The duplicate check only runs when a number is supplied; an empty number skips
                // it.
                var doc = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);

                // An existing document with the same type and number stops the insert before
                // anything is written.
                if (doc != null)
                {
                    throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", doc.TypeDocument, doc.NumeroDocument));
                }
            }

            //Vérification des infos du document passé en paramètre
            helper.CheckInfosDocument(document);


            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                //Mapping du document en un DTO F_DOCENTETE
                F_DOCENTETE docEntete = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);

                //Insertion du document dans Sage
                var repository = GetNewF_DOCENTETERepository();
                // Inserts the mapped header row.
                repository.Insert(docEntete);

                // Reads the new header back by type and the DO_Piece the mapped row carries, which
                // also fails if it cannot be found or is in use.
                Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, docEntete.DO_Piece);

                // Only purchase and sales headers get payment rows; stock and internal headers are
                // inserted without any.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    //Création de la liste des lignes de règlement relatives au document 
                    List<F_DOCREGL> reglementList = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);

                    //Insert des lignes de réglement
                    var repoRegl = GetNewF_DOCREGLRepository();
                    // Each generated payment row is inserted separately through one repository.
                    reglementList.ForEach(o => repoRegl.Insert(o));
                }

                // The number is written back onto the caller's Document object, so the caller sees
                // the piece number that was used.
                document.NumeroDocument = docEntete.DO_Piece;


                //Rafraîchissement des documents
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });

            // Returned after the transaction block, so it is the number assigned inside the block.
            return document.NumeroDocument;
        }

        /// <summary>
        /// Insère les lignes d'un document SANS contrôle de l'utilisateur !
        /// </summary>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            // A null list is refused with an ArgumentException; null entries inside the list are
            // handled later.
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            //Réinitialisation de l'id de chaque ligne fournie !
            //On prend pour but que toutes les lignes soient nouvelles !
            ligneList.ForEach(o =>
            {
                if (o != null)
                {
                    // Every line is treated as new, so passing lines that already exist inserts
                    // copies instead of updating them.
                    o.Id = 0; //Toutes les lignes sont nouvelles
                }
            });

            //Récupération du helper de lignes si null
            if (documentLigneHelper == null)
            {
                // Callers that already hold a helper, such as InsertEntete, pass it in; others get
                // a new one here.
                documentLigneHelper = GetNewDocumentLigneHelper();
            }

            // Each distinct (type, number) pair is checked once for existence and lock; null lines
            // are skipped here and rejected inside the transaction.
            if (checkDocIsInUse)
            {
                var documentHelper = GetNewDocumentHelper();
                foreach (var typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // The parameter name is passed in, presumably for use in the helper's error messages,
            // and the list becomes a dictionary used by the article line overload.
            ParametreNomenclatureDico parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, "parametreNomenclatureList");

            //HashSet de tuples contenant les types et les num de documents à mettre à jour à la fin !
            //(i.e pour éviter de refaire plusieurs fois l'update total sur les lignes d'un meme document !)
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            //Traitement d'insertion transactionnel
            ExecuteInTransaction(() =>
            {
                // Lines are inserted in list order, so their order in the document follows the
                // caller's list.
                foreach (LigneDocument ligne in ligneList)
                {
                    //ligne == null, on renvoi une exception à l'appelant
                    if (ligne == null)
                    {
                        // A null line raises the exception inside the transaction block, after any
                        // earlier lines in the list have already been inserted in that block.
                        throw new ArgumentNullException();
                    }

                    //Ligne article
                    if (ligne is LigneArticle)
                    {
                        // Article lines go to the overload that handles stock, storage locations
                        // and purchase prices.
                        LigneArticle ligneFormate = ligne as LigneArticle;

                        //on prépare les infos de l'article avant insertion (numLigne, totaux....etc)
                        //Appel de la méthode d'insertion de lignes Article
                        InsertLigne(ligneFormate, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);

                        // Three article lines of the same document add one tuple, so totals for
                        // that document are recalculated once.
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneFormate.TypeDocument, ligneFormate.NumeroDocument));

                    }
                    else if (ligne is LigneTexte)
                    {
                        // Text lines take the lighter overload with no stock or price side
                        // effects.
                        LigneTexte ligneFormate = ligne as LigneTexte;
                        //Appel de la méthode d'insertion de lignes Texte
                        InsertLigne(ligneFormate, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligne is LigneTotal)
                    {
                        // Total lines are handled like text lines, with their own overload.
                        LigneTotal ligneFormate = ligne as LigneTotal;
                        //Appel de la méthode d'insertion de lignes Total
                        InsertLigne(ligneFormate, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // Runs after every line is inserted, once per distinct document touched by article
                // lines.
                foreach (Tuple<TypeDocument, string> tupleDoc in documentToUpdateHashSet)
                {
                    //Mise à jour des totaux dans le document
                    documentLigneHelper.UpdateTotalDocument(tupleDoc.Item1, tupleDoc.Item2);

                }
            });
        }

        /// <summary>
        /// Inserts one article line, which can produce several F_DOCLIGNE rows, and applies storage
        /// location, stock and, for two purchase types, purchase price updates for each row.
        /// </summary>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            //Vérification des informations d'insertion de la ligne d'article
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            //Mapping de la ligne en DTO F_DOCLIGNE
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> lstTuple = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);

            // MapInsert returns one tuple per F_DOCLIGNE row to write, each carrying a level value
            // and additional data used by the stock step.
            F_DOCLIGNERepository repository = GetNewF_DOCLIGNERepository();
            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tuple in lstTuple)
            {
                // The row is re-read after Insert, so this variable is reassigned to the stored
                // version.
                F_DOCLIGNE ligne = tuple.Item1;
                // The level is passed on to both the location and stock updates.
                int niveau = tuple.Item2;
                FDocLigneAdditionalData additionalData = tuple.Item3;

                //Insertion de la ligne dans Sage
                repository.Insert(ligne);
                //Récupération de la ligne insérée pour en récupérer l'id
                ligne = repository.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter> { new SqlParameter("@cbMarq", ligne.cbMarq) }).FirstOrDefault();
                //Si la ligne est une ligne d'article, on met à jour son id !
                if (ligne != null)
                {
                    // With several rows, Id is overwritten on each pass and ends up holding the
                    // last row's DL_No.
                    ligneArticle.Id = ligne.DL_No.GetValueOrDefault();
                }

                //Mise à jour des emplacements
                documentLigneHelper.GestionEmplacement(ligne, ligneArticle.TypeDocument, niveau, guidCreateurChecked);

                //Mise à jour de des stocks
                documentLigneHelper.GestionStock(ligne, additionalData, ligne.DL_Qte.Value, niveau, guidCreateurChecked);
                

                //si TypeDocument = 16 ou 13 => MAJ du champ P_PrixAch de l’Article + Gamme s’il y en a, à
                //wCout=WArLigne.PrixRevientUnitaire
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    // The purchase price helper comes from the I7_70 namespace and is built with
                    // the same Manager.
                    var prixAchatHelper = new Veldevo.SageFramework.Bll.I7_70.Helper.PrixAchatHelper(Manager);

                    // The article is loaded by reference to tell apart articles with gammes from
                    // plain ones.
                    var article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    ArticleGamme articleGamme = article as ArticleGamme;

                    // Articles with gammes update the price for the line's two gamme ids.
                    if (articleGamme != null)
                    {
                        prixAchatHelper.UpdatePrixAchat(articleGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        // Plain articles use 0 for both gamme ids.
                        prixAchatHelper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }


        /// <summary>
        /// Inserts a single text line as one F_DOCLIGNE row and copies its DL_No back onto the
        /// line.
        /// </summary>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            //Vérification des informations d'insertion de la ligne de texte
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            //Mapping de la ligne en DTO F_DOCLIGNE
            F_DOCLIGNE ligne = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            //Insertion de la ligne dans Sage
            F_DOCLIGNERepository repositoryDocligne = GetNewF_DOCLIGNERepository();
            // Inserts the mapped row, whose cbMarq is then used to read it back.
            repositoryDocligne.Insert(ligne);
            //Récupération de la ligne insérée pour en récupérer l'id
            Criteria crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, ligne.cbMarq);
            // Reads the row back through a Criteria on cbMarq, whereas the article overload uses a
            // raw WHERE clause for the same lookup.
            ligne = repositoryDocligne.GetByCriteria(crit).FirstOrDefault();
            if (ligne != null)
            {
                // If the read-back finds nothing, Id keeps the 0 set by InsertLignesPrivate.
                ligneTexte.Id = ligne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Same sequence as the text overload, applied to a total line.
        /// </summary>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            //Vérification des informations d'insertion de la ligne total
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            //Mapping de la ligne en DTO F_DOCLIGNE
            F_DOCLIGNE ligne = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            //Insertion de la ligne dans Sage
            F_DOCLIGNERepository repositoryDocligne = GetNewF_DOCLIGNERepository();
            // Inserts the total row before reading it back by cbMarq.
            repositoryDocligne.Insert(ligne);
            //Récupération de la ligne insérée pour en récupérer l'id
            Criteria crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, ligne.cbMarq);
            // The cbMarq of the inserted row identifies it for the read-back.
            ligne = repositoryDocligne.GetByCriteria(crit).FirstOrDefault();
            if (ligne != null)
            {
                // A missing read-back leaves Id at 0.
                ligneTotal.Id = ligne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// All creator and user GUIDs pass through this checker, scoped to the commercial
        /// management application.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            Veldevo.SageFramework.Interface.Helpers.IGuidUserChecker guidUserChecker = GlobalFactory.Checkers.GetNewGuidUserChecker();

            // Returns the checked GUID, which is what gets recorded on inserted rows.
            return guidUserChecker.CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Reads every F_DOCREGL row of the document, whatever its DR_TypeRegl, and maps each one
        /// to a ConditionReglementDocument.
        /// </summary>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            //Récupération du réglement du document
            var repository = GetNewF_DOCREGLRepository();
            // The helper supplies the row mapping.
            DocumentHelper helper = GetNewDocumentHelper();

            // Stays empty when the document has no payment rows.
            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            // Rows are filtered by document type and piece number.
            repository.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
            new List<SqlParameter> { new SqlParameter("DO_TYPE", (int)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
            .ForEach(l => data.Add(helper.Map(l)));

            // Returned in the order the repository gives the rows.
            return data;
        }

        /// <summary>
        /// Deletes only the DR_TypeRegl = 2 payment rows of one document, keeping every other kind
        /// of payment row.
        /// </summary>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            // Uses a generic repository because this is a raw SQL delete rather than a typed
            // entity operation.
            GenericRepository gr = new GenericRepository(Context);
            // The table name is built with Context.SchemaPrefix, so the delete targets the same
            // schema as the typed repositories.
            gr.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL " +
                "WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2",
                new List<SqlParameter> { new SqlParameter("@DO_Piece", document.NumeroDocument), new SqlParameter("DO_Type", (int)document.TypeDocument) });
        }

        #region Service

        /// <summary>
        /// Renvoie une nouvelle instance de <see cref="F_DOCLIGNERepository"/>
        /// </summary>
        /// <returns>Une nouvelle instance de <see cref="F_DOCLIGNERepository"/></returns>
        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            // A new repository per call, all sharing this manager's Context.
            return new F_DOCLIGNERepository(Context);
        }

        /// <summary>
        /// Renvoie une nouvelle instance de <see cref="F_DOCENTETERepository"/>
        /// </summary>
        /// <returns>Une nouvelle instance de <see cref="F_DOCENTETERepository"/></returns>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            // Same per-call pattern for the header table.
            return new F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// Renvoie une nouvelle instance de F_DOCREGLRepository
        /// </summary>
        /// <returns>Une nouvelle instance de F_DOCREGLRepository</returns>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            // Same per-call pattern for the payment table.
            return new F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Renvoie une nouvelle instance de <see cref="DocumentHelper"/>
        /// </summary>
        /// <returns>Une nouvelle instance de <see cref="DocumentHelper"/></returns>
        private DocumentHelper GetNewDocumentHelper()
        {
            // A new helper per call means no helper state carries over between operations.
            return new DocumentHelper(Manager);
        }

        /// <summary>
        /// Renvoie une nouvelle instance de <see cref="DocumentLigneHelper"/>
        /// </summary>
        /// <returns>Une nouvelle instance de <see cref="DocumentLigneHelper"/></returns>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            // Same per-call pattern for the line helper.
            return new DocumentLigneHelper(Manager);
        }

        /// <summary>
        /// Renvoie une nouvelle instance de <see cref="MotifPerteDevisHelper"/>
        /// </summary>
        /// <returns>Une nouvelle instance de <see cref="MotifPerteDevisHelper"/></returns>
        private MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            // Same per-call pattern for the loss reason helper.
            return new MotifPerteDevisHelper(Manager);
        }

        #endregion Service

        /// <inheritdoc/>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // The batch of header field updates is passed to the document helper as one object.
            GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }
        #endregion Methodes provées
    }
}
