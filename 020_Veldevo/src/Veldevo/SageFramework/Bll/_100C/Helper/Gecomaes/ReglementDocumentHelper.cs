/*
 * Replaces and reads the payment-schedule rows (F_DOCREGL with DR_TypeRegl 2) of a commercial
 * document, converting between Reglement domain objects and F_DOCREGL records. InsertReglements
 * first runs Check, which validates the document, its type, the already settled rows, the single
 * balancing row and every payment mode. It then, inside one ExecuteInTransaction call, deletes the
 * document's type-2 rows and inserts a freshly mapped row per Reglement, copying the generated
 * DR_No back onto it. Reads go through GetReglementsDocument or GetReglement and the shared Map.
 * Document and payment-mode lookups are cached in two per-instance dictionaries that nothing here
 * clears.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Used as DR_Date on a new row, as the fallback when DR_Date is null on read, and as
        /// DateCreation in Map.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback for Reglement.DateModification when cbModification is null in Map.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue; //#230792

        //Ces collections permettent de factoriser les appel BDD pour accélérer le chargement de la boucle foreach() dans la méthode MapReglement() (valables sur la durée de vie de la classe)
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;
        /// <summary>
        /// Keyed by payment-mode index; only modes that were found are stored, so a missing index
        /// is queried again on every lookup.
        /// </summary>
        private Dictionary<short, ModeReglement> dicoModeReglements;

        public ReglementDocumentHelper(ISageManager manager)
            : base(manager)
        {
        }


        #region Dictionnaire / collection temporaire utilisée pour les perfs (caching)
        /// <summary>
        /// Tuple equality compares its components, so the same (type, number) pair always hits the
        /// same entry.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument
        {
            get
            {
                // GetDocument later adds through the field itself, which works only because this
                // getter has already created it.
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
        #endregion


        #region Méthodes internes
        /// <summary>
        /// Replaces all document-level payment rows of one document with reglementList and sets
        /// each Reglement.Id to the DR_No of its new row.
        /// </summary>
        internal void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            // Runs outside the transaction, so any validation error is thrown before a row is
            // deleted; it also fills the document cache that MapReglement reads.
            Check(numeroDocument, typeDocument, reglementList);

            ExecuteInTransaction(() =>
                                     {
                                         //Suppression des réglements du document
                                         IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                                         List<SqlParameter> sqlParameters = new List<SqlParameter>
                                                                                {
                                                                                    new SqlParameter("@DoType", (short) typeDocument),
                                                                                    new SqlParameter(
                                                                                        "@DoPiece", numeroDocument)
                                                                                };
                                         // Only DR_TypeRegl 2 rows are deleted, so client (0) or
                                         // supplier (1) payment rows sharing this DO_Type and
                                         // DO_Piece stay in place.
                                         genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = " + ((short)2), sqlParameters);

                                         F_DOCREGLRepository f_DOCREGLRepository = GetNewF_DOCREGLRepository();
                                         // Check demands exactly one balancing entry, so the list
                                         // holds at least one Reglement here and the document
                                         // never ends up with no rows.
                                         foreach (Reglement reglement in reglementList)
                                         {
                                             F_DOCREGL newF_DOCREGL = MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);
                                             f_DOCREGLRepository.Insert(newF_DOCREGL);

                                             //#215679 : Récupérer la valeur de la clé primaire calculée automatiquement par SQLServer pour la retourner à l'appelant STORM
                                             Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, newF_DOCREGL.cbMarq);
                                             // Re-reads the inserted row by the cbMarq value held
                                             // on the entity after Insert, to obtain the DR_No
                                             // computed by the database.
                                             newF_DOCREGL = f_DOCREGLRepository.GetByCriteria(criteria).FirstOrDefault();

                                             // If the row is not found, reglement.Id keeps
                                             // whatever value it had before.
                                             if (newF_DOCREGL != null)
                                             {
                                                 reglement.Id = newF_DOCREGL.DR_No.GetValueOrDefault();
                                             }
                                         }
                                     });
        }
        #endregion

        #region Méthodes publiques
        /// <summary>
        /// Returns an empty list when the document has no type-2 rows; rows come back in the order
        /// GetByWhere returns them.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            F_DOCREGLRepository f_DOCREGLRepository = GetNewF_DOCREGLRepository();
            List<SqlParameter> sqlParameters = new List<SqlParameter>
                                                   {
                                                       new SqlParameter("@DoPiece", numeroDocument),
                                                       new SqlParameter("@DoType", (short) typeDocument)
                                                   };
            List<F_DOCREGL> f_DOCREGLs = f_DOCREGLRepository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2", sqlParameters);

            IList<Reglement> reglementList = new List<Reglement>();
            f_DOCREGLs.ForEach(o =>
                                   {
                                       reglementList.Add(Map(o));
                                   });
            return reglementList;
        }
        #endregion

        #region Méthodes de Création du Domain Model
        /// <summary>
        /// Returns null when no type-2 row has this DR_No, because Map turns a null record into
        /// null.
        /// </summary>
        internal Reglement GetReglement(int id)
        {
            F_DOCREGLRepository f_DOCREGLRepository = GetNewF_DOCREGLRepository();
            var whereClause = "DR_No=@DrNo AND DR_typeRegl = 2";
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            {
                sqlParameters.Add(new SqlParameter("@DrNo", id));
                F_DOCREGL doDocRegl = f_DOCREGLRepository.GetByWhere(whereClause, sqlParameters).FirstOrDefault();
                return Map(doDocRegl);
            }
        }
        #endregion

        #region Fonctions Check
        /// <summary>
        /// Throws on the first failed rule; the document lookup also caches the document for the
        /// MapReglement calls that follow.
        /// </summary>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            //Check document
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException(String.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }
            //Check type doc
            CheckTypeDocumentNonComptabilise(typeDocument);
            //Réglement réglé
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                // Any existing row already marked settled (DR_Regle = 1 as read by Map) blocks the
                // whole replacement, so InsertReglements never deletes a settled row.
                throw new Exception(String.Format("Il existe des réglements réglés sur le document '{0}' de type '{1}' !", numeroDocument, typeDocument));
            }
            
            //----------Check métier pour la BOM 100C -------------------
            int countReglementEquilibre = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);             
            // Exactly one Equilibre entry is required: a list with none or with two, such as two
            // Equilibre plus one Montant, is rejected with the count in the message.
            if (countReglementEquilibre != 1)
            {
                throw new ArgumentException(String.Format("Le nombre de réglement d'équilibre est incorrect ! nombre = '{0}'.", countReglementEquilibre));
            }
            foreach (Reglement reglement in reglementList)
            {
                // Repeated mode indexes cost a single query, since found modes are cached.
                CheckModeReglement(reglement.IdModeReglement);
            }
        }
        #endregion

        #region Méthode Mapping (DOmain Model to Data Object Layer)

        /// <summary>
        /// Maps each Reglement in list order and saves nothing.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            List<F_DOCREGL> f_DOCREGLList = new List<F_DOCREGL>();
            foreach (var reglement in reglementList)
            {
                f_DOCREGLList.Add(MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }

            return f_DOCREGLList;
        }

        public F_DOCREGL MapReglement(string numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            // In InsertReglements this is served from the cache that Check filled, so the loop
            // makes no extra document query.
            Document document = GetDocument(typeDocument, numeroDocument);
            
            F_DOCREGL f_DOCREGL = GetNewF_DOCREGL();
            f_DOCREGL.DO_Domaine = (short)document.Domaine;
            f_DOCREGL.DO_Piece = document.NumeroDocument;
            f_DOCREGL.DO_Type = (short)document.TypeDocument;
            // The date goes through GetStartOfDay, and the label is passed to TextHelper.LimitText
            // with a limit of 35.
            f_DOCREGL.DR_Date = reglement.Date.GetStartOfDay();
            f_DOCREGL.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            f_DOCREGL.DR_TypeRegl = (short)2; // 0 : rÃ¨glement client / 1 : rÃ¨glement fournisseur / 2 : rÃ¨glement du document
            f_DOCREGL.N_Reglement = reglement.IdModeReglement;

            // Equilibre rows keep zero percent and amount from GetNewF_DOCREGL; only the
            // non-balancing kinds carry Valeur.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    f_DOCREGL.DR_Equil = 1;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    f_DOCREGL.DR_Equil = 0;
                    f_DOCREGL.DR_Pourcent = reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    f_DOCREGL.DR_Equil = 0;
                    f_DOCREGL.DR_Montant = reglement.Valeur;
                    // DR_MontantDev is filled only for documents with a currency index; with
                    // IdDevise 0 it stays 0.
                    if (document.IdDevise != 0)
                    {
                        decimal cours = 1;
                        // The document's own rate wins; the currency table rate is read only when
                        // it is 0, and cours stays 1 if that currency is not found.
                        if (document.CoursDevise != 0)
                        {
                            cours = document.CoursDevise;
                        }
                        else
                        {
                            Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                            if(devise != null)
                                cours = devise.Cours;
                        }
                        // Example: Valeur 100 with a document rate of 1.2 gives DR_Montant 100 and
                        // DR_MontantDev 120.
                        f_DOCREGL.DR_MontantDev = f_DOCREGL.DR_Montant * cours;

                    }
                    break;
            }

            return f_DOCREGL;
        }
        #endregion

        #region Méthodes de chargement du cache Winbiz
        private void CheckModeReglement(short idModeReglement)
        {
            if (GetModeReglement(idModeReglement) == null)
            {
                throw new ArgumentException(String.Format("Le mode de réglement d'indice '{0}' n'existe pas !", idModeReglement));
            }
        }

        private ModeReglement GetModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement = null;
            
            // A hit returns the cached mode; a miss queries the mode manager.
            if (!DicoModeReglements.TryGetValue(idModeReglement, out modeReglement))
            {
                modeReglement = Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);
                if (modeReglement != null)
                {
                    // Null results are not cached, so CheckModeReglement queries again for an
                    // unknown index each time.
                    dicoModeReglements.Add(idModeReglement, modeReglement);
                }
            }

            return modeReglement;
        }

        private Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document = null;
            Tuple<TypeDocument, string> key = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            // Same pattern as GetModeReglement: missing documents are not cached and are looked up
            // again on the next call.
            if (!DicDocument.TryGetValue(key, out document))
            {
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (document != null)
                {
                    dicoDocument.Add(key, document);
                }
            }

            return document;
        }

        #endregion

        #region Autres méthodes
        /// <summary>
        /// Posted sales and purchase invoices are refused before any payment row is touched.
        /// </summary>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Posted sales and purchase invoices cannot have their payment lines replaced.
            if (typeDocument == TypeDocument.FactureComptabiliseeVente || typeDocument == TypeDocument.FactureComptabiliseeAchat)
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// Builds a row with neutral defaults; the null domain and type fields are set afterwards
        /// by MapReglement.
        /// </summary>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            F_DOCREGL f_DOCREGL = new F_DOCREGL();
            f_DOCREGL.DO_Domaine = null;
            f_DOCREGL.DO_Piece = null;
            f_DOCREGL.DO_Type = null;
            f_DOCREGL.DR_Date = MinDateValue;
            f_DOCREGL.DR_Equil = (short)0;
            f_DOCREGL.DR_Libelle = String.Empty;
            f_DOCREGL.DR_Montant = (decimal)0;
            f_DOCREGL.DR_MontantDev = (decimal)0;
            f_DOCREGL.DR_Pourcent = (decimal)0;
            f_DOCREGL.DR_Regle = (short)0;
            f_DOCREGL.DR_TypeRegl = null;
            f_DOCREGL.N_Reglement = (short)0;

            // The same fixed creator tag is stamped on every row created through this helper.
            f_DOCREGL.cbCreateur = "W100";

            return f_DOCREGL;
        }

        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }
            Reglement reglement = new Reglement();

            reglement.Date = fDodRegl.DR_Date.GetValueOrDefault(MinDateValue);
            reglement.IdModeReglement = fDodRegl.N_Reglement.GetValueOrDefault();
            reglement.Libelle = fDodRegl.DR_Libelle;
            // The kind is inferred in a fixed order: DR_Equil 1 means balance, then a non-zero
            // percent, else amount. A row stored as 0 percent therefore reads back as Montant with
            // DR_Montant as its value.
            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
            {
                reglement.TypeValeur = TypeRepartitionReglement.Equilibre;
            }
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != 0)
            {
                reglement.TypeValeur = TypeRepartitionReglement.Pourcentage;
                reglement.Valeur = fDodRegl.DR_Pourcent.Value;
            }
            else
            {
                reglement.TypeValeur = TypeRepartitionReglement.Montant;
                // In this branch Valeur comes straight from DR_Montant.Value.
                reglement.Valeur = fDodRegl.DR_Montant.Value;
            }
            reglement.NumeroDocument = fDodRegl.DO_Piece;
            reglement.TypeDocument = (TypeDocument)fDodRegl.DO_Type.GetValueOrDefault();
            reglement.MontantDevise = fDodRegl.DR_MontantDev.GetValueOrDefault();
            reglement.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle.Value == 1;
            reglement.Id = fDodRegl.DR_No.GetValueOrDefault();

            reglement.Createur = fDodRegl.cbCreateur;
            // DateCreation and UtilisateurCreateur have no column in this table, so only the
            // modification date and creator come from the row.
            reglement.DateModification = fDodRegl.cbModification.GetValueOrDefault(DefaultCbModificationDateValue);
            reglement.DateCreation = MinDateValue;          //Propriété absente dans la base 100C
            reglement.UtilisateurCreateur = null;           //Propriété absente dans la base 100C

            return reglement;
        }

        /// <summary>
        /// Each call builds a new repository on the shared Context.
        /// </summary>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }
        #endregion
    }
}
