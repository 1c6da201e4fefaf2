using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Commons.Repository;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Cette classe permet le mapping entre le modèle métier Taxe et F_TAXE
    /// </summary>
    internal class TaxeMapper : AbstractMapper<Taxe, F_TAXE, F_TAXERepository>, ITaxeMapper
    {
        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        /// <param name="helperHolder"></param>
        public TaxeMapper(IHelperHolder helperHolder) : base(helperHolder, TypeApplicationSage.BIJOU)
        {
        }

        /// <summary>
        /// On complete le dictionaire 
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // These entries exist so taxes can be filtered and sorted by property name, even
            // though the mapper is read-only.
            dicoToComplete.Add("CodeRegroupement", "TA_Regroup");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("EstNonPercue", "TA_NP");
            dicoToComplete.Add("Id", "TA_No");
            dicoToComplete.Add("Intitule", "TA_Intitule");
            dicoToComplete.Add("ProvenanceTaxe", "TA_Provenance");
            dicoToComplete.Add("SensTaxe", "TA_Sens");
            dicoToComplete.Add("Taux", "TA_Taux");
            dicoToComplete.Add("TypeTaux", "TA_TTaux");
            dicoToComplete.Add("TypeTaxe", "TA_Type");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }

        /// <summary>
        /// retourne l'objet DAL à modifier à partir de l'objet BL
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected override F_TAXE GetDbObjectWithoutFreeFieldsForUpdate(Taxe blObject)
        {
            // This lookup is keyed on TA_No. It is still reachable, but any update then fails in
            // MapToDbObject.
            return GetNewRepository()
                .GetByWhere("TA_No = @TaNo"
                            , new List<System.Data.SqlClient.SqlParameter>()
                                {
                                    new System.Data.SqlClient.SqlParameter("@TaNo", blObject.Id),
                                }).FirstOrDefault();
        }

        /// <summary>
        /// Retourne la liste des infoLibres
        /// </summary>
        /// <returns></returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Creer et initialiser au mieux l'objet DAL nouvellement instancie
        /// </summary>
        /// <returns></returns>
        protected override F_TAXE CreateAndInitializeNewDbInstanceForInsert()
        {
            // Taxes cannot be inserted. Any insert through this mapper stops here, before a row
            // object exists.
            throw new ApplicationException($"On ne fait pas de modification de { typeof(Taxe).Name } dans les WebServices !");
        }

        /// <summary>
        /// on instancie le repository
        /// </summary>
        /// <returns></returns>
        protected override F_TAXERepository GetNewRepository()
        {
            return new F_TAXERepository(Context);
        }

        /// <summary>
        /// On gere les data de creation.
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_TAXE dbObject, Guid? guidCreateur)
        {
            // Creation stamps are never written, because creating a tax is refused.
            throw new ApplicationException($"On ne fait pas de création de { typeof(Taxe).Name  } dans les WebServices !");
        }

        /// <summary>
        /// Cette methode permet de charger un objet Taxe en mappant
        /// les champs de l'objet F_TAXE
        /// </summary>
        /// <param name="dbObject">object a manipuler</param>
        /// <returns>object mappe</returns>
        protected override Taxe MapToBusinessObject(F_TAXE dbObject)
        {
            var blTaxe = new Taxe();

            blTaxe.Id = dbObject.TA_No;
            blTaxe.CodeTaxe = dbObject.TA_Code;
            blTaxe.Intitule = dbObject.TA_Intitule;
            blTaxe.CodeRegroupement = dbObject.TA_Regroup;
            // Null type, rate, direction and origin columns fall back to 0, that is the enum
            // member with value 0 and a rate of 0.
            blTaxe.TypeTaux = (TypeTauxTaxe)(dbObject.TA_TTaux ?? 0);
            blTaxe.TypeTaxe = (TypeTaxe)(dbObject.TA_Type ?? 0);
            blTaxe.Taux = dbObject.TA_Taux ?? 0;
            blTaxe.CompteGeneral = dbObject.CG_Num;
            blTaxe.SensTaxe = (SensTaxe)(dbObject.TA_Sens ?? 0);
            blTaxe.ProvenanceTaxe = (TypeProvenanceTaxe)(dbObject.TA_Provenance ?? 0);
            // Only the value 1 means "not collected". Null or any other value maps to false.
            blTaxe.EstNonPercue = dbObject.TA_NP == 1 ? true : false;
            blTaxe.Createur = dbObject.cbCreateur;
            blTaxe.DateModification = dbObject.cbModification ?? MinModificationDateValue;
            blTaxe.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.Value : MinDateValue;
            blTaxe.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            return blTaxe;
        }

        /// <summary>
        /// Les taxes ne sont pas modifiables : cette methode leve toujours une exception.
        /// </summary>
        /// <param name="blObject">object provenant de la couche metier</param>
        /// <param name="dbObject">object a manipuler</param>
        /// <param name="useSageProcess">utiliser ou non le SageProcess</param>
        protected override void MapToDbObject(Taxe blObject, F_TAXE dbObject, bool useSageProcess = true)
        {
            // Updates always throw, so an existing tax row is never modified through this mapper.
            throw new ApplicationException($"On ne fait pas de modification de { typeof(Taxe).Name } dans les WebServices !");
        }
    }
}
