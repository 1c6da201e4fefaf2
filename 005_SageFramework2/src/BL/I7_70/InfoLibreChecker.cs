/*
 * Validates and adjusts a business object's free-information values against the database
 * definitions of those fields, matching each one by name. On insert, text is limited to the
 * defined size and date values are converted. On update, over-long text and non-decimal numeric
 * values throw, and date values are converted. Both paths throw ArgumentOutOfRangeException when a
 * name has no definition, and both do nothing when the supplied list is null.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
	class InfoLibreChecker : AbstractHelperHolderable, Interfaces.IInfoLibreChecker
	{
		public InfoLibreChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitializeForInsert(List<InfoLibre> businessObjectInfoLibres, List<InfoLibre> dbObjectInfosLibres, string businessObjectTypeName)
		{
			if (businessObjectInfoLibres == null)
				return;

			businessObjectInfoLibres.ForEach(infoLibre =>
			{
				// The definition is looked up before the value is tested for null, so an entry
				// with no value must still name a defined field.
				var dbInfoLibre = GetInfoLibreByNameThrowExceptionIfNotExistsInList(dbObjectInfosLibres, infoLibre.Name, businessObjectTypeName);

				// Text is shortened here instead of rejected: the value is passed to
				// StringTool.LimitText with the field's Size.
				if (dbInfoLibre.Type == TypeInfoLibre.Texte && infoLibre.Value != null)
					infoLibre.Value = StringTool.LimitText(infoLibre.Value.ToString(), dbInfoLibre.Size);

				if (dbInfoLibre.Type == TypeInfoLibre.Date || dbInfoLibre.Type == TypeInfoLibre.DateTime)
				{
					if (infoLibre.Value != null && infoLibre.Value != System.DBNull.Value)
						infoLibre.Value = DateTool.ConvertToDate(infoLibre.Value, dbInfoLibre.Type);
				}
			});
		}

		public void CheckOrInitializeForUpdate(List<InfoLibre> businessObjectInfoLibres, List<InfoLibre> dbObjectInfosLibres, string businessObjectTypeName)
		{
			if (businessObjectInfoLibres == null)
				return;

			foreach (var item in businessObjectInfoLibres)
			{
				var dbInfoLibre = GetInfoLibreByNameThrowExceptionIfNotExistsInList(dbObjectInfosLibres, item.Name, businessObjectTypeName);
				// Null and DBNull values skip every type check and are left unchanged.
				if (item.Value == null || item.Value == System.DBNull.Value)
					continue;

				switch (dbInfoLibre.Type)
				{
					case TypeInfoLibre.Numérique:
						CheckCastableToDecimal(item.Value);
						break;
					case TypeInfoLibre.Date:
					case TypeInfoLibre.DateTime:
						CheckCastableOrPastableToDate(item, dbInfoLibre.Type);
						break;
					case TypeInfoLibre.Texte:
						{
							// Count() on a string counts UTF-16 chars. With a Size of 35, a
							// 36-character value throws and a 35-character value passes.
							int charCount = item.Value.ToString().Count();
							if (charCount > dbInfoLibre.Size)
								throw new ArgumentException($"La longueur de {charCount} caractères de l'information libre {businessObjectTypeName} '{dbInfoLibre.Name}' de type texte dépasse la longueur définie '{dbInfoLibre.Size}' !");
							break;
						}
				}
			}
		}

		private static InfoLibre GetInfoLibreByNameThrowExceptionIfNotExistsInList(List<InfoLibre> infoLibres, string nomInfoLibre, string typeObject)
		{
			// The == comparison is ordinal and case-sensitive. If two definitions share a name,
			// the first one wins.
			var infoLibre = infoLibres.Where(o => o.Name == nomInfoLibre).FirstOrDefault();
			if (infoLibre == null)
				throw new ArgumentOutOfRangeException($"L'information libre {typeObject} '{nomInfoLibre}' n'existe pas !");

			return infoLibre;
		}

		private void CheckCastableToDecimal(object value)
		{
			try
			{
				// Unboxing succeeds only when the boxed value is exactly a decimal. A boxed int or
				// a string throws here, and the value then falls through to parsing.
				var x = (decimal)value;
			}
			catch
			{
				// decimal.TryParse uses the current culture, so whether "1,5" or "1.5" is accepted
				// depends on that culture.
				if (!decimal.TryParse(value.ToString(), out decimal target))
					throw new System.ArgumentException($"Impossible de convertir la valeur '{value}' en valeur décimale !");
			}
		}

		private void CheckCastableOrPastableToDate(InfoLibre infoLibre, TypeInfoLibre type)
		{
			// The converted date is written back into the entry, so on update this changes the
			// value as well as checking it.
			infoLibre.Value = DateTool.ConvertToDate(infoLibre.Value, type);
		}
	}
}
