using System;
using System.Linq;

namespace Veldevo.SageFramework.Common.Helper
{
    /// <summary>
    /// Classe servant pour stocker les fonctions utiles pour le stockage de donnees au format Sage
    /// </summary>
    public static class SageDataHelper
    {
        /// <summary>
        /// Incrémente une valeur de la même façon que SAGE l'incrémente dans le cas d'un attribut piece
        /// </summary>
        /// <param name="value">chaine à incrémenter</param>
        /// <returns>chaine incrémenté</returns>
        public static string IncreasePiece(string value)
        {
            // Builds the result right to left in reverse order and flips it once at the end.
            char[] charTable;
            string retour = string.Empty;
            int i;
            if (value == null)
                value = string.Empty;
            if (string.Compare(value, string.Empty) == 0)
            {
                // An empty or null value starts the sequence at "1".
                retour += '1';
            }
            //Boucle jusqu'à trouver un caractère non numérique, non 9 (chiffre) ou non Z (capital)
            //Afin de savoir à partir de quand incrémenter
            else
                for (i = value.Length - 1; i >= 0; i--)
                {
                    retour += (char)(value[i] + 1);

                    // A character that goes past '9' or past 'Z' rolls over to '0' and the carry
                    // moves left. Example: "A09" gives "A10".
                    if (retour[retour.Length - 1] > '9' && retour[retour.Length - 1] < 'A' ||
                        retour[retour.Length - 1] > 'Z')
                    {
                        //Si le caractère n'est pas le premier (droite à gauche)
                        //on doit remplacer la lettre par un 0 et incrémenter le caractère précédent
                        if (i > 0)
                            retour = retour.Substring(0, retour.Length - 1) + "0";
                        //Si le caractère est le premier (droite à gauche)
                        //on doit remplacer la lettre par un 0 et ajouter un 1 car on dépasse la taille de la chaine
                        else
                        {
                            // When the carry goes past the leftmost character, the result is all
                            // zeros with a '1' in front and is one character longer. Example: "99"
                            // gives "100".
                            retour = string.Empty;
                            for (int y = 0; y <= value.Length - 1; y++)
                                retour += '0';
                            retour += '1';
                        }
                    }
                    else
                    {
                        // Characters left of the one just increased are kept unchanged.
                        charTable = value.Substring(0, i).ToCharArray();
                        Array.Reverse(charTable);
                        retour += new string(charTable);

                        break;
                    }
                }
            charTable = retour.ToCharArray();
            Array.Reverse(charTable);
            return new string(charTable);
        }

        /// <summary>
        /// Incrémente une lettre de la même façon que SAGE l'incrémente dans le cas d'un attribut Lettre
        /// </summary>
        /// <param name="lettre">chaine à incrémenter</param>
        /// <returns>chaine incrémenté</returns>
        public static string IncreaseLettre(string lettre)
        {
            char[] charTable;
            string retour = string.Empty;
            int i;
            if (lettre == null)
                lettre = string.Empty;
            if (string.Compare(lettre, string.Empty) == 0)
            {
                // An empty or null value starts the sequence at "A".
                retour += 'A';
            }
            //Boucle jusqu'à trouver un caractère non Z (capital) en partant de la droite
            //Afin de savoir à partir de quand incrémenter
            else
                for (i = lettre.Length - 1; i >= 0; i--)
                {
                    retour += (char)(lettre[i] + 1);

                    // Only 'Z' rolls over: it becomes 'A' and the carry moves left. Example: "AZ"
                    // gives "BA".
                    if (retour[retour.Length - 1] > 'Z')
                    {
                        //Si le caractère n'est pas le premier (droite à gauche)
                        //on doit remplacer la lettre par un A et incrémenter le caractère précédent
                        if (i > 0)
                            retour = retour.Substring(0, retour.Length - 1) + "A";
                        //Si le caractère est le premier (droite à gauche)
                        //on doit remplacer la lettre par un A et ajouter un A car on dépasse la taille de la chaine
                        else
                        {
                            // A carry past the leftmost character gives all 'A' plus one more.
                            // Example: "ZZ" gives "AAA".
                            retour = string.Empty;
                            for (int y = 0; y <= lettre.Length - 1; y++)
                                retour += 'A';
                            retour += 'A';
                        }
                    }
                    else
                    {
                        charTable = lettre.Substring(0, i).ToCharArray();
                        Array.Reverse(charTable);
                        retour += new string(charTable);

                        break;
                    }
                }

            charTable = retour.ToCharArray();
            Array.Reverse(charTable);

            string lettreIncremente = new string(charTable);

            // SERIE-33 - MANTA 72660
            // Si la chaine de char dépasse 3 caracteres, on retourne A par defaut
            if (lettreIncremente.Length > 3)
                lettreIncremente = "A";

            return lettreIncremente;
        }
    }
}
