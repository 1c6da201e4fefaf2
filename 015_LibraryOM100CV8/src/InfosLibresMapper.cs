/*
 * Copies free-field values between input lists and Objets 100c IBIValues. On writing, a string in
 * the /Date(ms±hhmm)/ form becomes a DateTime whatever the declared type, a Decimal field is
 * parsed to decimal, and anything else is written as text. On reading, one InfoLibre is built for
 * each field definition, with its type translated by ConvertInfoLibreTypeToWsType.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Objets100cLibV8_05;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
	using WsListInfoLibre = ListInfoLibre;
	using WsInfoLibre = InfoLibre;

	internal class InfosLibresMapper
	{
		/// <summary>
		/// These field type codes are compared in ConvertInfoLibreTypeToWsType. FieldTypeMemo has
		/// no case there, so memo fields fall to the default branch and throw.
		/// </summary>
		private const FieldType FieldTypeTexte = (FieldType)2;
		private const FieldType FieldTypeMontant = (FieldType)6;
		private const FieldType FieldTypeDate = (FieldType)8;
		private const FieldType FieldTypeMemo = (FieldType)13;
		private const FieldType FieldTypeValeur = (FieldType)19;
		private const FieldType FieldTypeDateLongue = (FieldType)21;

		public void MapInfoLibresWsToOm(IBIValues ibiValues, List<WsInfoLibre> infosLibres)
		{
			if (infosLibres == null)
				return;

			foreach (WsInfoLibre wsInfoLibre in infosLibres)
			{
				try
				{
					var infoLibreValue = wsInfoLibre.Value;
					// Null values are skipped, which leaves the stored value unchanged.
					if (infoLibreValue != null)
						ibiValues[wsInfoLibre.Name] = GetInfoLibreValue(wsInfoLibre, infoLibreValue);
				}
				catch (COMException ex)
				{
					// An unknown field name surfaces as a COM error containing this text and is
					// turned into an ArgumentException that names the field. Other COM errors
					// propagate unchanged.
					if (ex.Message.Contains("Indice invalide"))
						throw new ArgumentException($"L'information libre '{wsInfoLibre.Name}' n'existe pas !");
					else
						throw;
				}
			}
		}

		#region OM
		public WsListInfoLibre MapInfoLibresOmToWs(IBIValues omInfoLibres, IBIFields omInfoLibresField)
		{
			var wsInfosLibres = new WsListInfoLibre();

			foreach (IBIField field in omInfoLibresField)
			{
				var name = field.Name;
				var value = omInfoLibres[name];
				// A field type without a case stops the whole read with an exception.
				TypeInfoLibre type = ConvertInfoLibreTypeToWsType(field.type);

				wsInfosLibres.Add(new WsInfoLibre(name, type, (int)field.Size, field.IsCalculable, value));
			}

			return wsInfosLibres;
		}

		private TypeInfoLibre ConvertInfoLibreTypeToWsType(FieldType omType)
		{
			switch (omType)
			{
				case FieldTypeMontant:
				case FieldTypeValeur:
					return TypeInfoLibre.Decimal;
				case FieldTypeDate:
				case FieldTypeDateLongue:
					return TypeInfoLibre.SmallDate;
				case FieldTypeTexte:
					return TypeInfoLibre.String;
				// another version: the enum has no such member // case FieldTypeMemo:
				// another version: the enum has no such member // 	return TypeInfoLibre.Memo;
				default:
					throw new Exception($"Le type d'information libre '{omType}' n'a pas d'équivalent.");
			}
		}
		#endregion

		private static object GetInfoLibreValue(WsInfoLibre infoLibre, object value)
		{
			// JSON dates are tried first, so a String field holding such text is still stored as a
			// DateTime.
			if (TryParseJsonDate(value.ToString(), out var date))
				return date;

			return ConvertToTypedValue(infoLibre, value);
		}

		private static bool TryParseJsonDate(string value, out DateTime result)
		{
			result = default;
			// Group 1 holds milliseconds since the Unix epoch, and group 2 holds an optional ±hhmm
			// offset.
			var match = Regex.Match(value, @"\/Date\(([-]?\d+)([+-]\d{4})?\)\/");
			if (!match.Success)
				return false;

			var offset = DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(match.Groups[1].Value));

			if (match.Groups[2].Success)
			{
				var offsetValue = match.Groups[2].Value;
				// The hour part keeps its sign, and the minutes take the same sign. For example,
				// "-0130" gives hours -1 and minutes -30, an offset of minus one hour thirty.
				var hours = int.Parse(offsetValue.Substring(0, 3));
				var minutes = int.Parse(offsetValue.Substring(3, 2));
				if (offsetValue[0] == '-')
					minutes = -minutes;
				offset = offset.ToOffset(new TimeSpan(hours, minutes, 0));
			}

			// DateTime drops the offset but keeps the clock time at that offset. Without an offset
			// group, the time is UTC.
			result = offset.DateTime;
			return true;
		}

		private static object ConvertToTypedValue(WsInfoLibre infoLibre, object value)
		{
			if (infoLibre.Type == TypeInfoLibre.Decimal)
			{
				// Parsing uses the current culture, and a non-numeric value throws an
				// ArgumentException naming the field.
				if (!decimal.TryParse(value.ToString(), out var decimalValue))
					throw new ArgumentException($"La valeur de l'information libre '{infoLibre.Name}' n'est pas un nombre décimal valide.");
				return decimalValue;
			}

			return value.ToString();
		}
	}
}
