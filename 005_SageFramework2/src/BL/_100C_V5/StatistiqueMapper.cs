using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Commons.Repository;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    /// <summary>
    /// Cette classe permet le mapping entre le modèle métier Statistique et F_ENUMSTAT.
    /// </summary>
    internal class StatistiqueMapper : AbstractMapper<Statistique, F_ENUMSTAT, F_ENUMSTATRepository>, IStatistiqueMapper
    {
        #region constructeur de la classe

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        /// <param name="helperHolder"></param>
        public StatistiqueMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        #endregion Constructeur de la classe


        #region methodes publiques


        /// <summary>
        /// Cette methode retourne un objet Statistique en fonction de son indice.
        /// </summary>
        /// <param name="indice"></param>
        /// <returns></returns>
        public Statistique GetByIndice(int indice)
        {
            // The lookup filters on the N_Statistique column through the criteria engine, with no
            // paging (page 0, 0 rows per page). It returns null when no row matches.
            return GetList(new CriteriaComparison("N_Statistique", ComparisonOperator.Eq, indice), orders: null, pageNumber: 0, rowsPerPage: 0).FirstOrDefault();
        }

        /// <summary>
        /// Cette methode retourne un objet Statistique en fonction de son nom.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Statistique GetByName(string name)
        {
            // The title must match exactly. When several rows match,
            // the first one returned wins.
            return GetList(new CriteriaComparison("ES_Intitule", ComparisonOperator.Eq, name), orders: null, pageNumber: 0, rowsPerPage: 0).FirstOrDefault();
        }

        /// <summary>
        /// Cette methode retourne la liste des objets de type Statistique en fonction d'un critere et de parametres additionnels.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Null criteria, null orders and zero paging are passed through unchanged to
            // GetByCriteria.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        #endregion methodes publiques


        #region Methodes privées

        /// <summary>
        /// On complete le dictionaire 
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Only these property names can be used in criteria and orders for Statistique. A name
            // missing here cannot be filtered or sorted on.
            dicoToComplete.Add("Id", "N_Statistique");
            dicoToComplete.Add("Intitule", "ES_Intitule");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
        }


        /// <summary>
        /// retourne l'objet DAL à modifier à partir de l'objet BL
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected override F_ENUMSTAT GetDbObjectWithoutFreeFieldsForUpdate(Statistique blObject)
        {
            // The row is identified by N_Statistique alone. Null is returned when there is no row
            // to update.
            return GetNewRepository().GetByWhere("N_Statistique = @nStatistique", 
                                                    new List<System.Data.SqlClient.SqlParameter>
                                                        {
                                                            new System.Data.SqlClient.SqlParameter("@nStatistique", blObject.Id)
                                                        }
                                                ).FirstOrDefault();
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
        protected override F_ENUMSTAT CreateAndInitializeNewDbInstanceForInsert()
        {
            // Unlike the other mappers, no column is given a default here. Every value the insert
            // needs must come from MapToDbObject and ManageCreationData.
            var newF_ENUMSTAT = new F_ENUMSTAT();
            return newF_ENUMSTAT;
        }

        /// <summary>
        /// on instancie le repository
        /// </summary>
        /// <returns></returns>
        protected override F_ENUMSTATRepository GetNewRepository()
        {
            var f_ENUMSTATRepository = new F_ENUMSTATRepository(Context);
            return f_ENUMSTATRepository;
        }

        /// <summary>
        /// Cette methode permet de charger un objet Statistique en mappant
        /// les champs de l'objet F_ENUMSTAT
        /// </summary>
        /// <param name="dbObject">object a manipuler</param>
        /// <returns>object mappe</returns>
        protected override Statistique MapToBusinessObject(F_ENUMSTAT dbObject)
        {
            // A null row maps to null instead of throwing.
            if (dbObject == null)
            {
                return null;
            }

            // A row without a title also maps to null. Callers of GetList and GetByIndice
            // therefore cannot tell an untitled statistic from a missing one.
            if(string.IsNullOrEmpty(dbObject.ES_Intitule))
            {
                return null;
            }
            
            var blStatistique = new Statistique();
            // N_Statistique is read with .Value, so a row whose N_Statistique is null throws here.
            blStatistique.Id = dbObject.N_Statistique.Value;
            blStatistique.Intitule = dbObject.ES_Intitule;
            blStatistique.DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.Value : MinDateValue;
            blStatistique.DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.Value : MinModificationDateValue;
            blStatistique.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            blStatistique.Createur = dbObject.cbCreateur;
            return blStatistique;
        }

        /// <summary>
        /// Cette methode permet de stocker dans un objet de type F_ENUMSTAT
        /// les donnees obtenu via un objet de type Statistique.
        /// </summary>
        /// <param name="blObject">object provenant de la couche metier</param>
        /// <param name="dbObject">object a manipuler</param>
        /// <param name="useSageProcess">utiliser ou non le SageProcess</param>
        protected override void MapToDbObject(Statistique blObject, F_ENUMSTAT dbObject, bool useSageProcess = true)
        {
            dbObject.N_Statistique = blObject.Id;
            dbObject.ES_Intitule = blObject.Intitule;
            // DateTime.MinValue on the business object is replaced by the mapper's minimum
            // modification date before it is written. Any other date is stored as given, not as
            // the current time.
            dbObject.cbModification = blObject.DateModification == DateTime.MinValue ? MinModificationDateValue : blObject.DateModification;
        }

        /// <summary>
        /// On gere les data de creation.
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_ENUMSTAT dbObject, Guid? guidCreateur)
        {
            // The milliseconds are dropped, as with the modification stamp, so creation dates
            // compare equal after a round trip.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTool.TimeWithoutMilliseconds(DateTime.Now);
            dbObject.cbCreationUser = guidCreateur;
        }

        #endregion Methodes privées
    }
}
