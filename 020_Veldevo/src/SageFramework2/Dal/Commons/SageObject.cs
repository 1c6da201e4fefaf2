/*
 * Adds the cbMarq row key and a set of named free fields to change tracking, each free field held
 * as an InfoLibre keyed by its name. Adding a free field also registers its name in the inherited
 * Fields map as already updated, and removing it drops both entries. Setting a value normalises it
 * and then reports the name through OnPropertyChanged, so repositories find free fields among the
 * updated fields.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.Dal.Commons
{
    [Serializable]
    internal abstract class SageObject : DbObject, ISageObject
    {
        public int cbMarq { get; set; }

        private Dictionary<string, InfoLibre> FreeFields;

        public SageObject()
        {
            FreeFields = new Dictionary<string, InfoLibre>();
        }

        public List<InfoLibre> GetInfoLibres()
        {
            return FreeFields.Values.ToList();
        }
        public void AddInfoLibre(InfoLibre infoLibre)
        {
            // A name already present throws ArgumentException here, and the next line does the
            // same if a tracked property already uses that name.
            FreeFields.Add(infoLibre.Name, infoLibre.Clone());
            Fields.Add(infoLibre.Name, true);
        }

        public bool RemoveInfoLibre(string fieldName)
        {
            var result = FreeFields.Remove(fieldName);
            if (result)
                Fields.Remove(fieldName);
            return result;
        }

        public object GetInfoLibreValue(string fieldName)
        {
            return FreeFields[fieldName].Value;
        }

        public void SetInfoLibreValue(string fieldName, object value)
        {
            // An unknown fieldName throws KeyNotFoundException. SmallDate and LongDate values are
            // clamped to the MinValue and MaxValue of SqlSmallDateTime and SqlDateTime
            // respectively, so an out-of-range date is stored as the nearest bound rather than
            // rejected. Null and DBNull skip the clamp and are stored as null.
            TypeInfoLibre typeInfoLibre = FreeFields[fieldName].Type;
            if ((TypeInfoLibre.SmallDate == typeInfoLibre || TypeInfoLibre.LongDate == typeInfoLibre) && value != null && value != DBNull.Value)
            {
                DateTime minValue = SqlSmallDateTime.MinValue;
                DateTime maxValue = SqlSmallDateTime.MaxValue;
                if (typeInfoLibre == TypeInfoLibre.LongDate)
                {
                    minValue = SqlDateTime.MinValue;
                    maxValue = SqlDateTime.MaxValue;
                }

                if (Convert.ToDateTime(value) < minValue)
                {
                    FreeFields[fieldName].Value = minValue;
                }
                else if (Convert.ToDateTime(value) > maxValue)
                {
                    FreeFields[fieldName].Value = maxValue;
                }
                else
                {
                    FreeFields[fieldName].Value = value;
                }
            }
            else
            {
                FreeFields[fieldName].Value = (value == DBNull.Value ? null : value);
            }

            OnPropertyChanged(fieldName);
        }

    }
}
