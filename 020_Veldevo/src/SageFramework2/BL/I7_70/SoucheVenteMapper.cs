/*
 * Maps P_SOUCHEVENTE rows to SoucheVente objects for lookup only. The field dictionary pairs
 * business property names with columns. The three public queries build Criteria on those names and
 * hand them to the base GetByCriteria, and MapToBusinessObject turns each returned row into an
 * object. A row whose S_Intitule is null or empty maps to null, so each query either filters on a
 * non-empty Intitule or matches a non-blank name. Every insert, creation and update hook throws
 * ApplicationException, and the update lookup returns null, so nothing is written through this
 * mapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class SoucheVenteMapper : AbstractMapper<SoucheVente, P_SOUCHEVENTE, P_SOUCHEVENTERepository>, ISoucheVenteMapper
    {
        // ****************************************** CONSTRUCTEUR ******************************************

        public SoucheVenteMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {            
        }

        // ****************************************** METHODES ******************************************
        

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are the property names used in the Criteria below and values are P_SOUCHEVENTE
            // columns; Id pairs with cbIndice, which MapToBusinessObject reads as the row index.
            dicoToComplete.Add("Id", "cbIndice");
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeJournalSituation", "JO_NumSituation");            
            dicoToComplete.Add("EstValide", "S_Valide");            
            dicoToComplete.Add("Intitule", "S_Intitule");
        }

        /// <summary>
        /// Throws on insert; together with ManageCreationData and MapToDbObject, this stops any
        /// SoucheVente row from being created or changed here.
        /// </summary>
        protected override P_SOUCHEVENTE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new ApplicationException("On ne fait pas d'insertion de " + typeof(SoucheVente).Name + " dans les WebServices !");
        }

        protected override P_SOUCHEVENTE GetDbObjectWithoutFreeFieldsForUpdate(SoucheVente blObject)
        {
            // No row is loaded for update, which matches the throwing write hooks.
            return null;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override P_SOUCHEVENTERepository GetNewRepository()
        {
            return new P_SOUCHEVENTERepository(Context);
        }

        protected override void ManageCreationData(P_SOUCHEVENTE dbObject, Guid? guidCreateur)
        {
            throw new ApplicationException("On ne fait pas de création de " + typeof(SoucheVente).Name + " dans les WebServices !");
        }

        protected override SoucheVente MapToBusinessObject(P_SOUCHEVENTE dbObject)
        {
            SoucheVente souche = null;

            // A row with a null or empty S_Intitule yields null instead of an object.
            if (!string.IsNullOrEmpty(dbObject.S_Intitule))
            {
                souche = new SoucheVente();

                // cbIndice is nullable, and .Value throws InvalidOperationException when it is
                // null; the cast then narrows the value to int.
                souche.Id = (int)dbObject.cbIndice.Value;
                souche.Intitule = dbObject.S_Intitule;
                souche.CodeJournal = dbObject.JO_Num;
                souche.CodeJournalSituation = dbObject.JO_NumSituation;

                // Only the value 1 counts as valid, so null, 0 or any other number gives false.
                souche.EstValide = dbObject.S_Valide.HasValue && dbObject.S_Valide.Value == 1;
            }

            return souche;
        }

        protected override void MapToDbObject(SoucheVente blObject, P_SOUCHEVENTE dbObject, bool useSageProcess = true)
        {
            throw new ApplicationException("On ne fait pas d'insertion/modification de " + typeof(SoucheVente).Name + " dans les WebServices !");
        }

        public List<SoucheVente> GetList()
        {
            // The non-empty Intitule condition leaves out the rows that MapToBusinessObject would
            // turn into null.
            Criteria criteria = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, "");

            return GetByCriteria(criteria);
        }

        public SoucheVente GetByName(string nomSouche)
        {
            // A null, empty or whitespace name returns null without running a query.
            if (string.IsNullOrWhiteSpace(nomSouche))
            {
                return null;
            }

            Criteria critere = new CriteriaComparison("Intitule", ComparisonOperator.Equals, nomSouche);

            return GetByCriteria(critere).FirstOrDefault();
        }

        public SoucheVente GetByIndice(int indice)
        {
            // Values from -1 upward are queried: -2 returns null at once, while -1 and 0 go to the
            // database.
            if (indice < -1)
            {
                return null;
            }

            Criteria critereExistenceIntitule = new CriteriaComparison("Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            Criteria critereSoucheParIndice = new CriteriaComparison("Id", ComparisonOperator.Equals, indice);
            // Both conditions must hold, so an existing index with an empty S_Intitule still gives
            // null, and FirstOrDefault gives null when nothing matches.
            Criteria critere = new CriteriaLogical(LogicalOperator.And, critereSoucheParIndice, critereExistenceIntitule);

            return GetByCriteria(critere).FirstOrDefault();
        }
    }
}
