/*
 * Manages the payment-term rows (F_DOCREGL with DR_TypeRegl = 2) attached to a commercial
 * document. It checks them, maps them to and from Reglement objects, reads them and replaces them.
 * InsertReglements runs Check first. Inside one transaction it then deletes the document's
 * existing type-2 rows, inserts each mapped row and copies the stored DR_No back into
 * Reglement.Id. Documents and payment modes are cached per instance in lazily created
 * dictionaries, so repeated checks and mappings for the same keys query once. Map converts rows
 * back to Reglement and resolves the creator name through a lazily created user cache helper.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Types d'applications
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// Dictionnaire des modes de réglement
        /// Clef = Indice du mode de réglement
        /// Value = Mode de réglement
        /// </summary>
        private Dictionary<short, ModeReglement> dicoModeReglements;

        /// <summary>
        /// Cache keyed by (document type, document number), filled by GetDocument. Entries are
        /// never removed for the life of this instance.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Date minimum
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Used by Map when cbModification is null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;


        public ReglementDocumentHelper(ISageManager manager) : base(manager)
        {
            // Holds only GestionCommerciale. This list is passed to the user cache when resolving
            // creator names.
            _typeApplicationSageCollection = new List<TypeApplicationSage>()
            {
                TypeApplicationSage.GestionCommerciale
            };
        }


        #region Properties

        /// <summary>
        /// Types d'applications
        /// </summary>
        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Dictionnaire des documents
        /// Clef = Tuple<TypeDocument, string>
        /// Value = Document
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument
        {
            get
            {
                // Created on first access. GetDocument relies on this getter having run before it
                // writes to the field directly.
                if (dicoDocument == null)
                {
                    dicoDocument = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }
                return dicoDocument;
            }
        }

        /// <summary>
        /// Dictionnaire des modes de réglement
        /// Clef = Indice du mode de réglement
        /// Value = Mode de réglement
        /// </summary>
        private Dictionary<short, ModeReglement> DicoModeReglements
        {
            get
            {
                // Created on first access. GetModeReglement reads through this getter before
                // adding to the field directly.
                if (dicoModeReglements == null)
                {
                    dicoModeReglements = new Dictionary<short, ModeReglement>();
                }
                return dicoModeReglements;
            }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The helper comes from GlobalFactory and is obtained only when a creator name is
                // first needed.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Replaces every type-2 payment term of the document with reglementList and sets each
        /// Reglement.Id to the stored DR_No.
        /// </summary>
        internal void InsertReglements(
          string numeroDocument,
          TypeDocument typeDocument,
          IList<Reglement> reglementList,
          Guid? guidCreateur)
        {
            // Validation runs before the transaction starts, so a rejected list throws before
            // anything is deleted.
            Check(numeroDocument, typeDocument, reglementList);
            ExecuteInTransaction(() =>
            {
                IGenericRepositoryV1 genericRepo = GetNewGenericRepository();
                List<SqlParameter> paramList = new List<SqlParameter>()
                {
                    new SqlParameter("@DoType", (short)typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                };

                // Removes only type-2 rows for this document; rows of other DR_TypeRegl values
                // stay. The delete must come before the inserts so the new list replaces the old
                // one instead of adding to it.
                genericRepo.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = 2", paramList);
                F_DOCREGLRepository repo = GetNewF_DOCREGLRepository();
                foreach (var reglement in reglementList)
                {
                    // The document was already cached by Check, so mapping does not query it
                    // again.
                    var dao = MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);

                    repo.Insert(dao);

                    // The row is read back by the cbMarq value held by dao after Insert, so the
                    // DR_No stored in the database can be copied into the Reglement.
                    CriteriaComparison criteria = new CriteriaComparison(nameof(dao.cbMarq), ComparisonOperator.Equals, dao.cbMarq);
                    dao = repo.GetByCriteria(criteria).FirstOrDefault();
                    if (dao != null)
                    {
                        // A null DR_No gives Id 0. If no row is found, Id keeps its previous
                        // value.
                        reglement.Id = dao.DR_No ?? 0;
                    }
                }
            });
        }

        /// <summary>
        /// Returns an empty list when the document has no type-2 rows. Each row goes through Map.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();
            List<SqlParameter> paramList = new List<SqlParameter>()
                {
                    new SqlParameter("@DoPiece", numeroDocument),
                    new SqlParameter("@DoType", (short)typeDocument)
                };
            var list = repository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2", paramList);
            IList<Reglement> reglementList = new List<Reglement>();
            list.ForEach(o =>
            {
                reglementList.Add(Map(o));
            });

            return reglementList;
        }

        internal Reglement GetReglement(int id)
        {
            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();
            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(new SqlParameter("@DrNo", id));
            // Yields null when no row has that DR_No or the row is not of type 2, because Map
            // returns null for null.
            var dao = repository.GetByWhere("DR_No=@DrNo AND DR_typeRegl = 2", paramList).FirstOrDefault();

            return Map(dao);
        }

        /// <summary>
        /// Throws on any of these cases: the document does not exist, it is an accounted invoice,
        /// it already has a settled payment term, the list does not hold exactly one balance
        /// (Equilibre) entry, or a payment mode index is unknown. For example, an empty list or two
        /// Equilibre entries gives a count of 0 or 2 and throws.
        /// </summary>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException($"Le document '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            CheckTypeDocumentNonComptabilise(typeDocument);

            // Existing terms are read through the managers. Any term already marked settled blocks
            // the replacement, since InsertReglements would delete it.
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                throw new Exception($"Il existe des réglements réglés sur le document '{numeroDocument}' de type '{typeDocument}' !");
            }

            var nombreReglementEquilibre = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);

            if (nombreReglementEquilibre != 1)
            {
                throw new ArgumentException($"Le nombre de réglement d'équilibre est incorrect ! nombre = '{nombreReglementEquilibre}'.");
            }

            foreach (Reglement reglement in reglementList)
            {
                // Payment modes are looked up through the cache, so repeated indices query only
                // once.
                CheckModeReglement(reglement.IdModeReglement);
            }
        }

        /// <summary>
        /// Maps without validating or writing to the database. Each entry goes through
        /// MapReglement.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            var reglements = new List<F_DOCREGL>();
            foreach (Reglement reglement in reglementList)
            {
                reglements.Add(MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }

            return reglements;
        }

        public F_DOCREGL MapReglement(string numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            // Precondition: the document must exist, as its fields are read below without a null
            // test. Check enforces this.
            Document document = GetDocument(typeDocument, numeroDocument);

            var fDocumentRegl = GetNewF_DOCREGL();
            // Domain, number and type come from the loaded document, not from the arguments.
            fDocumentRegl.DO_Domaine = (short)document.Domaine;
            fDocumentRegl.DO_Piece = document.NumeroDocument;
            fDocumentRegl.DO_Type = (short)document.TypeDocument;
            // The time part is dropped and the label is cut to 35 characters.
            fDocumentRegl.DR_Date = reglement.Date.GetStartOfDay();
            fDocumentRegl.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            // Value 2 marks the rows this helper owns. The same value filters its reads and its
            // delete.
            fDocumentRegl.DR_TypeRegl = (short)2;
            fDocumentRegl.N_Reglement = (short)reglement.IdModeReglement;
            fDocumentRegl.DO_DocType = (short)document.TypeDocument;
            fDocumentRegl.cbCreationUser = guidCreateur;

            // Equilibre sets only DR_Equil = 1 and leaves amount and percentage at the zero
            // defaults. Pourcentage sets DR_Pourcent. Montant sets DR_Montant and, for a foreign
            // currency, DR_MontantDev.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    fDocumentRegl.DR_Equil = (short)1;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    fDocumentRegl.DR_Equil = (short)0;
                    fDocumentRegl.DR_Pourcent = reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    fDocumentRegl.DR_Equil = (short)0;
                    fDocumentRegl.DR_Montant = reglement.Valeur;

                    // IdDevise 0 leaves DR_MontantDev at 0. Otherwise the document rate is used,
                    // falling back to the currency's rate, then to 1. Example: Valeur 100,
                    // CoursDevise 0, currency Cours 1.1 gives DR_MontantDev 110. If the currency
                    // is not found, the rate stays 1 and the result is 100.
                    if (document.IdDevise != 0)
                    {
                        decimal rate = 1M;
                        if (document.CoursDevise != 0M)
                        {
                            rate = document.CoursDevise;
                        }
                        else
                        {
                            Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                            if (devise != null)
                            {
                                rate = devise.Cours;
                            }
                        }
                        fDocumentRegl.DR_MontantDev = fDocumentRegl.DR_Montant * rate;
                    }
                    break;
            }

            return fDocumentRegl;
        }

        private void CheckModeReglement(short idModeReglement)
        {
            if (GetModeReglement(idModeReglement) == null)
            {
                throw new ArgumentException($"Le mode de réglement d'indice '{idModeReglement}' n'existe pas !");
            }
        }

        /// <summary>
        /// Récupere un mode de réglement via son indice
        /// </summary>
        /// <param name="idModeReglement">Mode de réglement à récupérer</param>
        /// <returns>Mode de réglement</returns>
        private ModeReglement GetModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement = null;
            // Only found modes are cached, so an unknown index is queried again on each call.
            if (!DicoModeReglements.TryGetValue(idModeReglement, out modeReglement))
            {
                modeReglement = Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);
                if (modeReglement != null)
                {
                    dicoModeReglements.Add(idModeReglement, modeReglement);
                }
            }
            return modeReglement;
        }

        private Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document;
            // Tuple compares by value, so the same type and number hit the same cache entry.
            Tuple<TypeDocument, string> keyDico = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(keyDico, out document))
            {
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (document != null)
                {
                    dicoDocument.Add(keyDico, document);
                }
            }
            return document;
        }

        /// <summary>
        /// Lance une exception si le type de document est une facture comptabilisée
        /// </summary>
        /// <param name="typeDocument">Type de document à tester</param>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Only these two invoice types are rejected; every other type passes.
            if ((typeDocument == TypeDocument.FactureComptabiliseeVente) || (typeDocument == TypeDocument.FactureComptabiliseeAchat))
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        private F_DOCREGL GetNewF_DOCREGL()
        {
            // Fresh row with default values. Amount, percentage, settled flag and analytic number
            // start at 0. cbCreateur is a fixed code and cbCreation is the current time without
            // milliseconds.
            var documentRegl = new F_DOCREGL()
            {
                DO_Domaine = null,
                DO_Piece = null,
                DO_Type = null,
                DR_Date = MinDateValue,
                DR_Equil = 0,
                DR_Libelle = string.Empty,
            };

            documentRegl.DR_Montant = 0;
            documentRegl.DR_MontantDev = 0;
            documentRegl.DR_Pourcent = 0;
            documentRegl.DR_Regle = 0;
            documentRegl.DR_TypeRegl = null;
            documentRegl.N_Reglement = 0;
            documentRegl.cbCreateur = "W100";
            documentRegl.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            documentRegl.CA_No = 0;
            documentRegl.DR_AdressePaiement = string.Empty;
            documentRegl.DR_RefPaiement = null;
            documentRegl.DO_PieceAcompte = string.Empty;

            return documentRegl;
        }

        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            // A null row maps to null, which lets GetReglement return null when nothing is found.
            if (fDodRegl == null)
            {
                return null;
            }

            Reglement reglement = new Reglement();
            reglement.Date = fDodRegl.DR_Date ?? MinDateValue;
            reglement.IdModeReglement = fDodRegl.N_Reglement ?? 0;
            reglement.Libelle = fDodRegl.DR_Libelle;
            // The type is chosen in this order: DR_Equil 1 gives Equilibre; otherwise a non-zero
            // DR_Pourcent gives Pourcentage; otherwise Montant. Example: DR_Equil 0, DR_Pourcent
            // 0, DR_Montant 50 gives Montant with Valeur 50. The Montant branch reads
            // DR_Montant.Value, so it requires a non-null amount.
            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
            {
                reglement.TypeValeur = TypeRepartitionReglement.Equilibre;
            }
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != 0M)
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
            // A null type becomes the enum value 0.
            reglement.TypeDocument = (TypeDocument)(fDodRegl.DO_Type ?? 0);
            reglement.MontantDevise = fDodRegl.DR_MontantDev ?? 0;
            // A term counts as settled only when DR_Regle is exactly 1.
            reglement.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle.Value == 1;
            reglement.Id = fDodRegl.DR_No ?? 0;
            reglement.Createur = fDodRegl.cbCreateur;
            reglement.DateModification = fDodRegl.cbModification ?? DefaultCbModificationDateValue;
            reglement.DateCreation = fDodRegl.cbCreation ?? MinDateValue;
            reglement.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDodRegl.cbCreationUser);
            reglement.ReferencePaiementLigne = fDodRegl.DR_RefPaiement;
            // A null payment address becomes an empty string, while the payment reference keeps a
            // null value.
            reglement.URLPaiementLigne = fDodRegl.DR_AdressePaiement ?? string.Empty;
            return reglement;
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            // Each call builds a new repository on the shared Context.
            return new F_DOCREGLRepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }


        /// <summary>
        /// Retourne le nom d'utilisateur via le cbIduser
        /// </summary>
        /// <param name="cbCreationUser">cbIduser à récupérer</param>
        /// <returns>Nom de l'utilisateur</returns>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            // The lookup is restricted to the GestionCommerciale application type.
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        #endregion
    }
}
