/*
 * Reads countries from the F_PAYS rows and maps them to Pays objects through the inherited
 * GetByCriteria machinery and the field dictionary. GetList supplies a StartsWith criterion with
 * an empty prefix so that it can fetch all countries through the criteria path. Rows with an empty
 * label map to null. Every insert, creation and mapping-back override throws ApplicationException
 * with the entity name, so the service can only read countries.
 */
using System;
using System.Collections.Generic;
using SageFramework2.BL.ExtensionMethods;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors.Connectors;
using SageFramework2.Dal._100C_V5;
using SageFramework2.BL.Commons.Mappers;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Exceptions;

namespace SageFramework2.BL._100C_V5
{
    internal class PaysMapper : AbstractMapper<Pays, F_PAYS, F_PAYSRepository>, IPaysMapper
    {
        #region ------------------ Constructeurs et Init -------------------

        public PaysMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        #endregion ------------------------------------------------------



        #region ------------------ Surcharge des méthodes SANS accès base de données -------------------

        /// <summary>
        /// Complétion du dico standard de correspondance champ métier/champ base de données pour l'établissement du SELECT.
        /// Les autres champs se complètent automatiquement lors du GetByCriteria.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are the Pays property names that criteria such as the Intitule test in GetList
            // refer to. Dictionary.Add throws if a key is added twice.
            dicoToComplete.Add("Code", "PA_Code");
            dicoToComplete.Add("CodeEdi", "PA_CodeEdi");
            dicoToComplete.Add("CodeIso", "PA_CodeISO2");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("EstSepa", "PA_SEPA");
            dicoToComplete.Add("Intitule", "PA_Intitule");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }


        protected override F_PAYS CreateAndInitializeNewDbInstanceForInsert()
        {
            // The message includes typeof(Pays).Name, so it reads with the entity name "Pays".
            throw new ApplicationException("On ne fait pas d'insertion de " + typeof(Pays).Name + " dans les WebServices !");
        }

        protected override F_PAYS GetDbObjectWithoutFreeFieldsForUpdate(Pays blObject)
        {
            // Returns null rather than throwing, unlike the other write-related overrides.
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_PAYSRepository GetNewRepository()
        {
            // A fresh repository is built over the shared Context on each call.
            return new F_PAYSRepository(Context);
        }

        protected override void ManageCreationData(F_PAYS dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(Pays).Name + " dans les WebServices !");
        }

        protected override Pays MapToBusinessObject(F_PAYS dbObject)
        {
            Pays result = null;
            // A null or empty PA_Intitule gives null, so unnamed rows produce no Pays. dbObject
            // itself is dereferenced without a check.
            if (!string.IsNullOrEmpty(dbObject.PA_Intitule))
            {
                result = new Pays
                {
                    Code = dbObject.PA_Code,
                    Intitule = dbObject.PA_Intitule,
                    CodeEdi = dbObject.PA_CodeEdi,
                    CodeIso = dbObject.PA_CodeISO2,
                    EstSepa = (dbObject.PA_SEPA.GetValueOrDefault() == 1),
                    Createur = dbObject.cbCreateur,
                    DateModification = (dbObject.cbModification ?? MinModificationDateValue),
                    DateCreation = (dbObject.cbCreation ?? MinDateValue),
                    UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                };
            }
            return result;
        }

        protected override void MapToDbObject(Pays blObject, F_PAYS dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(Pays).Name + " dans les WebServices !");
        }

        #endregion ------------------------------------------------------



        #region ------------------ Méthodes supplémentaires -------------------

        /// <summary>
        /// Additionnelle pour le webservice
        /// </summary>
        public List<Pays> GetList()
        {
            // An empty prefix places no restriction on the label, so this criterion is used to
            // request every country through GetByCriteria.
            Criteria criteria = new CriteriaComparison("Intitule", ComparisonOperator.StartsWith, string.Empty);
            return GetByCriteria(criteria);
        }
        #endregion ------------------------------------------------------



    }
}
