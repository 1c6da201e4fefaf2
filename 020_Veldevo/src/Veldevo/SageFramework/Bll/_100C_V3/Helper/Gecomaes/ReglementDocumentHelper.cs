/*
 * Manages the payment schedule (F_DOCREGL rows with DR_TypeRegl = 2) of a commercial document.
 * InsertReglements first validates through Check. Inside one transaction it then deletes the
 * document's existing schedule rows and inserts the new ones, writing each generated DR_No back
 * into the caller's Reglement. MapReglement turns a Reglement into a row, using the document's
 * currency to fill the foreign-currency amount, and Map does the reverse for the read methods.
 * Documents and payment modes are cached per helper instance in two dictionaries filled lazily by
 * GetDocument and GetModeReglement.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        //Caching liste of commonly used data
        private Dictionary<short, ModeReglement> dicoModeReglements;

        /// <summary>
        /// Keyed by document type and number. The Tuple key compares by value, so equal pairs hit
        /// the same entry. Missing documents are not cached.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public ReglementDocumentHelper(ISageManager manager) : base(manager)
        {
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

        /// <summary>
        /// Callers must pass the document's complete new schedule, because every existing type-2
        /// row is deleted before the list is inserted. Check runs before the transaction opens, so
        /// a validation error leaves the database untouched. Each Reglement in the list gets its Id
        /// set from the inserted row.
        /// </summary>
        internal void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            Check(numeroDocument, typeDocument, reglementList);

            // The delete and all inserts share one transaction, so a failure while inserting
            // should not leave the document with a half-replaced schedule.
            base.ExecuteInTransaction(delegate
                                      {
                                          var repository = GetNewGenericRepository();
                                          var parameters = new List<System.Data.SqlClient.SqlParameter>()
                                                           {
                                                               new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument),
                                                               new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument)
                                                           };
                                          // Only rows with DR_TypeRegl 2 are removed, which are
                                          // the same rows GetReglementsDocument reads.
                                          // SchemaPrefix is taken from Context so the statement
                                          // targets the same schema as the repositories.
                                          repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = 2",
                                                                  parameters);

                                          var rep = GetNewF_DOCREGLRepository();
                                          foreach (var reglement in reglementList)
                                          {
                                              var fdocregl = MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);
                                              rep.Insert(fdocregl);

                                              //on recupere le reglement insere
                                              Criteria condition = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fdocregl.cbMarq);
                                              // The inserted row is read back by the cbMarq held
                                              // on the object after Insert, to obtain its DR_No.
                                              // If no row comes back, the Reglement keeps its
                                              // previous Id.
                                              fdocregl = rep.GetByCriteria(condition).FirstOrDefault();
                                              if (fdocregl != null)
                                              {
                                                  reglement.Id = fdocregl.DR_No.GetValueOrDefault();
                                              }
                                          }
                                      });
        }

        /// <summary>
        /// Returns an empty list, never null, when the document has no type-2 rows.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            var repository = GetNewF_DOCREGLRepository();
            var fDocReglList =
                repository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2",
                                      new List<System.Data.SqlClient.SqlParameter>()
                                      {
                                          new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument),
                                          new System.Data.SqlClient.SqlParameter("@DoType", (short)typeDocument)
                                      });
            IList<Reglement> reglementList = new List<Reglement>();

            fDocReglList.ForEach(o => reglementList.Add(Map(o)));
            return reglementList;
        }

        /// <summary>
        /// Yields null when no type-2 row has that DR_No, because Map turns a null row into null.
        /// </summary>
        internal Reglement GetReglement(int id)
        {
            var repository = GetNewF_DOCREGLRepository();
            var parameters = new List<System.Data.SqlClient.SqlParameter>();

            parameters.Add(new System.Data.SqlClient.SqlParameter("@DrNo", id));

            var dto = repository.GetByWhere("DR_No=@DrNo AND DR_typeRegl = 2", parameters).FirstOrDefault();

            return Map(dto);
        }

        /// <summary>
        /// The checks run in this order: the document exists, its type is not a posted invoice,
        /// none of its current schedule lines is settled, exactly one balance line is supplied, and
        /// every payment mode exists. The first failure throws. The existence lookup also caches
        /// the document for MapReglement.
        /// </summary>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            // Vérification que le document existe
            if (GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException(string.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            // Vérification que documents ne sont pas comptabilises
            CheckTypeDocumentNonComptabilise(typeDocument);

            // Goes through the manager on Manager.Gecomaes rather than this instance, and reads
            // the schedule as it stands in the database before any replacement.
            if (Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument).Any(o => o.Regle))
            {
                throw new Exception(string.Format("Il existe des réglements réglés sur le document '{0}' de type '{1}' !", numeroDocument, typeDocument));
            }


            // An empty list gives 0, and two balance lines give 2. Both throw, because exactly one
            // line must take the remainder.
            var nbReports = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);
            if (nbReports != 1)
            {
                throw new ArgumentException(string.Format("Le nombre de réglement d'équilibre est incorrect ! nombre = '{0}'.", nbReports));
            }

            foreach (var reglement in reglementList)
            {
                CheckModeReglement(reglement.IdModeReglement);
            }
        }

        /// <summary>
        /// Maps each entry through MapReglement in list order without writing anything. The same
        /// precondition on the document applies.
        /// </summary>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            List<F_DOCREGL> fDocReglList = new List<F_DOCREGL>();
            foreach (var reglement in reglementList)
            {
                fDocReglList.Add(MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }
            return fDocReglList;
        }

        /// <summary>
        /// Expects the document to exist, as Check guarantees before InsertReglements calls this,
        /// because its fields are read without a null test. Domain, number and type come from the
        /// loaded document rather than from the arguments, and DO_DocType repeats the type.
        /// </summary>
        public F_DOCREGL MapReglement(string numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            Document document = GetDocument(typeDocument, numeroDocument);
            F_DOCREGL fDocRegl = GetNewF_DOCREGL();

            fDocRegl.DO_Domaine = (short)document.Domaine;
            fDocRegl.DO_Piece = document.NumeroDocument;
            fDocRegl.DO_Type = (short)document.TypeDocument;
            // Only the day is kept, time of day is dropped.
            fDocRegl.DR_Date = reglement.Date.GetStartOfDay();
            fDocRegl.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            // Marks the row as a schedule line of the kind that the delete, Check and both read
            // methods select.
            fDocRegl.DR_TypeRegl = 2;
            fDocRegl.N_Reglement = reglement.IdModeReglement;
            fDocRegl.DO_DocType = (short)document.TypeDocument;

            // A balance line stores only DR_Equil 1. A percentage line stores DR_Pourcent, and an
            // amount line stores DR_Montant. All other amount fields keep the zeros from
            // GetNewF_DOCREGL.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    fDocRegl.DR_Equil = 1;
                    break;

                case TypeRepartitionReglement.Pourcentage:
                    fDocRegl.DR_Equil = 0;
                    fDocRegl.DR_Pourcent = reglement.Valeur;
                    break;

                case TypeRepartitionReglement.Montant:
                    fDocRegl.DR_Equil = 0;
                    fDocRegl.DR_Montant = reglement.Valeur;

                    // With IdDevise 0 the document has no foreign currency and DR_MontantDev stays
                    // 0.
                    if (document.IdDevise != 0)
                    {
                        decimal cours = decimal.One;
                        if (document.CoursDevise != decimal.Zero)
                        {
                            //Ce cours existe déja, on l'utilise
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

                        // The document's own rate wins, otherwise the currency's current rate is
                        // used, and 1 if the currency is not found. Example: an amount of 100 on a
                        // document with CoursDevise 0 whose currency has Cours 1.5 gives
                        // DR_MontantDev 150.
                        fDocRegl.DR_MontantDev = fDocRegl.DR_Montant * cours;
                    }
                    break;
            }

            return fDocRegl;
        }

        private void CheckModeReglement(short idModeReglement)
        {
            if (GetModeReglement(idModeReglement) == null)
            {
                throw new ArgumentException(string.Format("Le mode de réglement d'indice '{0}' n'existe pas !", idModeReglement));
            }
        }

        /// <summary>
        /// Goes through the DicoModeReglements property so the dictionary is created before the
        /// backing field is written to.
        /// </summary>
        private ModeReglement GetModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement;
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

        /// <summary>
        /// A miss asks the document manager. Only a found document is cached, so repeated checks of
        /// a missing number query again each time.
        /// </summary>
        private Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document document;

            var index = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!DicDocument.TryGetValue(index, out document))
            {
                document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);

                if (document != null)
                {
                    dicoDocument.Add(index, document);
                }
            }
            return document;
        }

        /// <summary>
        /// Only posted sales and purchase invoices are refused here. Every other document type passes.
        /// </summary>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            switch (typeDocument)
            {
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.FactureComptabiliseeAchat:
                    throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        #region F_DOCREGL

        /// <summary>
        /// The base for every row MapReglement builds. DR_Regle 0 means a new line is unsettled,
        /// and the 0 amounts are what the unused branches leave behind.
        /// </summary>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            return new F_DOCREGL
                   {
                       DO_Domaine = default(short?),
                       DO_Piece = null,
                       DO_Type = default(short?),

                       DR_Date = MinDateValue,
                       DR_Equil = 0,
                       DR_Libelle = String.Empty,
                       DR_Montant = 0,
                       DR_MontantDev = 0,
                       DR_Pourcent = 0,
                       DR_Regle = 0,
                       DR_TypeRegl = default(short?),
                       N_Reglement = 0,
                       cbCreateur = "W100",

                       CA_No = 0
                   };
        }

        #endregion F_DOCREGL

        #region cast/typeconvert

        /// <summary>
        /// Decides the kind in priority order. DR_Equil 1 means a balance line, a non-zero
        /// DR_Pourcent means a percentage, and anything else means an amount. For example, DR_Equil
        /// 0, DR_Pourcent 0 and DR_Montant 250 read back as Montant 250. A percentage of 0
        /// therefore reads back as an amount.
        /// </summary>
        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }

            Reglement reglement = new Reglement();
            reglement.Date = fDodRegl.DR_Date ?? MinDateValue;
            reglement.IdModeReglement = fDodRegl.N_Reglement.GetValueOrDefault();
            reglement.Libelle = fDodRegl.DR_Libelle;
            if (fDodRegl.DR_Equil.HasValue && fDodRegl.DR_Equil.Value == 1)
            {
                reglement.TypeValeur = TypeRepartitionReglement.Equilibre;
            }
            else if (fDodRegl.DR_Pourcent.HasValue && fDodRegl.DR_Pourcent.Value != decimal.Zero)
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
            reglement.TypeDocument = (TypeDocument)(fDodRegl.DO_Type.GetValueOrDefault());
            reglement.MontantDevise = fDodRegl.DR_MontantDev.GetValueOrDefault();
            // Only a DR_Regle of exactly 1 counts as settled. This is the flag Check tests to
            // refuse replacing a schedule.
            reglement.Regle = fDodRegl.DR_Regle.HasValue && fDodRegl.DR_Regle.Value == 1;
            reglement.Id = fDodRegl.DR_No.GetValueOrDefault();
            reglement.Createur = fDodRegl.cbCreateur;
            reglement.DateModification = fDodRegl.cbModification ?? DefaultCbModificationDateValue;
            // F_DOCREGL provides no creation data, so fixed defaults fill these fields.
            reglement.DateCreation = MinDateValue;
            reglement.UtilisateurCreateur = null;

            return reglement;
        }

        #endregion cast/typeconvert

        #region Repository

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        #endregion Repository
    }
}
