using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Représente le "mapper" (faciliateur) permettant de faire la transition entre les objets métier "sage" et la base de données, et réciproquement.
    /// </summary>
    internal class CalendrierMapper : AbstractMapper<Calendrier, F_CALENDRIER, F_CALENDRIERRepository>, ICalendrierMapper
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="CalendrierMapper"/>.
        /// </summary>
        /// <param name="helperHolder">Conteneur du helper spécifique à utiliser avec ce mapper.</param>
        public CalendrierMapper(IHelperHolder helperHolder)
            : base(helperHolder, helper: null)
        {
        }

        /// <summary>
        /// Méthode permettant d'obtenir tous les calendriers (CAL).
        /// </summary>
        /// <returns>Liste de tous les résultats.</returns>
        public List<Calendrier> GetAll()
        {
            // Passing no criteria asks for every calendar row.
            return GetByCriteria();
        }

        /// <summary>
        /// Méthode permettant d'obtenir un calendrier spécifique via son identifiant.
        /// </summary>
        /// <param name="idCalendrier">Identifiant.</param>
        /// <returns>Calendrier.</returns>
        public Calendrier GetById(int idCalendrier)
        {
            // CAL_No is the key mapped to "Id", so at most the first match is returned.
            var criteria = new CriteriaComparison("Id", ComparisonOperator.Equal, idCalendrier);
            var list = GetByCriteria(criteria);
            // When the list is null or empty, this returns null even though the signature is
            // non-nullable.
            return list is null ? null! : list.FirstOrDefault()!;
        }

        /// <summary>
        /// Méthode permettant de compléter le DicoRegEx commun à l'ensemble des appels de la base de données.
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire à compléter (![dicoToComplete] contient déjà un minimum de règles communes, qui peuvent être enrichies).</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // These property names can be used in criteria. Names inside JoursOuvres are dotted
            // paths such as "JoursOuvres.Lundi", and each maps to one CAL_OuvreNN column, where 01
            // is Monday and 07 is Sunday.
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Id", "CAL_No");
            dicoToComplete.Add("Intitule", "CAL_Intitule");
            dicoToComplete.Add("PremiereSemaineAnnee", "CAL_FirstWeek");
            dicoToComplete.Add("PremierJourSemaine", "CAL_FirstWeekDay");
            dicoToComplete.Add("JoursOuvres.Lundi", "CAL_Ouvre01");
            dicoToComplete.Add("JoursOuvres.Mardi", "CAL_Ouvre02");
            dicoToComplete.Add("JoursOuvres.Mercredi", "CAL_Ouvre03");
            dicoToComplete.Add("JoursOuvres.Jeudi", "CAL_Ouvre04");
            dicoToComplete.Add("JoursOuvres.Vendredi", "CAL_Ouvre05");
            dicoToComplete.Add("JoursOuvres.Samedi", "CAL_Ouvre06");
            dicoToComplete.Add("JoursOuvres.Dimanche", "CAL_Ouvre07");
        }

        /// <summary>
        /// Méthode abstraite permettant de récupérer un calendrier "Dal" existant dans Sage (données partielles).
        /// </summary>
        /// <param name="blObject">Objet possédant l'identifiant à utiliser pour la requête vers la base Sage.</param>
        /// <returns>Objet "Dal" récupéré dans Sage (avec uniquement les propriétés "standards" renseignées).</returns>
        protected override F_CALENDRIER GetDbObjectWithoutFreeFieldsForUpdate(Calendrier blObject)
        {
            // Calendars are never loaded for update, since they are read-only.
            return null!;
        }

        /// <summary>
        /// Méthode abstraite pour obtenir la liste des métadonnées associées à l'objet d'accès à la base de données.
        /// </summary>
        /// <returns>Liste des métadonnées associées à l'objet d'accès à la base de données.</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null!;
        }

        /// <summary>
        /// Méthode permettant de créer un objet d'accès à la base de données afin de réaliser une nouvelle insertion en respectant certaines valeurs par défaut.
        /// </summary>
        /// <returns>Objet d'accès à la base de données nouvellement créé pour une insertion.</returns>
        protected override F_CALENDRIER CreateAndInitializeNewDbInstanceForInsert()
        {
            // Inserting a calendar is refused as soon as a new row would be created.
            throw new ApplicationException("Il n'est pas possible d'insérer des calendriers !");
        }

        /// <summary>
        /// Méthode permettant de créer une instance du "repository" d'accès à la base de données.
        /// </summary>
        /// <returns>Instance du "repository" d'accès à la base de données.</returns>
        protected override F_CALENDRIERRepository GetNewRepository()
        {
            return new(Context);
        }

        /// <summary>
        /// Méthode permettant de mapper l'objet métier/business vers l'objet d'accès à la base de données correspondant (= cast).
        /// </summary>
        /// <param name="dbobject">Objet instancié associé à la base de données.</param>
        /// <returns>Objet métier.</returns>
        protected override Calendrier MapToBusinessObject(F_CALENDRIER dbobject)
        {
            // Null columns become 0 or an empty label. Any value other than 1 in a CAL_OuvreNN
            // column means the day is not worked. There is no creation date column, so
            // DateCreation is always MinModificationDateValue.
            return new Calendrier
            {
                Id = dbobject.CAL_No ?? default!,
                Intitule = dbobject.CAL_Intitule ?? string.Empty,
                PremierJourSemaine = (PremierJourSemaine)(dbobject.CAL_FirstWeekDay ?? default!),
                PremiereSemaineAnnee = (PremiereSemaineAnnee)(dbobject.CAL_FirstWeek ?? default!),
                JoursOuvres = new()
                {
                    Lundi = (dbobject.CAL_Ouvre01 ?? default!) == 1,
                    Mardi = (dbobject.CAL_Ouvre02 ?? default!) == 1,
                    Mercredi = (dbobject.CAL_Ouvre03 ?? default!) == 1,
                    Jeudi = (dbobject.CAL_Ouvre04 ?? default!) == 1,
                    Vendredi = (dbobject.CAL_Ouvre05 ?? default!) == 1,
                    Samedi = (dbobject.CAL_Ouvre06 ?? default!) == 1,
                    Dimanche = (dbobject.CAL_Ouvre07 ?? default!) == 1
                },
                Createur = dbobject.cbCreateur,
                DateModification = dbobject.cbModification ?? MinModificationDateValue,
                UtilisateurCreateur = null!,
                DateCreation = MinModificationDateValue
            };
        }

        /// <summary>
        /// Méthode permettant de mapper l'objet métier vers un objet d'accès à la base de données.
        /// </summary>
        /// <param name="blObject">Objet métier.</param>
        /// <param name="dbObject">Objet instancié de type "F_".</param>
        /// <param name="useSageProcess">Indicateur précisant si les procédures natives de Sage doivent être utilisées, lorsque cela est possible.</param>
        protected override void MapToDbObject(Calendrier blObject, F_CALENDRIER dbObject, bool useSageProcess = true)
        {
            // Any update path that reaches mapping fails here, which keeps calendars read-only.
            throw new ApplicationException("Il n'est pas possible de modifier des calendriers !");
        }

        /// <summary>
        /// Méthode permettant de mettre à jour les données standards de création si nécessaire (auteur et date notamment).
        /// </summary>
        /// <param name="dbObject">Objet d'accès à la base de données à compléter.</param>
        /// <param name="guidCreateur">Identifiant du technicien (OPTIONNEL).</param>
        protected override void ManageCreationData(F_CALENDRIER dbObject, Guid? guidCreateur)
        {
            // Creation is refused here as well, in case a path skips
            // CreateAndInitializeNewDbInstanceForInsert.
            throw new ApplicationException("Il n'est pas possible de créer des calendriers !");
        }
    }
}
