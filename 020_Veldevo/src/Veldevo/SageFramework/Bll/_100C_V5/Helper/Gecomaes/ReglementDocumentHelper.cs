/*
 * Validates, replaces and reads the payment lines of a commercial document, stored as F_DOCREGL
 * rows with DR_TypeRegl 2. InsertReglements first runs Check. Then, inside ExecuteInTransaction,
 * it deletes the document's existing type-2 lines, inserts one row per Reglement built by
 * MapReglement, and reads each row back to copy DR_No into the Reglement's Id. The read methods
 * query rows by document or by DR_No and turn them into Reglement objects with Map, looking up the
 * creator's name through a lazily created user cache. Payment modes and documents fetched from the
 * manager are cached per helper instance, so Check and MapReglement fetch each key from the
 * manager once.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        #region Attributs

        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Payment modes keyed by index, filled by GetModeReglement. A miss is not stored, so an
        /// unknown index is fetched again on every call.
        /// </summary>
        private Dictionary<short, ModeReglement> dicoModeReglements;
        /// <summary>
        /// Documents keyed by (type, number). Tuple compares its parts by value, so the same pair
        /// built twice finds the same entry. Only documents that were found are stored.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        private IUserCacheHelper _userCacheHelper;

        #endregion

        #region Constructeur

        public ReglementDocumentHelper(global::Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        #endregion

        #region IUserCacheHelper

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Creates the dictionary on first access. GetDocument adds entries through the field
        /// dicoDocument, which works because its earlier TryGetValue call through this property has
        /// already created the dictionary.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument
        {
            get
            {
                if (dicoDocument == null)
                {
                    dicoDocument = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }

                return dicoDocument;
            }
        }

        /// <summary>
        /// Same lazy creation as DicDocument. GetModeReglement relies on it in the same way before
        /// calling dicoModeReglements.Add.
        /// </summary>
        private Dictionary<short, ModeReglement> DicoModeReglements
        {
            get
            {
                if (dicoModeReglements == null)
                {
                    dicoModeReglements = new Dictionary<short, ModeReglement>();
                }

                return dicoModeReglements;
            }
        }

        private IUserCacheHelper UserCacheHelper => _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Replaces every DR_TypeRegl 2 line of the document with reglementList. Check runs before
        /// the transaction starts, so a validation error happens before anything is deleted. Each
        /// Reglement in the list gets its Id set to the DR_No read back from the database.
        /// </summary>
        internal void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            Check(numeroDocument, typeDocument, reglementList);

            ExecuteInTransaction(() =>
            {
                IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                List<SqlParameter> sqlParametersForDeleteRequest = new List<SqlParameter>
                {
                    new SqlParameter("@DoType", (short) typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                };

                // The schema prefix is added to the SQL text, while the values go in as
                // parameters. Lines of other DR_TypeRegl values on the same document are not
                // touched.
                genericRepository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Type = @DoType"
                                               +
                                               @" AND DO_Piece = @DoPiece" +
                                               @" AND DR_TypeRegl = 2",
                    sqlParametersForDeleteRequest);

                F_DOCREGLRepository fDocReglRepository = GetNewF_DOCREGLRepository();
                foreach (Reglement reglement in reglementList)
                {
                    F_DOCREGL fReglement = MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);

                    fDocReglRepository.Insert(fReglement);

                    // The row is read back using the cbMarq that fReglement holds after Insert. If
                    // DR_No is null, the Id becomes 0. If no row is found, the Id keeps its
                    // previous value.
                    Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fReglement.cbMarq);
                    fReglement = fDocReglRepository.GetByCriteria(criteria).FirstOrDefault();
                    if (fReglement != null)
                    {
                        reglement.Id = fReglement.DR_No ?? 0;
                    }
                }
            });
        }

        /// <summary>
        /// Returns every DR_TypeRegl 2 line of the document, mapped with Map. Returns an empty list
        /// when there are none.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            F_DOCREGLRepository fDocReglRepository = GetNewF_DOCREGLRepository();
            List<SqlParameter> sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@DoPiece", numeroDocument),
                new SqlParameter("@DoType", (short) typeDocument)
            };

            List<F_DOCREGL> fDocReglList = fDocReglRepository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2", sqlParameters);

            IList<Reglement> reglementList = new List<Reglement>();
            fDocReglList.ForEach(o => reglementList.Add(Map(o)));

            return reglementList;
        }

        /// <summary>
        /// Returns null when no DR_TypeRegl 2 row has this DR_No, because Map turns a null row into
        /// null.
        /// </summary>
        internal Reglement GetReglement(int id)
        {
            F_DOCREGLRepository fDocReglRepository = GetNewF_DOCREGLRepository();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            sqlParameters.Add(new SqlParameter("@DrNo", id));

            F_DOCREGL fDodRegl = fDocReglRepository.GetByWhere("DR_No=@DrNo AND DR_typeRegl = 2", sqlParameters).FirstOrDefault();
            return Map(fDodRegl);
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Throws ArgumentException when no payment mode exists for the index.
        /// </summary>
        private void CheckModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement = GetModeReglement(idModeReglement);
            if (modeReglement == null)
            {
                throw new ArgumentException($"Le mode de réglement d'indice '{idModeReglement}' n'existe pas !");
            }
        }

        private ModeReglement GetModeReglement(short idModeReglement)
        {
            ModeReglement result = null;

            if (!DicoModeReglements.TryGetValue(idModeReglement, out result))
            {
                result = Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);
                if (result != null)
                {
                    dicoModeReglements.Add(idModeReglement, result);
                }
            }

            return result;
        }

        private Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document result = null;

            Tuple<TypeDocument, string> identifiant = new Tuple<TypeDocument, string>(typeDocument, numDocument);

            if (!DicDocument.TryGetValue(identifiant, out result))
            {
                result = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (result != null)
                {
                    dicoDocument.Add(identifiant, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Rejects only the two accounted-invoice types, for sales and purchases, with a plain
        /// Exception. Every other type is allowed.
        /// </summary>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// Blank row with zeroed amounts and flags, DR_Date set to MinDateValue, creator "W100" and
        /// the creation time truncated to whole seconds. MapReglement fills in the rest.
        /// </summary>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            F_DOCREGL result = new F_DOCREGL()
            {
                DO_Domaine = default(short?),
                DO_Piece = null,
                DO_Type = default(short?),
                DR_Date = MinDateValue,
                DR_Equil = 0,
                DR_Libelle = string.Empty,
                DR_Montant = default(decimal),
                DR_MontantDev = default(decimal),
                DR_Pourcent = default(decimal),
                DR_Regle = 0,
                DR_TypeRegl = default(short?),
                N_Reglement = 0,
                cbCreateur = "W100",
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now),
                CA_No = 0
            };

            return result;
        }

        /// <summary>
        /// The split type is chosen in this order. DR_Equil equal to 1 gives Equilibre and leaves
        /// Valeur unset. Otherwise a non-zero DR_Pourcent gives Pourcentage. Otherwise the line is
        /// a Montant and reads DR_Montant.Value, which throws if DR_Montant is null. For example,
        /// DR_Equil 0, DR_Pourcent 0 and DR_Montant 150 give Montant with Valeur 150.
        /// </summary>
        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }

            Reglement result = new Reglement
            {
                Date = fDodRegl.DR_Date ?? MinDateValue,
                IdModeReglement = fDodRegl.N_Reglement ?? default(short),
                Libelle = fDodRegl.DR_Libelle
            };

            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
            {
                result.TypeValeur = TypeRepartitionReglement.Equilibre;
            }
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != 0)
            {
                result.TypeValeur = TypeRepartitionReglement.Pourcentage;
                result.Valeur = fDodRegl.DR_Pourcent.Value;
            }
            else
            {
                result.TypeValeur = TypeRepartitionReglement.Montant;
                result.Valeur = fDodRegl.DR_Montant.Value;
            }

            result.NumeroDocument = fDodRegl.DO_Piece;
            // A null DO_Type becomes the TypeDocument value 0.
            result.TypeDocument = (TypeDocument) (fDodRegl.DO_Type ?? default(short));
            result.MontantDevise = fDodRegl.DR_MontantDev ?? default(decimal);
            // Regle is true only when DR_Regle is exactly 1. A null DR_Regle or any other value
            // gives false.
            result.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle.Value == 1;
            result.Id = fDodRegl.DR_No ?? default(int);
            result.Createur = fDodRegl.cbCreateur;
            result.DateModification = fDodRegl.cbModification ?? DefaultCbModificationDateValue;
            result.DateCreation = fDodRegl.cbCreation ?? MinDateValue;
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDodRegl.cbCreationUser);
            return result;
        }

        /// <summary>
        /// Checks, in order: the document exists, it is not an accounted invoice, none of its
        /// current lines is settled, the list has exactly one Equilibre line, and every payment
        /// mode index exists. For example, two Equilibre lines throw with count 2, and an empty
        /// list throws with count 0.
        /// </summary>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException($"Le document '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }

            CheckTypeDocumentNonComptabilise(typeDocument);

            // InsertReglements deletes every DR_TypeRegl 2 line of the document, so a single
            // settled line reported here blocks the whole replacement. Existing lines are read
            // through Manager.Gecomaes.ReglementDocumentManager, not through this helper.
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                throw new Exception($"Il existe des réglements réglés sur le document '{numeroDocument}' de type '{typeDocument}' !");
            }

            int nbReglementEquilibrage = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);

            if (nbReglementEquilibrage != 1)
            {
                throw new ArgumentException($"Le nombre de réglement d'équilibre est incorrect ! nombre = '{nbReglementEquilibrage}'.");
            }

            foreach (Reglement reglement in reglementList)
            {
                CheckModeReglement(reglement.IdModeReglement);
            }
        }

        /// <summary>
        /// Builds one row per Reglement with MapReglement and writes nothing. All calls share the
        /// document cache.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList,
            Guid? guidCreateur)
        {
            List<F_DOCREGL> fdodReglList = new List<F_DOCREGL>();

            foreach (Reglement reglement in reglementList)
            {
                fdodReglList.Add(MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }

            return fdodReglList;
        }

        /// <summary>
        /// Expects the document to exist: a null document would throw NullReferenceException when
        /// its Domaine is read, and InsertReglements ensures the document exists by calling Check
        /// first. The date is cut to the start of the day and the label to 35 characters. The line
        /// type is always TypeReglement.Especes.
        /// </summary>
        public F_DOCREGL MapReglement(string numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            Document document = GetDocument(typeDocument, numeroDocument);

            F_DOCREGL result = GetNewF_DOCREGL();
            result.DO_Domaine = (short) document.Domaine;
            result.DO_Piece = document.NumeroDocument;
            result.DO_Type = (short) document.TypeDocument;
            result.DR_Date = reglement.Date.GetStartOfDay();
            result.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            result.DR_TypeRegl = (short) TypeReglement.Especes;
            result.N_Reglement = reglement.IdModeReglement;
            result.DO_DocType = (short) document.TypeDocument;
            result.cbCreationUser = guidCreateur;
            // Equilibre sets only DR_Equil to 1 and leaves the amounts at zero. Pourcentage stores
            // Valeur in DR_Pourcent. Any other TypeValeur leaves DR_Equil 0 and every amount at 0.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    result.DR_Equil = 1;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    result.DR_Equil = 0;
                    result.DR_Pourcent = reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    result.DR_Equil = 0;
                    result.DR_Montant = reglement.Valeur;
                    // For a document in a foreign currency (non-zero IdDevise), the rate is the
                    // document's CoursDevise. If that is 0, the currency's Cours is used, and if
                    // the currency is not found, the rate is 1. For example, amount 100 with
                    // CoursDevise 0 and currency Cours 1.2 gives DR_MontantDev 120.
                    if (document.IdDevise != default(int))
                    {
                        decimal cours = 1;
                        if (document.CoursDevise != 0)
                        {
                            cours = document.CoursDevise;
                        }
                        else
                        {
                            Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                            if (devise != null)
                            {
                                cours = devise.Cours;
                            }
                        }

                        result.DR_MontantDev = result.DR_Montant * cours;
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// A new repository is created on the shared Context for each call.
        /// </summary>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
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
        /// Resolves the creator's name through the cached helper, limited to the
        /// commercial-management application.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        #endregion
    }
}
