/*
 * Manages the payment schedule lines of a commercial document, stored as F_DOCREGL rows with
 * DR_TypeRegl 2. InsertReglements first validates through Check. Inside one transaction it then
 * deletes the document's existing type-2 lines, inserts the new ones and reads each back by cbMarq
 * to copy DR_No into the caller's Reglement.Id. Documents and payment modes are cached in
 * per-instance dictionaries. Within one helper instance, a looked-up document or mode is reused
 * and never refreshed. Montant lines also get a foreign-currency amount, using the document's rate
 * or else the currency's current rate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Cache keyed by payment-mode index. Only found modes are stored, so an unknown index is
        /// queried again on every call.
        /// </summary>
        private Dictionary<Int16, ModeReglement> dicoModeReglements;
        /// <summary>
        /// Keyed by (type, number). Tuple equality compares components, so equal pairs hit the same
        /// entry.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, String>, Document> dicoDocument;

        /// <summary>
        /// Used as the DR_Date default of new rows, as the fallback when DR_Date is null, and as
        /// DateCreation of mapped Reglement objects.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public ReglementDocumentHelper(ISageManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Created lazily on first access. The private lookup methods rely on this getter running
        /// before they write to the backing field directly.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, String>, Document> DicDocument
        {
            get
            {
                if (dicoDocument == null) dicoDocument = new Dictionary<Tuple<TypeDocument, String>, Document>();
                return dicoDocument;
            }
        }

        private Dictionary<Int16, ModeReglement> DicoModeReglements
        {
            get
            {
                if (dicoModeReglements == null) dicoModeReglements = new Dictionary<Int16, ModeReglement>();
                return dicoModeReglements;
            }
        }
        /// <summary>
        /// Validation runs outside the transaction. A failed check throws before anything is
        /// deleted, and a failure during the inserts rolls back the delete too.
        /// </summary>
        internal void InsertReglements(String numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            Check(numeroDocument, typeDocument, reglementList);
            ExecuteInTransaction(() =>
            {
                var repository = GetNewGenericRepository();
                var parameters = new List<SqlParameter>{new SqlParameter("@DoType", (Int16)typeDocument),
                new SqlParameter("@DoPiece", numeroDocument)};
                // Only DR_TypeRegl = 2 lines are removed; lines of other types on the same
                // document stay in place.
                repository.ExecuteQuery(
                    "DELETE FROM "
                    + Context.SchemaPrefix
                    + "F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = 2", parameters);
                var repositoryDocReglement = GetNewF_DOCREGLRepository();
                foreach (var reglement in reglementList)
                {
                    var fDocReglement = MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);
                    repositoryDocReglement.Insert(fDocReglement);

                    // Re-reads the row by the cbMarq the row holds after Insert, to obtain its
                    // DR_No.
                    var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDocReglement.cbMarq);
                    fDocReglement = repositoryDocReglement.GetByCriteria(criteria).FirstOrDefault();
                    // The caller's Reglement objects are mutated. If the re-read finds nothing,
                    // that Reglement keeps its previous Id.
                    if (fDocReglement != null) reglement.Id = fDocReglement.DR_No.GetValueOrDefault();
                }
            });
        }

        /// <summary>
        /// Always returns a list, empty when the query gives null or no rows. It only includes
        /// DR_TypeRegl = 2 lines.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            var repository = GetNewF_DOCREGLRepository();
            List<SqlParameter> prms = new List<SqlParameter>()
                                      {
                                          new SqlParameter("@DoPiece",numeroDocument), 
                                          new SqlParameter("@DoType", (Int16)typeDocument)
                                      };
            List<F_DOCREGL> fDocReglList = repository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType" +
                                                                 " AND DR_TypeRegl = 2", prms);
            IList<Reglement> reglementList = new List<Reglement>();
            if (fDocReglList != null)
            {
                fDocReglList.ForEach(o => reglementList.Add(Map(o)));
            }
            return reglementList;
        }

        /// <summary>
        /// Récupère l'objet reglement d'un document
        /// </summary>
        /// <param name="id">Identifiant du règlement à récupérer</param>
        internal Reglement GetReglement(int id)
        {
            var repository = GetNewF_DOCREGLRepository();
            var prms = new List<SqlParameter>();
            prms.Add(new SqlParameter("@DrNo", id));
            // When no matching type-2 line exists, docRegl is null and Map returns null.
            var docRegl = repository.GetByWhere("DR_No=@DrNo AND DR_typeRegl = 2", prms).FirstOrDefault();
            return Map(docRegl);
        }

        /// <summary>
        /// Checks run in this order, and the first failing rule throws: the document exists, it is
        /// not an accounted invoice, it has no settled schedule line, exactly one line is
        /// Equilibre, and every payment mode exists.
        /// </summary>
        public void Check(String numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException(
                    String.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }
            CheckTypeDocumentNonComptabilise(typeDocument);
            // Goes through the manager rather than this instance's own GetReglementsDocument, so
            // only type-2 lines flagged Regle block the write.
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                throw new Exception(
                    String.Format("Il existe des réglements réglés sur le document '{0}' de type '{1}' !", numeroDocument, typeDocument));
            }

            // Exactly one balancing line is required. For example, two Equilibre lines give a
            // count of 2 and throw, and so does a list with none.
            int nbReglementEquilibre = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);
            if (nbReglementEquilibre != 1)
            {
                throw new ArgumentException(
                    String.Format("Le nombre de réglement d'équilibre est incorrect ! nombre = '{0}'.",
                        nbReglementEquilibre));
            }

            // Stops at the first unknown payment mode, which throws an ArgumentException.
            foreach (var fDocRegl in reglementList)
            {
                CheckModeReglement(fDocRegl.IdModeReglement);
            }
        }

        /// <summary>
        /// No validation happens here. An unknown document makes MapReglement dereference a null
        /// document and throw NullReferenceException.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList
        , Guid? guidCreateur)
        {
            List<F_DOCREGL> fDocReglements = new List<F_DOCREGL>();
            foreach (var reglement in reglementList)
            {
                fDocReglements.Add(MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }
            return fDocReglements;
        }

        public F_DOCREGL MapReglement(String numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            var document = GetDocument(typeDocument, numeroDocument);

            var fDocRegl = GetNewF_DOCREGL();
            fDocRegl.DO_Domaine = (Int16)document.Domaine;
            fDocRegl.DO_Piece = document.NumeroDocument;
            fDocRegl.DO_Type = (Int16)document.TypeDocument;
            // The date is truncated to the start of its day before storage.
            fDocRegl.DR_Date = reglement.Date.GetStartOfDay();
            fDocRegl.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            fDocRegl.DR_TypeRegl = 2;
            fDocRegl.N_Reglement = reglement.IdModeReglement;
            // An Equilibre line only sets DR_Equil to 1 and leaves amount and percentage at the
            // zeros from GetNewF_DOCREGL. Percentage lines never get DR_MontantDev.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    fDocRegl.DR_Equil = (Int16)1;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    fDocRegl.DR_Equil = (Int16)0;
                    fDocRegl.DR_Pourcent = reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    fDocRegl.DR_Equil = (Int16)0;
                    fDocRegl.DR_Montant = reglement.Valeur;
                    // IdDevise 0 means no currency conversion, so DR_MontantDev stays 0. For
                    // example, amount 100 with CoursDevise 0 and a currency whose Cours is 1.2
                    // gives 120. If that currency is not found, the rate stays 1 and the result is
                    // 100.
                    if (document.IdDevise != 0)
                    {
                        var cours = 1m;
                        if (document.CoursDevise != 0)
                        {
                            cours = document.CoursDevise;
                        }
                        else
                        {
                            var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                            if (devise != null) cours = devise.Cours;
                        }
                        fDocRegl.DR_MontantDev = fDocRegl.DR_Montant * cours;
                    }
                    break;
            }
            return fDocRegl;
        }
        private void CheckModeReglement(Int16 idModeReglement)
        {
            var mode = GetModeReglement(idModeReglement);
            if (mode == null)
            {
                throw new ArgumentException(
                    String.Format("Le mode de réglement d'indice '{0}' n'existe pas !",
                    idModeReglement));
            }
        }

        /// <summary>
        /// Reads through the lazy getter and then adds to the backing field; the getter call
        /// guarantees that the field is no longer null.
        /// </summary>
        private ModeReglement GetModeReglement(Int16 idModeReglement)
        {
            ModeReglement result = null;
            if (!DicoModeReglements.TryGetValue(idModeReglement, out result))
            {
                result = Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);
                if (result != null) dicoModeReglements.Add(idModeReglement, result);
            }
            return result;
        }

        /// <summary>
        /// Same caching pattern as GetModeReglement; a missing document is not cached and is
        /// fetched again on the next call.
        /// </summary>
        private Document GetDocument(TypeDocument typeDocument, String numDocument)
        {
            Document result = null;
            var key = new Tuple<TypeDocument, String>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(key, out result))
            {
                result = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (result != null) dicoDocument.Add(key, result);
            }
            return result;
        }

        /// <summary>
        /// Rejects both accounted-invoice types, for sales and for purchases. Every other type
        /// passes.
        /// </summary>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// DR_TypeRegl and the document keys start null; MapReglement fills them and sets the type
        /// to 2.
        /// </summary>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            var result = new F_DOCREGL()
            {
                DO_Domaine = null,
                DO_Piece = null,
                DO_Type = null,
                DR_Date = MinDateValue,
                DR_Equil = (Int16)0,
                DR_Libelle = String.Empty,
                DR_Montant = 0,
                DR_MontantDev = 0,
                DR_Pourcent = 0,
                DR_Regle = (Int16)0,
                DR_TypeRegl = null,
                N_Reglement = (Int16)0,
                cbCreateur = "W100",
                CA_No = 0,
            };
            return result;
        }

        /// <summary>
        /// The type is inferred in priority order: DR_Equil 1 gives Equilibre, a non-zero
        /// DR_Pourcent gives Pourcentage, and anything else gives Montant. For example, DR_Equil 0,
        /// DR_Pourcent 0 and DR_Montant 50 read back as Montant 50. A stored 0% line therefore
        /// comes back as Montant, and a null DR_Montant on that path makes .Value throw.
        /// </summary>
        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }

            var reglement = new Reglement
            {
                Date = fDodRegl.DR_Date ?? MinDateValue,
                IdModeReglement = fDodRegl.N_Reglement.GetValueOrDefault(),
                Libelle = fDodRegl.DR_Libelle
            };
            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
                reglement.TypeValeur = TypeRepartitionReglement.Equilibre;
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != 0)
            {
                reglement.TypeValeur = TypeRepartitionReglement.Pourcentage;
                reglement.Valeur = fDodRegl.DR_Pourcent.Value;
            }
            else
            {
                reglement.TypeValeur = TypeRepartitionReglement.Montant;
                reglement.Valeur = fDodRegl.DR_Montant.Value;
            }
            reglement.NumeroDocument = fDodRegl.DO_Piece;
            reglement.TypeDocument = (TypeDocument)fDodRegl.DO_Type.GetValueOrDefault();
            reglement.MontantDevise = fDodRegl.DR_MontantDev.GetValueOrDefault();
            // Regle is true only when DR_Regle equals 1; null and any other value give false.
            reglement.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle == 1;
            reglement.Id = fDodRegl.DR_No.GetValueOrDefault();
            reglement.Createur = fDodRegl.cbCreateur;
            reglement.DateModification = fDodRegl.cbModification ?? DefaultCbModificationDateValue;
            reglement.DateCreation = MinDateValue;
            reglement.UtilisateurCreateur = (String)null;

            return reglement;
        }

        /// <summary>
        /// Each call builds a new repository on the shared Context, so repositories are not reused
        /// across methods.
        /// </summary>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }
    }
}
