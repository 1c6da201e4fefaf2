/*
 * Validates, normalises and computes bank account data (bank code, branch, account number, key,
 * IBAN) for both CompteBancaire and BanqueTiers. Each entry point copies the entity into a
 * CompteBancaireData, runs structure-dependent checks that may clear, zero-pad or reject fields,
 * then copies the values back. Field lengths and format flags come from
 * Manager.Maestria.StructureCompteManager, and IBAN computation resolves the country's ISO code
 * through the country list. Rejections are raised as ArgumentException before the write-back, so a
 * rejected entity keeps its original values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Maestria
{
    class CompteBancaireDataHelper : AbstractSageManagerable
    {
        public CompteBancaireDataHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Round trip through CompteBancaireData: if the check throws, the copy back below is never
        /// reached and the entity is left as it was.
        /// </summary>
        internal void CheckOrInitializeStructureData(CompteBancaire compteBancaire)
        {
            var compteBancaireData = Map(compteBancaire);

            CheckOrInitializeStructureData(compteBancaireData);
            Map(compteBancaireData, compteBancaire);
        }

        internal void CheckOrInitializeStructureData(BanqueTiers banqueTiers)
        {
            var compteBancaireData = Map(banqueTiers);

            CheckOrInitializeStructureData(compteBancaireData);
            Map(compteBancaireData, banqueTiers);
        }

        /// <summary>
        /// Builds a temporary data object only to reuse CalculIBAN; throws ArgumentException when
        /// the country name is unknown or has no ISO code.
        /// </summary>
        internal string CalculIban(string banque, string guichet, string numeroCompte, string cle, string nomPays)
        {
            var compteBancaireData = new CompteBancaireData
            {
                Banque = banque,
                Guichet = guichet,
                NumeroCompte = numeroCompte,
                Cle = cle,
                NomPays = nomPays
            };

            return CalculIBAN(compteBancaireData);
        }

        /// <summary>
        /// RIB key = 97 - ((89*bank + 15*branch + 3*account) mod 97), always in 1..97, with letters
        /// first turned into digits. Example: bank "1", branch "1", account "1" gives 89+15+3 =
        /// 107, 107 mod 97 = 10, key 87.
        /// </summary>
        internal int GetCleRib(string banque, string guichet, string numeroCompte)
        {
            // The arithmetic is ulong because ConvertToRibNumeric returns ulong, and the int
            // literals are promoted.
            var somme = 89 * ConvertToRibNumeric(banque) + 15 * ConvertToRibNumeric(guichet) + 3 * ConvertToRibNumeric(numeroCompte);
            return (int)(97 - (somme % 97));
        }

        #region Private

        private CompteBancaireData Map(CompteBancaire compteBancaire)
        {
            return new CompteBancaireData
            {
                Banque = compteBancaire.Banque,
                Guichet = compteBancaire.Guichet,
                NumeroCompte = compteBancaire.NumeroCompte,
                Cle = compteBancaire.Cle,
                Iban = compteBancaire.Iban,
                CalculIbanAuto = compteBancaire.CalculIbanAuto,
                Structure = compteBancaire.Structure,
                NomPays = compteBancaire.NomPays
            };
        }

        /// <summary>
        /// Copies every field back, including the ones the check cleared or padded.
        /// </summary>
        private void Map(CompteBancaireData data, CompteBancaire compteBancaire)
        {
            compteBancaire.Banque = data.Banque;
            compteBancaire.Guichet = data.Guichet;
            compteBancaire.NumeroCompte = data.NumeroCompte;
            compteBancaire.Cle = data.Cle;
            compteBancaire.Iban = data.Iban;
            compteBancaire.CalculIbanAuto = data.CalculIbanAuto;
            compteBancaire.Structure = data.Structure;
            compteBancaire.NomPays = data.NomPays;
        }

        private CompteBancaireData Map(BanqueTiers banqueTiers)
        {
            return new CompteBancaireData
            {
                Banque = banqueTiers.Banque,
                Guichet = banqueTiers.Guichet,
                NumeroCompte = banqueTiers.NumeroCompte,
                Cle = banqueTiers.Cle,
                Iban = banqueTiers.Iban,
                CalculIbanAuto = banqueTiers.CalculIbanAuto,
                Structure = banqueTiers.Structure,
                NomPays = banqueTiers.NomPays
            };
        }

        private void Map(CompteBancaireData data, BanqueTiers banqueTiers)
        {
            banqueTiers.Banque = data.Banque;
            banqueTiers.Guichet = data.Guichet;
            banqueTiers.NumeroCompte = data.NumeroCompte;
            banqueTiers.Cle = data.Cle;
            banqueTiers.Iban = data.Iban;
            banqueTiers.CalculIbanAuto = data.CalculIbanAuto;
            banqueTiers.Structure = data.Structure;
            banqueTiers.NomPays = data.NomPays;
        }

        /// <summary>
        /// Autre is left untouched. BBAN and IBAN keep only NumeroCompte, which holds the whole
        /// identifier. Every other structure is a national layout with fixed-length fields,
        /// zero-padded and key-checked.
        /// </summary>
        private void CheckOrInitializeStructureData(CompteBancaireData compteBancaire)
        {
            // Keyed by the structure's alphanumeric flag. Both patterns end in '*', so an empty
            // field always passes the format test.
            var regexAlphabetDico = new Dictionary<bool, Regex>();
            regexAlphabetDico.Add(true, new Regex("^[0-9a-zA-Z]*$"));                                                        // => alpha
            regexAlphabetDico.Add(false, new Regex("^[0-9]*$"));                                                            // => numerique

            var structure = compteBancaire.Structure;

            switch (structure)
            {
                case StructureCompteBancaire.Autre:
                    break;

                case StructureCompteBancaire.BBAN:
                case StructureCompteBancaire.IBAN:
                    compteBancaire.CalculIbanAuto = false;
                    compteBancaire.Guichet = string.Empty;
                    compteBancaire.Cle = string.Empty;
                    compteBancaire.Banque = string.Empty;

                    // Only IBAN gets a checksum test; BBAN values are taken as given.
                    if (compteBancaire.Structure == StructureCompteBancaire.IBAN)
                    {
                        // A supplied Iban is moved into NumeroCompte only when NumeroCompte is
                        // blank; otherwise NumeroCompte wins.
                        if (!string.IsNullOrWhiteSpace(compteBancaire.Iban) && string.IsNullOrWhiteSpace(compteBancaire.NumeroCompte))
                        {
                            compteBancaire.NumeroCompte = compteBancaire.Iban;
                        }
                        // If both values are blank, the checksum test returns false and this
                        // throws.
                        CheckIBAN(compteBancaire.NumeroCompte);
                    }

                    // Iban is emptied for both BBAN and IBAN because the identifier now lives in
                    // NumeroCompte.
                    compteBancaire.Iban = string.Empty;
                    break;

                default:
                    if (string.IsNullOrWhiteSpace(compteBancaire.NumeroCompte))
                    {
                        throw new ArgumentException(string.Format("Le champ '{0}' est obligatoire pour une structure : {1} !", nameof(CompteBancaire.NumeroCompte), compteBancaire.Structure));
                    }

                    var structureDataType = compteBancaire.Structure;

                    // Supplies each field's maximum length and its alphanumeric flag for this
                    // structure.
                    var modelStructurecheps = Manager.Maestria.StructureCompteManager.Get(structureDataType);

                    // Padding runs before CheckCleRIB, so an empty key becomes zeros (for example
                    // "00"). That parses to 0, which never equals a computed key in 1..97, so the
                    // check rejects it.
                    compteBancaire.Banque = CheckFormatChamps(compteBancaire.Banque, modelStructurecheps.LongueurChampBanque, modelStructurecheps.ChampBanqueAlphanumerique, nameof(CompteBancaire.Banque), structureDataType, regexAlphabetDico);
                    compteBancaire.Guichet = CheckFormatChamps(compteBancaire.Guichet, modelStructurecheps.LongueurChampGuichet, modelStructurecheps.ChampGuichetAlphanumerique, nameof(CompteBancaire.Guichet), structureDataType, regexAlphabetDico);
                    compteBancaire.NumeroCompte = CheckFormatChamps(compteBancaire.NumeroCompte, modelStructurecheps.LongueurChampNumeroCompte, modelStructurecheps.ChampNumeroCompteAlphanumerique, nameof(CompteBancaire.NumeroCompte), structureDataType, regexAlphabetDico);
                    compteBancaire.Cle = CheckFormatChamps(compteBancaire.Cle, modelStructurecheps.LongueurChampCle, modelStructurecheps.ChampCleAlphanumerique, nameof(CompteBancaire.Cle), structureDataType, regexAlphabetDico);

                    // Structures whose key length is zero have no RIB key to verify.
                    if (modelStructurecheps.LongueurChampCle > 0)
                    {
                        CheckCleRIB(compteBancaire);
                    }

                    // With automatic calculation, any stored IBAN is dropped; otherwise a
                    // non-blank IBAN must pass the checksum, and a blank one stays blank.
                    if (compteBancaire.CalculIbanAuto)
                    {
                        compteBancaire.Iban = string.Empty;
                    }
                    else if (!string.IsNullOrWhiteSpace(compteBancaire.Iban))
                    {
                        CheckIBAN(compteBancaire.Iban);
                    }

                    break;
            }
        }

        /// <summary>
        /// Receives whichever string holds the IBAN, despite the parameter name.
        /// </summary>
        private void CheckIBAN(string numeroCompte)
        {
            var valid = IsIbanChecksumValid(numeroCompte);
            if (!valid)
            {
                throw new ArgumentException("La clé IBAN est invalide !");
            }
        }

        /// <summary>
        /// The key is compared as an integer, so "07" and "7" are equal.
        /// </summary>
        private void CheckCleRIB(CompteBancaireData compteBancaire)
        {
            var numberCleRib = GetCleRib(compteBancaire.Banque, compteBancaire.Guichet, compteBancaire.NumeroCompte);
            var inputCleRib = Convert.ToInt32(compteBancaire.Cle);

            if (numberCleRib != inputCleRib)
            {
                throw new ArgumentException("La clé RIB est incorrecte !");
            }
        }

        /// <summary>
        /// Upper-cases the value, maps letters to digits and parses the result. Example: "1a2"
        /// becomes "1A2", then "112", giving 112. Null or empty yields 0.
        /// </summary>
        private static ulong ConvertToRibNumeric(string numero)
        {
            if (string.IsNullOrEmpty(numero)) { return 0; }

            var sb = new StringBuilder();

            var inputNumero = numero.ToUpper();

            for (var i = 0; i < inputNumero.Length; i++)
            {
                var car = inputNumero[i];
                sb.Append(GetRibEquivalent(car));
            }

            return Convert.ToUInt64(sb.ToString());
        }

        /// <summary>
        /// Letters are grouped in three runs (A–I, J–R, S–Z), numbered from 1, 1 and 2
        /// respectively. Any other character is returned unchanged, so a non-alphanumeric character
        /// later makes Convert.ToUInt64 fail.
        /// </summary>
        private static char GetRibEquivalent(char car)
        {
            switch (car)
            {
                case 'A':
                case 'J':
                    return '1';

                case 'B':
                case 'K':
                case 'S':
                    return '2';

                case 'C':
                case 'L':
                case 'T':
                    return '3';

                case 'D':
                case 'M':
                case 'U':
                    return '4';

                case 'E':
                case 'N':
                case 'V':
                    return '5';

                case 'F':
                case 'O':
                case 'W':
                    return '6';

                case 'G':
                case 'P':
                case 'X':
                    return '7';

                case 'H':
                case 'Q':
                case 'Y':
                    return '8';

                case 'I':
                case 'R':
                case 'Z':
                    return '9';

                default:
                    return car;
            }
        }

        /// <summary>
        /// IBAN = ISO code + two check digits + BBAN. The country is matched on its upper-cased
        /// name.
        /// </summary>
        private string CalculIBAN(CompteBancaireData compteBancaire)
        {
            var pays = this.Manager.CommonManager.PaysManager.GetList().FirstOrDefault(o => o.Intitule.ToUpperIgnoreNull() == compteBancaire.NomPays.ToUpperIgnoreNull());
            if (pays == null)
            {
                throw new ArgumentException("Le pays '" + compteBancaire.NomPays + "' n'existe pas dans Sage !");
            }

            if (string.IsNullOrWhiteSpace(pays.CodeIso))
            {
                throw new ArgumentException("Le pays '" + compteBancaire.NomPays + "' n'a pas de code ISO !");
            }

            var bban = GetBBAN(compteBancaire);
            // Modulo97 returns 0..96, so the check digits fall in 2..98. "00" keeps two digits,
            // e.g. 98 - 95 = 3 is written "03".
            var checksum = (98 - Modulo97(bban, pays.CodeIso)).ToString("00");
            return string.Format("{0}{1}{2}", pays.CodeIso, checksum, bban);
        }

        /// <summary>
        /// Plain concatenation of bank, branch, account and key in that order, without separators;
        /// null parts add nothing.
        /// </summary>
        private static string GetBBAN(CompteBancaireData compteBancaire)
        {
            return string.Format("{0}{1}{2}{3}", compteBancaire.Banque, compteBancaire.Guichet, compteBancaire.NumeroCompte, compteBancaire.Cle);
        }

        /// <summary>
        /// Builds the rearranged number: BBAN with letters as 10..35 ('A' is 65, minus 55), then
        /// the country code converted the same way, then "00" as placeholder check digits. It
        /// reduces this string mod 97 piece by piece, because the full number does not fit in an
        /// int.
        /// </summary>
        private static int Modulo97(string bban, string countryCode)
        {
            var about_to_divide = string.Concat(bban.ToUpper().Select(c => char.IsLetter(c) ? ((int)c - 55).ToString() : c.ToString())) + CountryCodeToNumber(countryCode) + "00";
            var divisor = string.Empty;

            for (int i = 0; i < about_to_divide.Length; i++)
            {
                // At most nine digits are accumulated (under 1,000,000,000), which always fits in
                // an int.
                if (divisor.Length < 9)
                {
                    divisor += about_to_divide[i];
                }
                else
                {
                    // Appending the next digit to the remainder's text is the same as remainder*10
                    // + digit. The running value shrinks back to two or three digits and then
                    // grows again.
                    divisor = ((int.Parse(divisor) % 97).ToString()) + about_to_divide[i];
                }
            }

            return int.Parse(divisor) % 97;
        }

        /// <summary>
        /// Each character code minus 55. Uppercase letters give 10..35, e.g. "FR" gives "15" + "27"
        /// = "1527". Lowercase input would not give those values, and the ISO code is not
        /// upper-cased here.
        /// </summary>
        private static string CountryCodeToNumber(string country_code)
        {
            var country_code_converted = string.Empty;
            for (int i = 0; i < country_code.Length; i++)
            {
                country_code_converted += (((int)(country_code[i]) - 55)).ToString();
            }
            return country_code_converted;
        }

        /// <summary>
        /// Returns false for null, empty or fewer than four characters. It throws if any character
        /// is not A–Z or 0–9; otherwise the value is valid when the rotated, digit-converted number
        /// mod 97 equals 1.
        /// </summary>
        private static bool IsIbanChecksumValid(string bankAccount)
        {
            if (string.IsNullOrEmpty(bankAccount)) { return false; }

            var inputBankAccount = bankAccount.ToUpper();

            if (inputBankAccount.Length < 4) { return false; }

            var regex = new Regex("^[A-Z0-9]*$");
            if (!regex.IsMatch(inputBankAccount))
            {
                throw new ArgumentException("Le numéro de compte '" + bankAccount + "' n'est pas un format d'IBAN valide !");
            }

            inputBankAccount = inputBankAccount.Replace(" ", string.Empty);

            // Moves the country code and check digits to the end, e.g. "AB12CDE" becomes
            // "CDEAB12".
            var ibanToTest = inputBankAccount.Substring(4, inputBankAccount.Length - 4) + inputBankAccount.Substring(0, 4);
            var sb = new StringBuilder();

            foreach (var car in ibanToTest)
            {
                sb.Append(char.IsLetter(car) ? ((int)car) - 65 + 10 : ((int)car) - 48);
            }

            var number = sb.ToString();

            // Reduces one digit at a time. The value stays at most 96*10+9 = 969 before each mod,
            // so any length of input is handled without overflow.
            var checksum = int.Parse(number.Substring(0, 1));
            for (var i = 1; i < number.Length; i++)
            {
                var next = int.Parse(number.Substring(i, 1));
                checksum *= 10;
                checksum += next;
                checksum %= 97;
            }

            return checksum == 1;
        }

        /// <summary>
        /// Null becomes empty. A value longer than the allowed length throws, as does a value that
        /// fails the digits-only or alphanumeric pattern. A shorter value is left-padded with '0'
        /// to exactly the allowed length, e.g. "123" with length 5 becomes "00123", even for
        /// alphanumeric fields.
        /// </summary>
        private string CheckFormatChamps(string champs, ushort longueurChamps, bool champsAlphanumerique, string nomChamps, StructureCompteBancaire structure, Dictionary<bool, Regex> regexDico)
        {
            if (champs == null) { champs = string.Empty; }

            var longueur = champs.Length;
            if (longueur > longueurChamps)
            {
                throw new ArgumentException(string.Format("La longueur du champs '{0}' est supérieure à la longueur autorisée {1} pour les comptes de type {2} !", nomChamps, longueurChamps, structure.ToString()));
            }

            Regex regex = null;
            // Both boolean keys are added when the dictionary is built, so the lookup always finds
            // a pattern.
            regexDico.TryGetValue(champsAlphanumerique, out regex);

            if(!regex.IsMatch(champs))
            {
                throw new ArgumentException(string.Format("Le contenu du champs '{0}' ne respecte pas le format {1} !", nomChamps, champsAlphanumerique? "alphanumérique" : "numérique"));
            }

            if (longueur < longueurChamps)
            {
                champs = string.Format("{0}{1}", new string('0', longueurChamps - longueur), champs);
            }

            return champs;
        }

        #endregion
    }
}
