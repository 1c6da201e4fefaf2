using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using SageFramework2.Dal._100C_V9;

namespace SageFramework2.BL._100C_V9
{
    /// <summary>
    /// Classe de mapping de la classe métier MentionExonerationTaxe.
    /// </summary>
    internal class MentionExonerationTaxeMapper : AbstractMapper<MentionExonerationTaxe, F_MENTIONEXONERATION,
        F_MENTIONEXONERATIONRepository>,
        IMentionExonerationTaxeMapper
    {
        /// <summary>
        /// Constructeur de la classe MentionExonerationTaxeMapper.
        /// </summary>
        /// <param name="helperHolder">Instance du « holder » de « helpers » métier</param>
        public MentionExonerationTaxeMapper(IHelperHolder helperHolder) : base(helperHolder, TypeApplicationSage.Commerciale) { }

        #region "IMapper Members"

        #region "MentionExonerationTaxe"

        /// <summary>
        /// Méthode qui récupère une mention d'exonération de taxe par son identifiant unique.
        /// </summary>
        /// <param name="id">Identifiant unique de la mention d'exonération de taxe</param>
        /// <returns>Mention d'exonération de taxe trouvée</returns>
        public MentionExonerationTaxe GetById(int id)
        {
            // Returns null when no row has this number, because FirstOrDefault yields the default
            // for an empty result rather than throwing.
            return GetByCriteria(new CriteriaComparison("Id", ComparisonOperator.Equal, id)).FirstOrDefault(); 
        }

        /// <summary>
        /// Méthode qui complète le dictionnaire de correspondance des noms de champs standards de la classe métier avec les noms de colonnes de la classe objet Entity Framework.
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire à compléter</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names and values are column names; a key added twice
            // makes Dictionary.Add throw, so each property appears once.
            dicoToComplete.Add("CodeCategorie", "MEX_CodeCategorie");
            dicoToComplete.Add("CodeMotif", "MEX_CodeMotif");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateCreation", "cbCreation");
            // Filters and sorts on "Id" are translated through this entry to MEX_No, which is also
            // the key used by the update lookup below.
            dicoToComplete.Add("Id", "MEX_No");
            dicoToComplete.Add("Intitule", "MEX_Intitule");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

        /// <summary>
        /// Looks up the row to update by MEX_No; returns null when the number matches nothing,
        /// which callers must handle.
        /// </summary>
        protected override F_MENTIONEXONERATION GetDbObjectWithoutFreeFieldsForUpdate(MentionExonerationTaxe blObject)
        {
            // The key is passed as a SqlParameter rather than concatenated, so the value never
            // becomes part of the SQL text.
            return GetNewRepository().GetByWhere("MEX_No= @key",
                new List<SqlParameter> { new SqlParameter("@key", blObject.Id) }).FirstOrDefault();
        }

        /// <summary>
        /// Méthode qui récupère la liste des noms d'informations libres.
        /// </summary>
        /// <returns>Liste de noms d'informations libres</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // On ne traite pas les informations libres dans les WebServices.
            return null;
        }

        /// <summary>
        /// Méthode qui crée une nouvelle instance de mention d'exonération de taxe et qui l'initialise.
        /// </summary>
        /// <returns>Nouvelle instance de mention d'exonération de taxe</returns>
        protected override F_MENTIONEXONERATION CreateAndInitializeNewDbInstanceForInsert()
        {
            // Inserting is refused for this type: any insert path reaches this throw before a
            // database object exists.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(MentionExonerationTaxe).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Méthode qui récupère un repository de mention d'exonération de taxe.
        /// </summary>
        /// <returns>Repository de mention d'exonération de taxe</returns>
        protected override F_MENTIONEXONERATIONRepository GetNewRepository()
        {
            return new F_MENTIONEXONERATIONRepository(Context);
        }

        /// <summary>
        /// Méthode qui gère les données de création de mention d'exonération de taxe (pas de création).
        /// </summary>
        /// <param name="dbObject">Objet de mention d'exonération de taxe contenant les données Entity Framework à mettre à jour</param>
        /// <param name="guidCreateur">GUID de sécurité de l'utilisateur qui a créé l'objet ou null</param>
        protected override void ManageCreationData(F_MENTIONEXONERATION dbObject, Guid? guidCreateur)
        {
            // Creation data is never filled in for this type; reaching here always throws, keeping
            // the web services read-only for these notes.
            throw new ApplicationException("On ne fait pas de création de " + typeof(MentionExonerationTaxe).Name + " dans les WebServices !");
        }

        /// <summary>
        /// Méthode qui mappe l'objet de Data Access Layer (Entity Framework) dans l'objet de Business Layer (BL).
        /// </summary>
        /// <param name="dbObject">Objet de Data Acces layer (DAL) Entity Framework</param>
        /// <returns>Objet de Business layer (BL)</returns>
        protected override MentionExonerationTaxe MapToBusinessObject(F_MENTIONEXONERATION dbObject)
        {
            // Nullable columns fall back to defaults: a missing creation date becomes MinDateValue
            // and a missing MEX_No becomes Id 0, so an Id of 0 means "no number stored" rather
            // than a real row.
            MentionExonerationTaxe mentionExonerationTaxe = new MentionExonerationTaxe
            {
                CodeCategorie = dbObject.MEX_CodeCategorie,
                CodeMotif = dbObject.MEX_CodeMotif,
                Createur = dbObject.cbCreateur,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                Id = dbObject.MEX_No ?? 0,
                Intitule = dbObject.MEX_Intitule,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser)
            };
            return mentionExonerationTaxe;
        }

        /// <summary>
        /// Méthode qui mappe l'objet de Business Layer (BL) dans l'objet de Data Access Layer (Entity Framework).
        /// </summary>
        /// <param name="blObject">Objet de Business layer (BL)</param>
        /// <param name="dbObject">Objet de Data Acces layer (DAL) Entity Framework</param>
        /// <param name="useSageProcess">Booléen qui spécifie si l'on utilise les process Sage métier pour la gestion des données.</param>
        protected override void MapToDbObject(MentionExonerationTaxe blObject, F_MENTIONEXONERATION dbObject, bool useSageProcess = true)
        {
            // Every write of a tax exemption note ends here with an exception, so no column of the
            // row can be changed from the business object.
            throw new ApplicationException("On ne fait pas de modification de " + typeof(MentionExonerationTaxe).Name + " dans les WebServices !");
        }

        #endregion

        #endregion
    }
}
