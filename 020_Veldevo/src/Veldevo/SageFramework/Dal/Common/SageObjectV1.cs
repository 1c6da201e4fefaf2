using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Classe abstraite de la couche d'accès aux données implémentant l'interface <see cref="ISageObjectV1"/>
    /// </summary>
    [Serializable]
    internal abstract class SageObjectV1 : Interface.ISageObjectV1
    {
        /// <summary>
        /// Dictionnaire contenant la liste des variables et leurs états (modifiés ou non)
        /// </summary>
        private Dictionary<string, bool> Fields;

        /// <summary>
        /// Dictionnaire contenant la liste des variables libres
        /// </summary>
        private Dictionary<string, InfoLibre> FreeFields;

        /// <summary>
        /// Méthode abstraite permettant d'initialiser l'objet avec les valeurs par défaut
        /// </summary>
        public abstract void Initialize();

        /// <summary>
        /// Contructeur de la classe <see cref="SageObjectV1"/>
        /// </summary>
        public SageObjectV1()
        {
            // Fields maps every tracked property name to its dirty flag; FreeFields holds this
            // object's own clones of the user-defined extra fields, keyed by the same names.
            Fields = new Dictionary<string, bool>();
            FreeFields = new Dictionary<string, InfoLibre>();
            // Initialize runs with IsInitializing set, so each property it assigns is registered
            // in Fields as clean instead of being flagged as changed.
            IsInitializing = true;
            Initialize();
            IsInitializing = false;
        }

        /// <summary>
        /// Identifiant de l'objet dans Sage
        /// </summary>
        public int cbMarq { get; set; }

        /// <summary>
        /// Permet de définir l'état de l'objet en cours de construction
        /// (dictionnaire de valeurs)
        /// </summary>
        public bool IsInitializing { get; set; }

        /// <summary>
        /// Permet de savoir si l'objet a été modifié ou non
        /// Utilisée pour l'enregistrement de l'objet
        /// </summary>
        public bool HasUpdates
        {
            // True as soon as any tracked property or extra field is flagged; Update returns
            // without touching the database when this is false.
            get { return Fields.ContainsValue(true); }
        }

        /// <summary>
        /// Permet de récupérer la lise complète des propriétés de l'objet
        /// </summary>
        /// <returns></returns>
        public List<string> GetFields()
        {
            return Fields.Keys.ToList();
        }

        /// <summary>
        /// Permet de récupérer la liste des propriétés de l'objet qui ont été modifiées
        /// </summary>
        /// <returns></returns>
        public List<string> GetUpdatedFields()
        {
            // The list is built at call time, so later changes to the flags do not alter an
            // earlier result.
            return Fields.Where(f => f.Value).Select(f => f.Key).ToList();
        }

        /// <summary>
        /// Permet de réinitilaiser l'état des propriétés de l'objet
        /// </summary>
        public void ClearUpdatedFields()
        {
            // The names are copied into a list first because a dictionary cannot be written to
            // while it is being enumerated.
            foreach (string fieldName in Fields.Where(f => f.Value).Select(f => f.Key).ToList())
            {
                Fields[fieldName] = false;
            }
        }

        /// <summary>
        /// Permet de récupérer la liste des variables libres de l'objet
        /// </summary>
        /// <returns></returns>
        public List<InfoLibre> GetInfoLibres()
        {
            return FreeFields.Values.ToList();
        }

        /// <summary>
        /// Permet d'attribuer une variable libre à l'objet
        /// </summary>
        /// <param name="infoLibre">Variable libre à ajouter</param>
        public void AddInfoLibre(InfoLibre infoLibre)
        {
            // The stored value is a clone, so later writes through SetInfoLibreValue do not touch
            // the caller's InfoLibre. Adding a name that is already present throws in both
            // dictionaries.
            FreeFields.Add(infoLibre.Name, infoLibre.Clone());
            // A newly added extra field is flagged as changed straight away, even while
            // IsInitializing is set, because Add is used here rather than OnPropertyChanged.
            Fields.Add(infoLibre.Name, true);
        }

        /// <summary>
        /// Permet de supprimer une variable libre à l'objet
        /// </summary>
        /// <param name="fieldName">Nom de la variable libre à ajouter</param>
        /// <returns></returns>
        public bool RemoveInfoLibre(string fieldName)
        {
            // Only names that exist in FreeFields are removed from Fields, so ordinary properties
            // can never be dropped through this method.
            bool removed = FreeFields.Remove(fieldName);
            if (removed)
                Fields.Remove(fieldName);
            return removed;
        }

        /// <summary>
        /// Permet de récupérer la valeur d'une variable libre
        /// </summary>
        /// <param name="fieldName">Nom de la variable libre</param>
        /// <returns></returns>
        public object GetInfoLibreValue(string fieldName)
        {
            // An unknown name throws KeyNotFoundException; nothing here returns a default value.
            return FreeFields[fieldName].Value;
        }

        /// <summary>
        /// Permet d'attribuer la valeur d'une variable libre
        /// </summary>
        /// <param name="fieldName">Nom de la variable libre</param>
        /// <param name="value">Valeur à attribuer</param>
        public void SetInfoLibreValue(string fieldName, object value)
        {
            TypeInfoLibre fieldType = FreeFields[fieldName].Type;

            // Out-of-range dates are clamped to the nearest SQL bound. For example, year 1800
            // stored in a Date field becomes the SqlSmallDateTime minimum.
            if ((fieldType == TypeInfoLibre.SmallDate ||
                fieldType == TypeInfoLibre.LongDate) &&
                value != null && value != DBNull.Value)
            {
                //dirty hack :
                // - empêche de saisir une date < à la date autorisée d'un SmallDateTime ou DateTime
                // - empêche de saisir une date > à la date autorisée d'un SmallDateTime ou DateTime
                // -> empêche d'avoir des erreurs en base de données que SMV ou Comm n'arrivent même pas à charger !!!!
                DateTime min = SqlSmallDateTime.MinValue;
                DateTime max = SqlSmallDateTime.MaxValue;
                // A DateTime field gets the wider SqlDateTime range; a Date field keeps the
                // SmallDateTime range.
                if (fieldType == TypeInfoLibre.LongDate)
                {
                    min = SqlDateTime.MinValue;
                    max = SqlDateTime.MaxValue;
                }
                if (Convert.ToDateTime(value) < min)
                    FreeFields[fieldName].Value = min;
                else if (Convert.ToDateTime(value) > max)
                    FreeFields[fieldName].Value = max;
                else
                    FreeFields[fieldName].Value = value;
            }
            else
            {
                // DBNull coming from a DataRow is stored as null; the parameter builder turns null
                // back into DBNull.
                FreeFields[fieldName].Value = (value == DBNull.Value) ? null : value;
            }

            // Registers the extra field as clean while the object is being loaded, or flags it as
            // changed afterwards.
            OnPropertyChanged(fieldName);
        }

        /// <summary>
        /// Indique que la propriété de l'objet a été modifiée
        /// </summary>
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // During initialisation, a name is registered as clean only the first time it is seen;
            // later calls for the same name do nothing.
            if (IsInitializing && !Fields.ContainsKey(propertyName))
            {
                Fields.Add(propertyName, false);
                return;
            }

            // Outside initialisation, an unregistered name throws KeyNotFoundException, so every
            // property must first be assigned inside Initialize.
            if (!IsInitializing && !Fields[propertyName])
                Fields[propertyName] = true;
        }
    }
}
