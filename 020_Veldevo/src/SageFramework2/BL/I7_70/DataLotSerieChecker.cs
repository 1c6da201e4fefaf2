/*
 * Validates and normalizes the lot/serial data of a document line in place, but only for articles
 * tracked by lot or serial number. It loads the article and the document through the existence
 * checker, which throws when either is missing. It then applies rules that depend on the document
 * type, so a lot number may be required, cleared or kept. Serialized articles are limited to
 * quantity 1 or -1 on documents managing lot stock. When the line can enter stock, the lot and
 * complement formats are checked against the company settings and the dates are normalized.
 */
using Veldevo.SageFramework.Common.Interface.Helpers.Checkers;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Text.RegularExpressions;

namespace SageFramework2.BL.I7_70
{
    internal class DataLotSerieChecker : AbstractHelperHolderable, IDataLotSerieChecker
    {
        public DataLotSerieChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle)
        {
            IExistenceChecker existenceChecker = HelperHolder.ExistenceChecker;

            Article article = existenceChecker.GetArticleThrowExceptionIfNotExists(ligneArticle.RefArticle);
            Document document = existenceChecker.GetDocumentThrowExceptionIfNotExists(ligneArticle.TypeDocument, ligneArticle.NumeroDocument);

            if (DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
                // True when NumLotSerie is null, empty or whitespace; the value is captured before
                // any clearing below, so later branches still see the original state.
                bool isEmpty = !string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie) == false;

                // Check N°de Lot/Série :
                // ----------------------
                if (isEmpty)
                {
                    // vérifier si l'on n'est pas sur un type de document rendant le N° lot série obligatoire :
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentNecessitantNumLotSerie(document, existenceChecker))
                    {
                        throw new Exception(string.Format("Le numéro de lot/série est requis sur les documents de type '{0}' !", document.TypeDocument));
                    }
                }
                else // est renseigné
                {
                    // vérifier si l'on n'est pas sur un type de document interdisant le N° lot série :
                    if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, existenceChecker))
                    {
                        ligneArticle.NumLotSerie = string.Empty;
                    }
                }

                // Check Sérial :
                // --------------
                if (article.TypeSuiviStock == TypeSuiviStock.Serialise && Math.Abs(ligneArticle.Quantite) > 1)
                {
                    if (DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, existenceChecker))
                    {
                        throw new ArgumentException(string.Format("La quantité de l'article sérialisé '{0}' sur un document de type '{1}' doit être définie à 1 ou -1 !",
                            article.Reference, document.TypeDocument));
                    }
                    else
                    {
                        // On documents without lot stock management, an excess quantity for a
                        // serialized article drops the lot number instead of failing.
                        if (!isEmpty)
                        {
                            ligneArticle.NumLotSerie = string.Empty;
                        }
                    }
                }

                // Uppercasing happens before the format check, so a lowercase lot number reaches
                // the regex already in capitals.
                if (!string.IsNullOrEmpty(ligneArticle.NumLotSerie))
                {
                    ligneArticle.NumLotSerie = ligneArticle.NumLotSerie.ToUpperInvariant();
                }
                if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
                {
                    ligneArticle.ComplementLotSerie = ligneArticle.ComplementLotSerie.ToUpperInvariant();
                }

                // Check des bords.
                if (DocumentLigneStaticFunctionHelper.EstTypeDocumentPermettantEntreeEnStockLotSerie(document, ligneArticle.Quantite, existenceChecker))
                {
                    var parametrageGescomHelper = HelperHolder.ParametrageGescomHelper;

                    // The number and its complement use the same validator, but each is checked
                    // against its own format setting from the company parameters.
                    CheckFormatNumeroLotSerie(ligneArticle.NumLotSerie, parametrageGescomHelper.TypeNumeroLotSerie, nameof(ligneArticle.NumLotSerie));
                    CheckFormatNumeroLotSerie(ligneArticle.ComplementLotSerie, parametrageGescomHelper.TypeComplementLot, nameof(ligneArticle.ComplementLotSerie));

                    var minDate = HelperHolder.SageManager.CommonManager.DateManager.MinDateValue;
                    var maxDate = HelperHolder.SageManager.CommonManager.DateManager.MaxDateValue;
                    // A fabrication date outside the date manager's accepted range is replaced by
                    // today rather than rejected.
                    if (ligneArticle.DateFabrication < minDate || ligneArticle.DateFabrication > maxDate)
                    {
                        ligneArticle.DateFabrication = DateTime.Today;
                    }
                    ligneArticle.DatePeremption = HelperHolder.DateHelper.GetMinValueIfInvalidDate(ligneArticle.DatePeremption);
                }
            }
        }

        /// <summary>
        /// Checks a value against the pattern chosen by typeFormat. Format 0 allows capitals,
        /// digits and the characters -_$+/%. and format 1 allows any number of digits. Formats 2, 3
        /// and 4 allow digits only, up to 8, 13 and 20 characters. Format 5 and any other value
        /// skip the pattern, and blank values return at once. Formats 0 and 1 are also capped at 31
        /// characters, so 32 digits under format 1 pass the pattern but throw on length.
        /// </summary>
        private void CheckFormatNumeroLotSerie(string numero, short typeFormat, string nomChamps)
        {
            if (string.IsNullOrWhiteSpace(numero))
            {
                return;
            }

            switch (typeFormat)
            {
                case 0:
                    CheckFormat(numero, "^[A-Z0-9-_$+/%.]*$");
                    break;

                case 1:
                    CheckFormat(numero, "^[0-9]*$");
                    break;

                case 2:
                    CheckFormat(numero, "^[0-9]{1,8}$");
                    break;

                case 3:
                    CheckFormat(numero, "^[0-9]{1,13}$");
                    break;

                case 4:
                    CheckFormat(numero, "^[0-9]{1,20}$");
                    break;

                case 5:
                    break;
            }

            if (typeFormat == 0 || typeFormat == 1)
            {
                if (numero.Length > 31)
                {
                    throw new ArgumentException("La longueur du champs '" + nomChamps + "' dépasse la longueur autorisée (31 caractères) !");
                }
            }
        }

        private void CheckFormat(string numero, string pattern)
        {
            // The input is uppercased and matched case-insensitively, so letter case never causes
            // a failure; the error message quotes the original text.
            var match = Regex.Match(numero.ToUpper(), pattern, RegexOptions.IgnoreCase);
            if (match.Success == false)
            {
                throw new Exception("Le texte '" + numero + "' contient des caractères interdits !");
            }
        }
    }
}
