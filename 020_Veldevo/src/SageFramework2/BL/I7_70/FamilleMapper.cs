/*
 * Reads F_FAMILLE rows and turns each one into a Famille business object. It has no write support.
 * GetFamille builds one equality criterion and passes it to the base GetByCriteria, which uses the
 * repository from GetNewRepository and converts rows through MapToBusinessObject.
 * CompleteStandardFieldDico supplies the property-to-column pairs for the base class. Each insert
 * and update hook throws NotSupportedException, so this mapper only serves reads.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    class FamilleMapper : AbstractMapper<Famille, F_FAMILLE, F_FAMILLERepository>, IFamilleMapper
    {
        #region Public Constructors

        /// <summary>
        /// Constructeur unique
        /// </summary>
        /// <param name="helperHolder"></param>
        public FamilleMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public Famille GetFamille(string codeFamille)
        {
            // The criterion names the FA_CodeFamille column itself and compares by equality.
            var filter = new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille);
            // When several rows match, only the first one from GetByCriteria is kept. With no
            // match the result is the default value, so callers must handle a missing family.
            return GetByCriteria(filter).FirstOrDefault();
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Complète le dictionnaire de mapping des propriétés standards de la classe métier Famille vers les champs associés en base
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are Famille property names and values are F_FAMILLE columns. Dictionary.Add
            // throws on a key that is already present, so each property can be mapped only once.
            dicoToComplete.Add("CodeFamille", "FA_CodeFamille");
            dicoToComplete.Add("Intitule", "FA_Intitule");
            dicoToComplete.Add("Pays", "FA_Pays");
            dicoToComplete.Add("TypeFamille", "FA_Type");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
        }

        /// <summary>
        /// New Famille rows are not supported here, so there is no default F_FAMILLE to prepare.
        /// </summary>
        protected override F_FAMILLE CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new NotSupportedException();
        }

        protected override F_FAMILLE GetDbObjectWithoutFreeFieldsForUpdate(Famille blObject)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null rather than an empty list for the Famille free-field list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_FAMILLERepository GetNewRepository()
        {
            return new F_FAMILLERepository(Context);
        }

        protected override void ManageCreationData(F_FAMILLE dbObject, Guid? guidCreateur)
        {
            throw new NotSupportedException();
        }

        protected override Famille MapToBusinessObject(F_FAMILLE dbObject)
        {
            // Both Createur and UtilisateurCreateur come from cbCreateur. A null cbModification
            // falls back to ModificationMinDateValue. DateCreation is always MinDateValue because
            // no creation column is read. FA_Type is cast straight to TypeFamille, so a stored 1
            // becomes the enum member whose value is 1.
            var blObject = new Famille
            {
                Createur = dbObject.cbCreateur,
                CodeFamille = dbObject.FA_CodeFamille,
                Intitule = dbObject.FA_Intitule,
                Pays = dbObject.FA_Pays,
                TypeFamille = (TypeFamille)dbObject.FA_Type.Value,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = MinDateValue,
                UtilisateurCreateur = dbObject.cbCreateur,
            };

            return blObject;
        }

        protected override void MapToDbObject(Famille blObject, F_FAMILLE dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException();
        }

        #endregion Protected Methods
    }
}
