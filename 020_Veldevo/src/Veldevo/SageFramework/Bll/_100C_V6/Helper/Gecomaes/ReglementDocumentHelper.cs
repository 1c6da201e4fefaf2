/*
 * Manages the payment schedule lines (F_DOCREGL rows filtered on DR_TypeRegl = 2) of a commercial
 * document. InsertReglements runs Check first, then, inside one transaction, deletes the existing
 * lines and inserts the mapped new ones, copying each stored DR_No back onto the caller's
 * Reglement. The read methods turn rows into Reglement objects through Map. Documents and payment
 * modes are cached per instance in lazily created dictionaries, and creator names are resolved
 * through a user cache helper built on first use.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fixed to GestionCommerciale by the constructor and only used to resolve creator user
        /// names.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// SQL minimum date, used as the default DR_Date for new rows and as the fallback when a
        /// row's dates are null.
        /// </summary>
        private readonly DateTime MinDateValue = Dal.Common.SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = Dal.Common.SqlDateTime.MinValue;
        /// <summary>
        /// Holds only modes that were found, so an unknown index is queried again on every lookup.
        /// </summary>
        private Dictionary<short, ModeReglement> dicoModeReglements;
        /// <summary>
        /// Keyed by document type plus number; Tuple compares by value, so equal pairs hit the same
        /// entry.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;

        public ReglementDocumentHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>() { Veldevo.SageFramework.DataModel.TypeApplicationSage.GestionCommerciale };
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }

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

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Validation runs before the transaction, so a rejected list leaves the stored lines
        /// untouched; deletion and all inserts then commit or fail together.
        /// </summary>
        internal void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            Check(numeroDocument, typeDocument, reglementList);

            ExecuteInTransaction(() =>
            {
                // Suppression des anciennes lignes de réglement si il y en a
                var repository = GetNewGenericRepository();
                List<System.Data.SqlClient.SqlParameter> parameterList = new List<System.Data.SqlClient.SqlParameter>()
                {
                    new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
                    new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                };
                // Deleting every DR_TypeRegl 2 line of the document makes the new list replace the
                // old schedule instead of adding to it.
                repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = 2", parameterList);

                // Insertion des nouveaux reglements
                var legislationRepository = GetNewF_DOCREGLRepository();
                foreach (Reglement reglement in reglementList)
                {
                    var fLegislation = MapReglement(numeroDocument,
                                                    typeDocument,
                                                    reglement,
                                                    guidCreateur);
                    legislationRepository.Insert(fLegislation);
                    // The inserted row is read back by its cbMarq so that its stored DR_No can be
                    // written to reglement.Id. If no row comes back, the Id keeps its previous
                    // value.
                    Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fLegislation.cbMarq);
                    fLegislation = legislationRepository.GetByCriteria(criteria).FirstOrDefault();
                    if (fLegislation != null)
                    {
                        reglement.Id = fLegislation.DR_No.GetValueOrDefault();
                    }
                }
            });
        }

        /// <summary>
        /// Returns an empty list when the document has no matching lines.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            var repository = GetNewF_DOCREGLRepository();
            var parameters = new List<System.Data.SqlClient.SqlParameter>()
            {
                new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument),
                new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
            };
            List<F_DOCREGL> fRegList = repository.GetByWhere(@"DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2", parameters);

            IList<Reglement> reglementList = new List<Reglement>();
            fRegList.ForEach(o => reglementList.Add(Map(o)));

            return reglementList;
        }

        internal Reglement GetReglement(int id)
        {
            var repository = GetNewF_DOCREGLRepository();
            var parameters = new List<System.Data.SqlClient.SqlParameter>();
            parameters.Add(new System.Data.SqlClient.SqlParameter("@DrNo", id));
            // Returns null when no line has this number, because Map passes null through.
            var fDocRegl = repository.GetByWhere(@"DR_No=@DrNo AND DR_typeRegl = 2", parameters).FirstOrDefault();
            return Map(fDocRegl);
        }

        /// <summary>
        /// Checks run in this order: the document exists, it is not an accounted invoice, none of
        /// its current lines is paid, exactly one line is a balance line, and every payment mode
        /// exists. An empty list gives a balance count of 0 and is rejected, and so is a list with
        /// two balance lines (count 2).
        /// </summary>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException($"Le document '{numeroDocument}' de type '{typeDocument}' n'existe pas !");
            }
            CheckTypeDocumentNonComptabilise(typeDocument);
            // Verification si il y a des réglements réglés dans le document donné
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                throw new Exception($"Il existe des réglements réglés sur le document '{numeroDocument}' de type '{typeDocument}' !");
            }

            var reglementEquilibreCount = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);
            if (reglementEquilibreCount != 1)
            {
                throw new ArgumentException($"Le nombre de réglement d'équilibre est incorrect ! nombre = '{reglementEquilibreCount}'.");
            }
            foreach (Reglement item in reglementList)
            {
                CheckModeReglement(item.IdModeReglement);
            }
        }

        /// <summary>
        /// Only maps the lines; nothing is written to the database.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument,
                                            TypeDocument typeDocument,
                                            IList<Reglement> reglementList,
                                            Guid? guidCreateur)
        {
            List<F_DOCREGL> convertedReglementList = new List<F_DOCREGL>();
            foreach (Reglement reglement in reglementList)
            {
                convertedReglementList.Add(MapReglement(numeroDocument,
                                                        typeDocument,
                                                        reglement,
                                                       guidCreateur));

            }
            return convertedReglementList;
        }

        public F_DOCREGL MapReglement(string numeroDocument,
                                            TypeDocument typeDocument,
                                            Reglement reglement,
                                            Guid? guidCreateur)
        {
            // Relies on the document existing. In InsertReglements, Check has already verified it
            // and filled the cache, so this lookup does not query again.
            Document document = GetDocument(typeDocument, numeroDocument);

            F_DOCREGL fDocregl = GetNewF_DOCREGL();
            fDocregl.DO_Domaine = (short?)document.Domaine;
            fDocregl.DO_Piece = document.NumeroDocument;
            fDocregl.DO_Type = (short?)document.TypeDocument;
            // The date is cut to the start of the day and the label to 35 characters.
            fDocregl.DR_Date = reglement.Date.GetStartOfDay();
            fDocregl.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35); ;
            // DR_TypeRegl is always taken from TypeRepartitionReglement.Montant, whatever the
            // line's TypeValeur. TypeValeur only decides DR_Equil and which value field is filled.
            fDocregl.DR_TypeRegl = (short)TypeRepartitionReglement.Montant;
            fDocregl.N_Reglement = reglement.IdModeReglement;
            fDocregl.DO_DocType = (short?)document.TypeDocument;
            fDocregl.cbCreationUser = guidCreateur;
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    // A balance line stores no value; Map reads DR_Equil 1 back as Equilibre.
                    fDocregl.DR_Equil = (short?)1;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    fDocregl.DR_Equil = (short?)0;
                    fDocregl.DR_Pourcent = (decimal?)reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    fDocregl.DR_Equil = (short?)0;
                    fDocregl.DR_Montant = (decimal?)reglement.Valeur;
                    // An IdDevise of 0 means no foreign currency, and DR_MontantDev keeps its
                    // default of zero. Otherwise the rate is the document's rate, else the
                    // currency's Cours, else 1. Example: an amount of 100 with document rate 0 and
                    // currency Cours 1.1 gives DR_MontantDev 110.
                    if (document.IdDevise != 0)
                    {
                        decimal courDevise = decimal.One;
                        if (document.CoursDevise != decimal.Zero)
                        {
                            courDevise = document.CoursDevise;
                        }
                        else
                        {
                            Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                            if (devise != null)
                            {
                                courDevise = devise.Cours;
                            }
                        }
                        fDocregl.DR_MontantDev = (fDocregl.DR_Montant * courDevise) ?? fDocregl.DR_Montant;
                    }
                    break;
                // Any other TypeValeur keeps DR_Equil 0 and the zero amount and percentage from
                // GetNewF_DOCREGL.
                default:
                    break;
            }
            return fDocregl;
        }

        private void CheckModeReglement(short idModeReglement)
        {
            if (GetModeReglement(idModeReglement) == null)
            {
                throw new ArgumentException($"Le mode de réglement d'indice '{idModeReglement}' n'existe pas !");
            }
        }

        private ModeReglement GetModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement = null;
            // The property creates the dictionary if needed, which is why the Add below can use
            // the field directly.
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
            Document document = null;
            Tuple<TypeDocument, string> keyDict = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(keyDict, out document))
            {
                // Only documents that were found are cached, so a missing document is looked up
                // again on each call.
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (document != null)
                {
                    dicoDocument.Add(keyDict, document);
                }
            }
            return document;
        }

        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Accounted sales and purchase invoices are refused.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente
                    || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// A new line starts unpaid (DR_Regle 0), with zero amount, foreign amount and percentage,
        /// the SQL minimum date, a fixed cbCreateur code, and a creation time stamped to the
        /// second.
        /// </summary>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            return new F_DOCREGL
            {
                DO_Domaine = null,
                DO_Piece = null,
                DO_Type = null,
                DR_Date = MinDateValue,
                DR_Equil = (short?)0,
                DR_Libelle = string.Empty,
                DR_Montant = decimal.Zero,
                DR_MontantDev = decimal.Zero,
                DR_Pourcent = decimal.Zero,
                DR_Regle = (short?)0,
                DR_TypeRegl = null,
                N_Reglement = (short?)0,

                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                CA_No = 0,
                DR_AdressePaiement = string.Empty,
                DR_RefPaiement = null,
            };
        }

        /// <summary>
        /// A null row gives a null Reglement. The value type is chosen in order: DR_Equil 1 means
        /// Equilibre; otherwise a non-zero DR_Pourcent means Pourcentage; otherwise the line is
        /// Montant. Example: DR_Equil 0, DR_Pourcent 0 and DR_Montant 250 read back as Montant 250.
        /// A line stored with a zero percentage therefore reads back as Montant.
        /// </summary>
        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }
            var item = new Reglement();
            item.Date = fDodRegl.DR_Date ?? MinDateValue;
            item.IdModeReglement = fDodRegl.N_Reglement.GetValueOrDefault();
            item.Libelle = fDodRegl.DR_Libelle;
            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
            {
                item.TypeValeur = TypeRepartitionReglement.Equilibre;
            }
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != decimal.Zero)
            {
                item.TypeValeur = TypeRepartitionReglement.Pourcentage;
                item.Valeur = fDodRegl.DR_Pourcent.Value;
            }
            else
            {
                item.TypeValeur = TypeRepartitionReglement.Montant;
                // Reading Value on a null DR_Montant throws InvalidOperationException.
                item.Valeur = fDodRegl.DR_Montant.Value;
            }
            item.NumeroDocument = fDodRegl.DO_Piece;
            item.TypeDocument = (DataModel.TypeDocument)fDodRegl.DO_Type.GetValueOrDefault();
            item.MontantDevise = fDodRegl.DR_MontantDev.GetValueOrDefault();
            // Regle is true only when DR_Regle is exactly 1; null or any other value counts as
            // unpaid.
            item.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle.Value == 1;
            item.Id = fDodRegl.DR_No.GetValueOrDefault();
            item.Createur = fDodRegl.cbCreateur;
            item.DateModification = fDodRegl.cbModification ?? DefaultCbModificationDateValue;
            item.DateCreation = fDodRegl.cbCreation ?? MinDateValue;
            // The creation user's Guid is turned into a name through the user cache, limited to
            // the GestionCommerciale application.
            item.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDodRegl.cbCreationUser);
            item.ReferencePaiementLigne = fDodRegl.DR_RefPaiement;
            // A null payment address becomes an empty string, while ReferencePaiementLigne can
            // stay null.
            item.URLPaiementLigne = fDodRegl.DR_AdressePaiement ?? string.Empty;
            return item;
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private Dal.Interface.IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new Dal.Common.GenericRepository(Context);
        }

        /// <summary>
        /// Comes from GlobalFactory; the UserCacheHelper property calls this only once and keeps
        /// the instance for later calls.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }
    }
}
