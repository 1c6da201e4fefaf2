using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Commons.Repository;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Cette classe permet le mapping entre le modèle métier ReglementTiers et F_REGLEMENTT
    /// </summary>
    internal class ReglementTiersMapper : AbstractMapper<ReglementTiers, F_REGLEMENTT, F_REGLEMENTTRepository>, IReglementTiersMapper
    {
        #region constructeur de la classe

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        /// <param name="helperHolder"></param>
        public ReglementTiersMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        #endregion Constructeur de la classe

        #region methodes privées

        /// <summary>
        /// On complete le dictionaire 
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names and values are F_REGLEMENTT column names, so
            // criteria and orders written against the property names can be turned into SQL.
            dicoToComplete.Add("NumeroTiers", "CT_Num");
            dicoToComplete.Add("TypeConditionReglement", "RT_Condition");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("IdReglement", "N_Reglement");
            dicoToComplete.Add("JourTombee1", "RT_JourTb01");
            dicoToComplete.Add("JourTombee2", "RT_JourTb02");
            dicoToComplete.Add("JourTombee3", "RT_JourTb03");
            dicoToComplete.Add("JourTombee4", "RT_JourTb04");
            dicoToComplete.Add("JourTombee5", "RT_JourTb05");
            dicoToComplete.Add("JourTombee6", "RT_JourTb06");
            dicoToComplete.Add("NbJour", "RT_NbJour");
            dicoToComplete.Add("TypeRepartition", "RT_TRepart");
            dicoToComplete.Add("ValeurRepartition", "RT_VRepart");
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
        /// retourne l'objet DAL à modifier à partir de l'objet BL
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected override F_REGLEMENTT GetDbObjectWithoutFreeFieldsForUpdate(ReglementTiers blObject)
        {
            // The row is looked up by customer number, payment method and day count, the pair that
            // ConditionReglementChecker keeps unique among a customer's payment-term rows. Null is
            // returned when no such row exists.
            return GetNewRepository()
                    .GetByWhere("CT_NUM = @CT_Num AND N_Reglement = @N_Reglement AND RT_NbJour = @RT_NbJour"
                                , new List<SqlParameter>()
                                    {
                                        new SqlParameter("@CT_Num", blObject.NumeroTiers),
                                        new SqlParameter("@N_Reglement", blObject.IdReglement),
                                        new SqlParameter("@RT_NbJour", blObject.NbJour),
                                    }).FirstOrDefault();
        }

        /// <summary>
        /// Creer et initialiser au mieux l'objet DAL nouvellement instancie
        /// </summary>
        /// <returns></returns>
        protected override F_REGLEMENTT CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every numeric column starts at zero and CT_Num starts as an empty string, so a field
            // that MapToDbObject does not fill never reaches the insert as null.
            var newF_REGLEMENTT = new F_REGLEMENTT()
            {
                CT_Num = string.Empty,
                N_Reglement = 0,
                RT_Condition = 0,
                RT_NbJour = 0,
                RT_JourTb01 = 0,
                RT_JourTb02 = 0,
                RT_JourTb03 = 0,
                RT_JourTb04 = 0,
                RT_JourTb05 = 0,
                RT_JourTb06 = 0,
                RT_TRepart = 0,
                RT_VRepart = 0,
            };

            // A new row starts with the minimum modification date rather than the current time.
            // MapToDbObject then sets the real modification stamp.
            newF_REGLEMENTT.cbCreateur  = Createur;
            newF_REGLEMENTT.cbModification = MinModificationDateValue;
            return newF_REGLEMENTT;
        }

        /// <summary>
        /// on instancie le repository
        /// </summary>
        /// <returns></returns>
        protected override F_REGLEMENTTRepository GetNewRepository()
        {
            var F_REGLEMENTTRepository = new F_REGLEMENTTRepository(Context);
            return F_REGLEMENTTRepository;
        }

        /// <summary>
        /// Cette methode permet de charger un objet ReglementTiers en mappant
        /// les champs de l'objet F_REGLEMENTT
        /// </summary>
        /// <param name="dbObject">object a manipuler</param>
        /// <returns>object mappe</returns>
        protected override ReglementTiers MapToBusinessObject(F_REGLEMENTT dbObject)
        {
            // Null numeric columns are read as zero, so a row with an empty condition or
            // repartition maps to the enum member whose value is 0.
            var blReglementTiers = new ReglementTiers();

            blReglementTiers.NumeroTiers = dbObject.CT_Num;
            blReglementTiers.IdReglement = dbObject.N_Reglement ?? 0;
            blReglementTiers.TypeConditionReglement = (TypeConditionReglement)(dbObject.RT_Condition ?? 0);
            blReglementTiers.NbJour = dbObject.RT_NbJour ?? 0;
            blReglementTiers.JourTombee1 = dbObject.RT_JourTb01 ?? 0;
            blReglementTiers.JourTombee2 = dbObject.RT_JourTb02 ?? 0;
            blReglementTiers.JourTombee3 = dbObject.RT_JourTb03 ?? 0;
            blReglementTiers.JourTombee4 = dbObject.RT_JourTb04 ?? 0;
            blReglementTiers.JourTombee5 = dbObject.RT_JourTb05 ?? 0;
            blReglementTiers.JourTombee6 = dbObject.RT_JourTb06 ?? 0;
            blReglementTiers.TypeRepartition = (TypeRepartitionReglement)(dbObject.RT_TRepart ?? 0);
            blReglementTiers.ValeurRepartition = dbObject.RT_VRepart ?? 0;

            blReglementTiers.Createur = dbObject.cbCreateur;
            // Missing stamps fall back to the mapper's minimum dates, so the business object never
            // holds a null date.
            blReglementTiers.DateModification = dbObject.cbModification ?? MinModificationDateValue;
            blReglementTiers.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.Value : MinDateValue;
            blReglementTiers.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            return blReglementTiers;
        }

        /// <summary>
        /// Cette methode permet de stocker dans un objet
        /// de type F_REGLEMENTT les donnees obtenu via un objet
        /// de type ReglementTiers.
        /// Pour le moment, l'utilisation du Sage Process n'est pas pris en compte.
        /// </summary>
        /// <param name="blObject">object provenant de la couche metier</param>
        /// <param name="dbObject">object a manipuler</param>
        /// <param name="useSageProcess">utiliser ou non le SageProcess</param>
        protected override void MapToDbObject(ReglementTiers blObject, F_REGLEMENTT dbObject, bool useSageProcess = true)
        {
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.N_Reglement = blObject.IdReglement;
            dbObject.RT_Condition = (short)blObject.TypeConditionReglement;
            dbObject.RT_NbJour = blObject.NbJour;
            dbObject.RT_JourTb01 = blObject.JourTombee1;
            dbObject.RT_JourTb02 = blObject.JourTombee2;
            dbObject.RT_JourTb03 = blObject.JourTombee3;
            dbObject.RT_JourTb04 = blObject.JourTombee4;
            dbObject.RT_JourTb05 = blObject.JourTombee5;
            dbObject.RT_JourTb06 = blObject.JourTombee6;
            dbObject.RT_TRepart = (short)blObject.TypeRepartition;
            // The value is stored as decimal, so any fractional part of
            // ValeurRepartition is kept. For example, 33.5 is stored as 33.5.
            dbObject.RT_VRepart = (decimal)blObject.ValeurRepartition;
            // Milliseconds are cut off so the stored stamp matches what a later read returns. This
            // runs on every mapping, so both insert and update record the current time.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(System.DateTime.Now);
        }

        /// <summary>
        /// On gere les data de creation.
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_REGLEMENTT dbObject, Guid? guidCreateur)
        {
            // Only the creation path runs this. MapToDbObject never touches cbCreateur, cbCreation
            // or cbCreationUser, so an update keeps the original creation stamps.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(System.DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion methodes privées

        #region methodes publiques

        /// <summary>
        /// Cette methode retourne les objets F_REGLEMENTT en fonction d'un id Tiers.
        /// </summary>
        /// <returns>liste d'objets BL</returns>
        public IList<ReglementTiers> GetListByTiers(string numeroTiers)
        {
            // Null and empty customer numbers are both rejected, because an empty CT_Num would
            // match the placeholder rows created with string.Empty.
            if(string.IsNullOrEmpty(numeroTiers))
            {
                throw new System.ArgumentException(nameof(numeroTiers));
            }

            // A customer can have several payment-term rows. All of them are returned, in whatever
            // order the repository gives, and the list is empty when none match.
            var listF_REGLEMENTT = GetNewRepository().GetByWhere("CT_Num = @CT_Num"
                                                            , new List<SqlParameter>()
                                                            {
                                                                new SqlParameter("@CT_Num", numeroTiers)
                                                            });

            var listReglementTiers = new List<ReglementTiers>();
            listF_REGLEMENTT.ForEach(o => listReglementTiers.Add(MapToBusinessObject(o)));
            return listReglementTiers;
        }

        /// <summary>
        /// Cette methode mappe un numero de tiers et un objet reglement
        /// vers un objet ReglementTiers.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="reglement"></param>
        /// <returns></returns>
        public ReglementTiers Map(string numeroTiers, ConditionReglement reglement)
        {
            // This builds an unsaved object from a payment condition. No database access happens
            // here.
            var blReglementTiers = new ReglementTiers();

            blReglementTiers.NumeroTiers = numeroTiers;
            blReglementTiers.IdReglement = reglement.IdReglement;
            blReglementTiers.TypeConditionReglement = reglement.TypeConditionReglement;
            blReglementTiers.JourTombee1 = reglement.JourTombee1;
            blReglementTiers.JourTombee2 = reglement.JourTombee2;
            blReglementTiers.JourTombee3 = reglement.JourTombee3;
            blReglementTiers.JourTombee4 = reglement.JourTombee4;
            blReglementTiers.JourTombee5 = reglement.JourTombee5;
            blReglementTiers.JourTombee6 = reglement.JourTombee6;
            blReglementTiers.NbJour = reglement.NbJour;
            blReglementTiers.TypeRepartition = reglement.TypeRepartition;
            blReglementTiers.ValeurRepartition = reglement.ValeurRepartition;

            // The creation date is taken now, and the modification date is left at its minimum
            // until the object is saved.
            blReglementTiers.Createur = Createur;
            blReglementTiers.DateCreation = DateTool.TimeWithoutMilliseconds(System.DateTime.Now);
            blReglementTiers.DateModification = MinModificationDateValue;
            return blReglementTiers;
        }

        #endregion methodes publiques
    }
}
