/*
 * Replaces, reads and maps the settlement rows of a commercial document, meaning the F_DOCREGL
 * rows with DR_TypeRegl = 2. InsertReglements first runs Check. Then, inside one
 * ExecuteInTransaction call, it deletes the document's existing rows of that kind, inserts one row
 * per Reglement built by MapReglement, and writes each stored DR_No back onto its Reglement.
 * GetReglementsDocument and GetReglement read rows under the same DR_TypeRegl filter and convert
 * them with Map. Documents and payment modes come from the manager and are kept in per-instance
 * dictionaries, so Check and MapReglement share the same Document for a given type and number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class ReglementDocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// valeur du minimum de date supporté par data type : smalldatetime
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// valeur par défaut de cbModification 
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// Dictionnaire des modes de reglements mis en cache
        /// </summary>
        private Dictionary<short, ModeReglement> dicoModeReglements;

        /// <summary>
        /// Documents keyed by type and number, filled by GetDocument. Only documents that were
        /// found are stored, so a missing one is looked up again on every call.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> dicoDocument;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">ISageManager</param>
        public ReglementDocumentHelper(ISageManager manager) : base(manager)
        {

        }

        #region Properties

        /// <summary>
        /// Creates the dictionary on first use. GetDocument reads it through this property before
        /// calling Add on the field directly, which is why the field is not null at that point.
        /// </summary>
        private Dictionary<Tuple<TypeDocument, string>, Document> DicDocument
        {
            get
            {
                if (this.dicoDocument == null)
                {
                    this.dicoDocument = new Dictionary<Tuple<TypeDocument, string>, Document>();
                }
                return this.dicoDocument;
            }
        }

        /// <summary>
        /// Dictionnaire des modes de reglements mis en cache
        /// </summary>
        private Dictionary<short, ModeReglement> DicoModeReglements
        {
            // Same lazy creation as DicDocument, and GetModeReglement relies on it in the same
            // way.
            get
            {
                if (this.dicoModeReglements == null)
                {
                    this.dicoModeReglements = new Dictionary<short, ModeReglement>();
                }
                return this.dicoModeReglements;
            }
        }

        #endregion

        /// <summary>
        /// Replaces every DR_TypeRegl = 2 row of the document with the given list. Check runs
        /// before the transaction and throws before anything is deleted if the document, the list
        /// or a payment mode is rejected.
        /// </summary>
        internal void InsertReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            this.Check(numeroDocument, typeDocument, reglementList);

            this.ExecuteInTransaction(() =>
            {
                IGenericRepositoryV1 genericRepository = this.GetNewGenericRepository();
                List<SqlParameter> list2 = new List<SqlParameter>
                {
                    new SqlParameter("@DoType", (short)typeDocument),
                    new SqlParameter("@DoPiece", numeroDocument)
                };

                // Only rows with DR_TypeRegl = 2 are removed, so other rows on the same document
                // stay. This filter matches the value MapReglement writes, so the new rows are
                // replaced the same way on the next call.
                genericRepository.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_DOCREGL WHERE DO_Type = @DoType AND DO_Piece = @DoPiece AND DR_TypeRegl = 2", list2);

                F_DOCREGLRepository fFodRegReadRepository = this.GetNewF_DOCREGLRepository();
                foreach (Reglement reglement in reglementList)
                {
                    // MapReglement looks the document up again, but that lookup hits the cache
                    // already filled by Check.
                    F_DOCREGL fDoDRegl = this.MapReglement(numeroDocument, typeDocument, reglement, guidCreateur);
                    fFodRegReadRepository.Insert(fDoDRegl);
                    // The row is read back by the cbMarq value the entity holds after Insert, to
                    // obtain its DR_No. If nothing comes back, reglement.Id keeps its earlier
                    // value.
                    var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDoDRegl.cbMarq);

                    fDoDRegl = fFodRegReadRepository.GetByCriteria(criteria).FirstOrDefault();
                    if (fDoDRegl != null)
                    {
                        // Id is set on the caller's own Reglement objects, so the passed list
                        // carries the stored numbers after the call.
                        reglement.Id = fDoDRegl.DR_No.GetValueOrDefault();
                    }
                }
            });
        }

        /// <summary>
        /// Reads the document's DR_TypeRegl = 2 rows and maps each to a Reglement. No check is made
        /// here that the document exists.
        /// </summary>
        internal IList<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument)
        {
            F_DOCREGLRepository fFodRegReadRepository = this.GetNewF_DOCREGLRepository();
            List<SqlParameter> sqlParameters = new List<SqlParameter>
                {
                    new SqlParameter("@DoPiece", numeroDocument),
                    new SqlParameter("@DoType", (short)typeDocument)
                };

            var lstFacReglement = fFodRegReadRepository.GetByWhere("DO_Piece = @DoPiece AND DO_Type = @DoType AND DR_TypeRegl = 2", sqlParameters);
            IList<Reglement> reglementList = new List<Reglement>();
            lstFacReglement.ForEach(o => reglementList.Add(this.Map(o)));
            return reglementList;
        }

        internal Reglement GetReglement(int id)
        {
            F_DOCREGLRepository fFodRegReadRepository = this.GetNewF_DOCREGLRepository();
            List<SqlParameter> sqlParameters = new List<SqlParameter>
                {
                    new SqlParameter("@DrNo", id),
                };

            // DR_No alone identifies the row, and the DR_typeRegl filter keeps out other kinds of
            // settlement. When nothing matches, FirstOrDefault gives null and Map returns null, so
            // the caller receives null.
            var fodRegl = fFodRegReadRepository.GetByWhere("DR_No=@DrNo AND DR_typeRegl = 2", sqlParameters).FirstOrDefault();
            return this.Map(fodRegl);
        }

        #region Checking

        /// <summary>
        /// Vérifie les prérequis avant l'insertion de la liste de réglements
        /// </summary>
        /// <param name="numeroDocument">numero du document</param>
        /// <param name="typeDocument">type du document</param>
        /// <param name="reglementList">la liste des réglements</param>
        public void Check(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList)
        {
            //On vérifie l'existance du document
            if (this.GetDocument(typeDocument, numeroDocument) == null)
            {
                throw new ArgumentException(string.Format("Le document '{0}' de type '{1}' n'existe pas !", numeroDocument, typeDocument));
            }

            //On vérifie que le document ne soit pas un document comptabilisé
            this.CheckTypeDocumentNonComptabilise(typeDocument);

            //On Vérifie les reglements déjà réglés
            IList<Reglement> listReglement = this.Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, typeDocument);
            // Existing rows are read through the manager. A row already marked as paid blocks the
            // replacement, because InsertReglements would delete it.
            if (listReglement.Any(o => o.Regle))
            {
                throw new Exception(string.Format("Il existe des réglements réglés sur le document '{0}' de type '{1}' !", numeroDocument, typeDocument));
            }

            //On s'assure qu'il y a un seul réglement d'équilibre.
            int nbReglementEquilibre = reglementList.Count(o => o.TypeValeur == TypeRepartitionReglement.Equilibre);
            // Exactly one balance line is required. An empty list (count 0) and a list with two
            // Equilibre entries (count 2) both throw.
            if (nbReglementEquilibre != 1)
            {
                throw new ArgumentException(string.Format("Le nombre de réglement d'équilibre est incorrect ! nombre = '{0}'.", nbReglementEquilibre));
            }

            // Each mode id goes through the cached lookup, so a repeated id is read only once.
            foreach (Reglement reglement in reglementList)
            {
                // On vérifie l'existence du réglement
                this.CheckModeReglement(reglement.IdModeReglement);
            }
        }
        #endregion

        #region Mapping

        /// <summary>
        /// Effectue le mappage des réglements vers les F_DOCREGL
        /// </summary>
        /// <param name="numeroDocument">le numero du document</param>
        /// <param name="typeDocument">le type du document</param>
        /// <param name="reglementList">la liste des réglements</param>
        /// <param name="guidCreateur">guid createur</param>
        /// <returns>la liste des F_DOCREGL</returns>
        public List<F_DOCREGL> MapReglements(string numeroDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur)
        {
            List<F_DOCREGL> listF_DOCREGL = new List<F_DOCREGL>();
            foreach (Reglement reglement in reglementList)
            {
                listF_DOCREGL.Add(this.MapReglement(numeroDocument, typeDocument, reglement, guidCreateur));
            }

            return listF_DOCREGL;
        }

        /// <summary>
        /// Effectue le mappage d'un réglement vers le F_DOCREGL
        /// </summary>
        /// <param name="numeroDocument">le numero du document</param>
        /// <param name="typeDocument">le type du document</param>
        /// <param name="reglement">le reglement</param>
        /// <param name="guidCreateur">guid createur</param>
        /// <returns>le f_DocRegl</returns>
        public F_DOCREGL MapReglement(string numeroDocument, TypeDocument typeDocument, Reglement reglement, Guid? guidCreateur)
        {
            // Precondition: the document exists, which Check establishes before InsertReglements
            // calls this. Domain, number and type are copied from the document rather than from
            // the arguments.
            var document = this.GetDocument(typeDocument, numeroDocument);

            F_DOCREGL fDoDRegl = this.GetNewF_DOCREGL();
            fDoDRegl.DO_Domaine = (short)document.Domaine;
            fDoDRegl.DO_Piece = document.NumeroDocument;
            fDoDRegl.DO_Type = (short)document.TypeDocument;
            fDoDRegl.DR_Date = reglement.Date.GetStartOfDay();
            fDoDRegl.DR_Libelle = TextHelper.LimitText(reglement.Libelle, 35);
            fDoDRegl.DR_TypeRegl = 2;
            fDoDRegl.N_Reglement = reglement.IdModeReglement;
            // Equilibre leaves the amount and percentage at 0 from GetNewF_DOCREGL. Pourcentage
            // and Montant are both stored as MontantFixe and are told apart only by which of
            // DR_Pourcent or DR_Montant is filled, which is the rule Map uses to read them back.
            switch (reglement.TypeValeur)
            {
                case TypeRepartitionReglement.Equilibre:
                    fDoDRegl.DR_Equil = (short)DR_Equil.Equilibre;
                    break;
                case TypeRepartitionReglement.Pourcentage:
                    fDoDRegl.DR_Equil = (short)DR_Equil.MontantFixe;
                    fDoDRegl.DR_Pourcent = reglement.Valeur;
                    break;
                case TypeRepartitionReglement.Montant:
                    fDoDRegl.DR_Equil = (short)DR_Equil.MontantFixe;
                    fDoDRegl.DR_Montant = reglement.Valeur;
                    // The foreign-currency amount is computed only when the document has a
                    // currency. The rate is the document's own rate, else the currency's rate,
                    // else 1. Example: DR_Montant 200 with CoursDevise 0.5 gives DR_MontantDev
                    // 100. With no rate and no currency found, it is 200, and with IdDevise 0 it
                    // stays 0.
                    if (document.IdDevise != 0 )
                    {
                        decimal cours = 1;
                        if (document.CoursDevise != 0)
                        {
                            cours = document.CoursDevise;
                        }
                        else 
                        { 
                        var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(document.IdDevise);
                        if (devise != null)
                        {
                            cours = devise.Cours;
                        }
                        }

                        fDoDRegl.DR_MontantDev = fDoDRegl.DR_Montant * cours;
                    }
                    break;
            }

            return fDoDRegl;
        }

        #endregion

        #region Check

        /// <summary>
        /// Vérifie l'existence d'un mode de réglement
        /// </summary>
        /// <param name="idModeReglement">l'indice du mode de réglement</param>
        private void CheckModeReglement(short idModeReglement)
        {
            ModeReglement modeReglement = this.GetModeReglement(idModeReglement);
            if (modeReglement == null)
            {
                throw new ArgumentException(string.Format("Le mode de réglement d'indice '{0}' n'existe pas !", idModeReglement));
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Reccupère un mode de réglement par sont indice
        /// </summary>
        /// <param name="idModeReglement">l'indice du mode de réglement</param>
        /// <returns>le mode de réglement</returns>
        private ModeReglement GetModeReglement(short idModeReglement)
        {           
            ModeReglement result = null;
            // Modes that are found are cached for the life of this helper. A missing id is not
            // cached and is queried again each time.
            if (!this.DicoModeReglements.TryGetValue(idModeReglement, out result))
            {
                result = this.Manager.Maestria.ModeReglementManager.GetByIndice(idModeReglement);
                if (result != null)
                {
                    this.dicoModeReglements.Add(idModeReglement, result);
                }
            }
            return result;
        }

        private Document GetDocument(TypeDocument typeDocument, string numDocument)
        {
            Document result = null;
            // Tuple compares by value, so two calls with the same type and number reach the same
            // entry.
            Tuple<TypeDocument, string> key = new Tuple<TypeDocument, string>(typeDocument, numDocument);
            if (!this.DicDocument.TryGetValue(key, out result))
            {
                result = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numDocument);
                if (result != null)
                {
                    this.dicoDocument.Add(key, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Vérifie que le type de document passée en paramètre n'est pas un type comptabilisé (ne supporte pas les réglements)
        /// </summary>
        /// <param name="typeDocument">le type du document</param>
        private void CheckTypeDocumentNonComptabilise(TypeDocument typeDocument)
        {
            // Only the two accounted invoice types are refused; every other type passes.
            if ((typeDocument == TypeDocument.FactureComptabiliseeVente) || (typeDocument == TypeDocument.FactureComptabiliseeAchat))
            {
                throw new Exception("Il est impossible d'insérer des lignes dans une facture comptabilisée !");
            }
        }

        /// <summary>
        /// retourne un new F_DOCREGL
        /// </summary>
        /// <returns>le F_DOCREGL</returns>
        private F_DOCREGL GetNewF_DOCREGL()
        {
            // Defaults for a new row: not paid, MontantFixe, zero amounts and the smalldatetime
            // minimum as date. Domain, number, type and DR_TypeRegl stay null until MapReglement
            // sets them.
            F_DOCREGL fDoDRegl = new F_DOCREGL
            {
               DO_Domaine = null,
               DO_Piece = null,
               DO_Type = null,
               DR_Date = this.MinDateValue,
               DR_Equil = (short)DR_Equil.MontantFixe,
               DR_Libelle = String.Empty,
               DR_Montant = 0,
               DR_MontantDev = 0,
               DR_Pourcent = 0,
               DR_Regle = (short)DR_Regle.NonRegle,
               DR_TypeRegl = null,
               N_Reglement = 0,
               cbCreateur = "W100",
            };

            return fDoDRegl;
        }

        /// <summary>
        /// Returns null for a null row, which GetReglement relies on when no row matches.
        /// </summary>
        internal Reglement Map(F_DOCREGL fDodRegl)
        {
            if (fDodRegl == null)
            {
                return null;
            }
            Reglement reglement = new Reglement
            {
                Date = fDodRegl.DR_Date ?? this.MinDateValue,
                IdModeReglement = fDodRegl.N_Reglement.GetValueOrDefault(),
                Libelle = fDodRegl.DR_Libelle
            };
            // The kind is inferred in this order: DR_Equil equal to Equilibre, then a non-zero
            // DR_Pourcent, then amount. A Pourcentage line saved with value 0 therefore reads back
            // as Montant with value 0, since MapReglement leaves DR_Montant at 0.
            if ((fDodRegl.DR_Equil != null) && (fDodRegl.DR_Equil.Value == (short)DR_Equil.Equilibre))
            {
                reglement.TypeValeur = TypeRepartitionReglement.Equilibre;

            }
            else if ((fDodRegl.DR_Pourcent != null) && (fDodRegl.DR_Pourcent.Value != 0))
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
            // Only DR_Regle equal to 1 counts as paid, and a null or any other value reads as not
            // paid. Check uses this flag to block a replacement.
            reglement.Regle = (fDodRegl.DR_Regle != null) && (fDodRegl.DR_Regle.Value == 1);
            reglement.Id = fDodRegl.DR_No.GetValueOrDefault();
            reglement.Createur = fDodRegl.cbCreateur;
            reglement.DateModification = fDodRegl.cbModification ?? this.DefaultCbModificationDateValue;
            // No creation date or user is read from the row, so DateCreation is always the
            // smalldatetime minimum and UtilisateurCreateur is null.
            reglement.DateCreation = this.MinDateValue;
            reglement.UtilisateurCreateur = null;

            return reglement;
        }

        #endregion

        #region Repository

        /// <summary>
        /// Each call builds a new repository over the shared Context, and GetNewGenericRepository
        /// does the same.
        /// </summary>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(this.Context);
        }

        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }

        #endregion
    }
}
