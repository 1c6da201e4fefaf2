/*
 * Validates or generates the NumeroTiers of a Tiers according to the numbering parameters for its
 * TypeTiers. Missing parameters or manual numbering require the caller to supply a number.
 * Automatic numbering replaces any supplied number with the next free one, computed by a SQL batch
 * over F_COMPTET. Whatever number results is then limited to letters and digits and stored in
 * upper case.
 */
using System;
using System.Text.RegularExpressions;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using SageFramework2.BL.ItemActors;


namespace SageFramework2.BL.I7_70
{
    internal class NumerotationTiersHelper : AbstractHelperHolderable, INumerotationTiersHelper
    {
        public NumerotationTiersHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            // Upper-casing first means the checks below see the normalized number; a null number
            // stays null.
            tiers.NumeroTiers = tiers.NumeroTiers?.ToUpper();

            var numerotationTiers = HelperHolder.ParametreTiersMapper.GetNumerotationTiers(tiers.TypeTiers);
            if (numerotationTiers == null || numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.Manuelle)
            {
                // Whitespace-only numbers are rejected too; the extra message text is added only
                // when parameters exist and are set to manual.
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiers))
                {
                    var additionalMessage = numerotationTiers == null ? string.Empty : string.Format(" [La numérotation des tiers de type {0} est paramétrée en {1}]", tiers.TypeTiers, TypeNumerotationTiers.Manuelle);
                    throw new Exception("Le champ 'NumeroTiers' est obligatoire !" + additionalMessage);
                }
            }
            else if (numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.Automatique)
            {
                // Any number the caller supplied is overwritten here without being read.
                tiers.NumeroTiers = CalculNumeroTiersAutomatique(numerotationTiers);
            }
            else if (numerotationTiers.TypeNumerotationTiers == TypeNumerotationTiers.Automatique)
            {
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiers))
                {
                    throw new ArgumentException(string.Format("Le champ '{0}' est obligatoire ! Veulliez le fournir selon le format suivant : Racine = '{1}' Longueur totale = {2}.", nameof(Tiers.NumeroTiers), numerotationTiers.Racine, numerotationTiers.Longueur));
                }

                if (!tiers.NumeroTiers.StartsWith(numerotationTiers.Racine))
                {
                    throw new Exception("La racine du champ 'NumeroTiers' du tiers '" + tiers.NumeroTiers + "' est incorrecte ! Racine attendue : '" + numerotationTiers.Racine + "'.");
                }

                if (tiers.NumeroTiers.Length != numerotationTiers.Longueur)
                {
                    throw new Exception(string.Format("La longueur du champ '{0}' du tiers '{1}' est incorrecte ! Longueur attendue : {2}.", nameof(Tiers.NumeroTiers), tiers.NumeroTiers, numerotationTiers.Longueur));
                }
            }

            if (!string.IsNullOrWhiteSpace(tiers.NumeroTiers))
            {
                // The pattern allows only letters A to Z and digits, so a value such as 'CL-01'
                // throws.
                if (!Regex.Match(tiers.NumeroTiers, @"^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
                {
                    throw new Exception("Le champ 'NumeroTiers' : '" + tiers.NumeroTiers + "' contient des caractères interdits !");
                }
                tiers.NumeroTiers = tiers.NumeroTiers.ToUpperInvariant();
            }
        }


        /// <summary>
        /// Runs one T-SQL batch that finds the largest numeric suffix among F_COMPTET numbers with
        /// the given root, total length and CT_Type. It returns the root plus that suffix
        /// incremented and zero-padded to the full length. Example: root 'CL', length 6 and largest
        /// 'CL0041' give suffix 41, then 42, then two padding zeros, so 'CL0042'; with no match the
        /// result is 'CL0001'.
        /// </summary>
        private string CalculNumeroTiersAutomatique(ParametresTiers numerotationTiers)
        {
            IGenericRepository genericRepository = new GenericRepository(Context);
            // Single quotes in the root are doubled so that it stays inside its SQL string
            // literal.
            string sql = string.Format(@"
DECLARE @RACINE AS VARCHAR(20), @LENGHT AS SMALLINT, @CTNUM AS VARCHAR(20) 
SET @RACINE = '{0}';
SET @LENGHT = {1};
SELECT 
    @CTNUM = MAX(RIGHT(CT_NUM, @LENGHT - LEN(@RACINE))) 
FROM 
    {2}F_COMPTET 
WHERE 
    LEFT(CT_NUM, LEN(@RACINE)) = @RACINE AND LEN(CT_NUM) = @LENGHT
    AND
    ISNUMERIC(RIGHT(CT_NUM, @LENGHT - LEN(@RACINE))) = 1 
    AND
    CT_Type = {3}
IF @CTNUM IS NOT NULL 
    BEGIN
        SET @CTNUM = @RACINE + REPLICATE('0', @LENGHT - LEN(@RACINE) - LEN((CAST(@CTNUM AS INT) + 1))) + CAST((CAST(@CTNUM AS INT) + 1) AS VARCHAR)
    END 
ELSE
    BEGIN
        SET @CTNUM = @RACINE + REPLICATE('0', @LENGHT - LEN(@RACINE)-1) + '1' 
    END
SELECT @CTNUM",
numerotationTiers.Racine?.Replace("'", "''"),
numerotationTiers.Longueur,
Context.SchemaPrefix,
(int)numerotationTiers.TypeTiers);
            var result = genericRepository.ExecuteScalar(sql);
            // A NULL result means the numbering is exhausted. Example: with root 'CL' and length 6
            // after 'CL9999', the value 10000 needs five digits, REPLICATE gets -1 and yields
            // NULL, and that makes the whole concatenation NULL.
            if (result == null || result == DBNull.Value)
            {
                throw new Exception("Le numéro maximum du compte tiers est atteint !");
            }

            var numTiers = result.ToString();
            return numTiers;
        }
    }
}
