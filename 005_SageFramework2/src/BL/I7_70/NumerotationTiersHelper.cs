/*
 * Sets or validates a tiers number according to the numbering settings for its tiers type. With no
 * settings, or with manual numbering, a number is required. Automatic numbering replaces any
 * supplied number with one computed in SQL. Semi-automatic numbering requires the configured root
 * and the exact length. Any non-empty result must contain only ASCII letters and digits, and it is
 * stored in upper case.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Commons;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using System;
using System.Text.RegularExpressions;

namespace SageFramework2.BL.I7_70
{
	class NumerotationTiersHelper : AbstractHelperHolderable, INumerotationTiersHelper
	{
		public NumerotationTiersHelper(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitialize(Tiers tiers)
		{
			// The number is upper-cased before the root and length checks, so those checks see the
			// upper-case form.
			tiers.NumeroTiers = tiers.NumeroTiers?.ToUpper();
			var numerotationTiers = HelperHolder.ParametreTiersMapper.GetNumerotationTiers(tiers.TypeTiers);

			if (numerotationTiers == null || numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.PasDeNumerotationAuto)
			{
				if (string.IsNullOrWhiteSpace(tiers.NumeroTiers))
				{
					var messendPlus = numerotationTiers == null ? string.Empty : $" [La numérotation des tiers de type {tiers.TypeTiers} est paramétrée en {TypeNumerotationTiers.PasDeNumerotationAuto}]";
					throw new Exception($"Le champ '{nameof(Tiers.NumeroTiers)}' est obligatoire !{messendPlus}");
				}
			}
			else if (numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.NumérotationAutomatique)
			{
				tiers.NumeroTiers = CalculNumeroTiersAutomatique(numerotationTiers);
			}
			else if (numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.NumérotationSemiAutomatique)
			{
				if (string.IsNullOrWhiteSpace(tiers.NumeroTiers))
					throw new ArgumentException($"Le champ '{nameof(Tiers.NumeroTiers)}' est obligatoire ! Veulliez le fournir selon le format suivant : Racine = '{numerotationTiers.Racine}' Longueur totale = {numerotationTiers.Longueur}.");

				// StartsWith with no comparison argument is culture-sensitive.
				if (!tiers.NumeroTiers.StartsWith(numerotationTiers.Racine))
					throw new Exception($"La racine du champ '{nameof(tiers.NumeroTiers)}' du tiers '{tiers.NumeroTiers}' est incorrecte ! Racine attendue : '{numerotationTiers.Racine}'.");

				if (tiers.NumeroTiers.Length != numerotationTiers.Longueur)
					throw new Exception($"La longueur du champ '{nameof(tiers.NumeroTiers)}' du tiers '{tiers.NumeroTiers}' est incorrecte ! Longueur attendue : {numerotationTiers.Longueur}.");
			}

			if (!string.IsNullOrWhiteSpace(tiers.NumeroTiers))
			{
				// The pattern rejects spaces, punctuation and accented letters.
				if (!Regex.Match(tiers.NumeroTiers, @"^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
					throw new Exception($"Le champ '{nameof(tiers.NumeroTiers)}' : '{tiers.NumeroTiers}' contient des caractères interdits !");

				tiers.NumeroTiers = tiers.NumeroTiers.ToUpperInvariant();
			}
		}

		private string CalculNumeroTiersAutomatique(ParametresTiers numerotationTiers)
		{
			IGenericRepository repo = new GenericRepository(Context);
			// The query takes the highest numeric suffix among existing numbers of this type that
			// have the root and the total length, adds 1 and pads with zeros on the left. For
			// example, root 'C', length 6 and a highest number 'C00041' give 'C' + '000' + '42' =
			// 'C00042'. With no match the result is 'C00001'. Quotes in the root are doubled
			// before being placed into the SQL.
			string sql = $@"
DECLARE @RACINE AS VARCHAR(20), @LENGHT AS SMALLINT, @CTNUM AS VARCHAR(20) 
SET @RACINE = '{numerotationTiers.Racine?.Replace("'", "''")}';
SET @LENGHT = {numerotationTiers.Longueur};
SELECT 
    @CTNUM = MAX(RIGHT(CT_NUM, @LENGHT - LEN(@RACINE))) 
FROM 
    {Context.SchemaPrefix}F_COMPTET 
WHERE 
    LEFT(CT_NUM, LEN(@RACINE)) = @RACINE AND LEN(CT_NUM) = @LENGHT
    AND
    ISNUMERIC(RIGHT(CT_NUM, @LENGHT - LEN(@RACINE))) = 1 
    AND
    CT_Type = {(int)numerotationTiers.TypeTiers}
IF @CTNUM IS NOT NULL 
    BEGIN
        SET @CTNUM = @RACINE + REPLICATE('0', @LENGHT - LEN(@RACINE) - LEN((CAST(@CTNUM AS INT) + 1))) + CAST((CAST(@CTNUM AS INT) + 1) AS VARCHAR)
    END 
ELSE
    BEGIN
        SET @CTNUM = @RACINE + REPLICATE('0', @LENGHT - LEN(@RACINE)-1) + '1' 
    END
SELECT @CTNUM";
			var result = repo.ExecuteScalar(sql);
			// When the next suffix needs more digits than fit, REPLICATE gets a negative count and
			// returns NULL, which makes the whole result NULL. For example, root 'C', length 3 and
			// a highest number 'C99' end here and throw.
			if (result == null || result == DBNull.Value)
				throw new Exception("Le numéro maximum du compte tiers est atteint !");

			return result.ToString();
		}
	}
}
