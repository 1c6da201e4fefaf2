/*
 * Moves free-information fields between the data-model InfoLibre list and Objets100c IBIValues
 * collections. MapInfoLibresWsToOm writes each non-null value after turning JSON-style dates into
 * DateTime and decimal fields into decimal. MapInfoLibresOmToWs builds the list from the field
 * definitions and their current values. CloneInfosLibresOM copies values by position between two
 * OM objects.
 */
using System;
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace TorveVia
{
    internal class InfosLibresMapper
    {
        // Report infos libres
        public void MapInfoLibresWsToOm(IBIValues ibiValues, List<InfoLibre>? infosLibres)
        {
            // A null list does nothing, and a null value inside the list is skipped, leaving that
            // field unchanged.
            if (infosLibres is null) { return; }
            foreach (var infoLibre in infosLibres)
            {
                try
                {
                    if (infoLibre.Value is object value)
                    {
                        ibiValues[infoLibre.Name] = GetInfoLibreValue(infoLibre, value);
                    }
                }
                catch (COMException ex)
                {
                    // A COM error whose message contains "Indice invalide" is reported as an
                    // unknown field name; any other COM error is rethrown unchanged.
                    if (ex.Message.Contains("Indice invalide"))
                    {
                        throw new ArgumentException("L'information libre '" + infoLibre.Name + "' n'existe pas !");
                    }
                    throw;
                }
            }
        }

        public ListInfoLibre MapInfoLibresOmToWs(IBIValues omInfoLibres, IBIFields omInfoLibresField)
        {
            var ListInfoLibre = new ListInfoLibre();

            foreach (IBIField omInfoLibreField in omInfoLibresField)
            {
                string name = omInfoLibreField.Name;
                object value = omInfoLibres[name];
                // Decimal, Float and Bool become Decimal, Date and Time become SmallDate, and Memo
                // becomes String; any other field type throws and stops the whole list.
                TypeInfoLibre wsType = ConvertInfoLibreTypeToWsType(omInfoLibreField.type);
                ListInfoLibre.Add(new InfoLibre(
                    name,
                    wsType,
                    (int)omInfoLibreField.Size,
                    omInfoLibreField.IsCalculable,
                    value
                ));
            }
            return ListInfoLibre;
        }

        public void CloneInfosLibresOM(IBIValues? ibiValuesSource, IBIValues? ibiValuesDestination)
        {
            // If either side is null, nothing is copied.
            if (ibiValuesSource is null || ibiValuesDestination is null) { return; }
            // Indexing is 1-based, running from 1 to the source Count, and copies by position, so
            // fields are matched by their index rather than their name.
            for (int i = 1, infosLibreslenth = ibiValuesSource.Count; i <= infosLibreslenth; i++)
            {
                ibiValuesDestination[i] = ibiValuesSource[i];
            }
        }

        // Private methods

        private TypeInfoLibre ConvertInfoLibreTypeToWsType(FieldType omType)
         => omType switch
         {
             FieldType.Decimal or FieldType.Float => TypeInfoLibre.Decimal,
             FieldType.Date or FieldType.Time => TypeInfoLibre.SmallDate,
             FieldType.Bool => TypeInfoLibre.Decimal,
             FieldType.Memo => TypeInfoLibre.String,
             _ => throw new Exception($"Le type d'information libre '{omType}' n'a pas d'équivalent.")
         };

        private static object GetInfoLibreValue(InfoLibre infoLibre, object value)
        {
            // Any value whose text matches the JSON date form is stored as a DateTime, whatever
            // the declared field type; only non-dates go on to ConvertToTypedValue.
            if (TryParseJsonDate(value.ToString()!, out var date))
            {
                return date;
            }

            return ConvertToTypedValue(infoLibre, value);
        }

        private static bool TryParseJsonDate(string value, out DateTime result)
        {
            result = default;

            // Matches text like /Date(1500000000000+0130)/: group 1 is milliseconds since the Unix
            // epoch, possibly negative, and group 2 is an optional sign with a four-digit hhmm
            // offset.
            var match = Regex.Match(value, @"\/Date\(([-]?\d+)([+-]\d{4})?\)\/");

            if (!match.Success)
                return false;

            long ms = long.Parse(match.Groups[1].Value);

            var dateOffset = DateTimeOffset.FromUnixTimeMilliseconds(ms);

            if (match.Groups[2].Success)
            {
                string offset = match.Groups[2].Value;
                // For +0130 the sign is 1, hours 1 and minutes 30, giving an offset of 1h30; for
                // -0130 both parts are negated.
                int sign = offset[0] == '-' ? -1 : 1;
                int hours = int.Parse(offset.Substring(1, 2));
                int minutes = int.Parse(offset.Substring(3, 2));
                dateOffset = dateOffset.ToOffset(new TimeSpan(sign * hours, sign * minutes, 0));
            }

            // DateTime drops the offset and keeps the clock time in that offset, or in UTC when
            // none was given.
            result = dateOffset.DateTime;

            return true;
        }

        private static object ConvertToTypedValue(InfoLibre infoLibre, object value)
        {
            // Decimal fields must parse with decimal.TryParse under the current culture, or an
            // ArgumentException names the field; every other type is stored as the value's string
            // form.
            return infoLibre.Type switch
            {
                TypeInfoLibre.Decimal => decimal.TryParse(value.ToString(), out decimal decValue)
                    ? decValue
                    : throw new ArgumentException("La valeur de l'information libre '" + infoLibre.Name + "' n'est pas un nombre décimal valide."),
                _ => value.ToString()
            };
        }
    }
}
