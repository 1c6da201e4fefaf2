/*
 * Reads one accounting-category configuration row and turns its fifty numbered purchase, sale and
 * stock label columns into CategorieComptable objects. Each public lookup builds a new
 * P_CATCOMPTARepository over the inherited Context and takes the first row that GetAll yields. It
 * then does one of three things: picks one column by its 1-based number, searches the fifty
 * columns of one family for an exact label, or hands the row to a public builder that collects
 * every non-empty column into a list. Nothing is cached between calls, so every lookup reads the
 * row again. With no row, single lookups give null and list lookups give an empty list.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    /// Has no access modifier, so as a top-level class it is internal to its assembly; code
    /// elsewhere reaches it through ICategorieComptableManager. The purchase, sale and stock
    /// families have the same shape and differ only in the column prefix they read: CA_ComptaAch,
    /// CA_ComptaVen or CA_ComptaSto. A change to one family's behaviour (range checks, matching,
    /// filtering of blank labels) therefore has to be made in the other two as well, or the three
    /// families will disagree on the same kind of input.
    /// </summary>
    class CategorieComptableManager : AbstractSageManagerable, ICategorieComptableManager
    {
        /// <summary>
        /// Passes the ISageManager to AbstractSageManagerable and stores nothing itself. The
        /// Context that every method hands to P_CATCOMPTARepository is not declared in this class,
        /// so it is inherited from that base. That makes the base constructor's setup a
        /// precondition for every lookup below.
        /// </summary>
        public CategorieComptableManager(ISageManager manager) : base(manager) { }

        #region Achat
        /// <summary>
        /// Returns the purchase category held in column number indice, with that number as the Id
        /// and the column's text as the label. Valid numbers run from 1 to 50. Below 1 or above 50
        /// the result is null, and it is also null when no configuration row exists. For example,
        /// indice 7 yields an object built from CA_ComptaAch07. The column value is passed on as it
        /// is, so a slot holding an empty or null label still produces a non-null
        /// CategorieComptable, whereas GetListAchat leaves such slots out.
        /// </summary>
        public CategorieComptable GetByIndiceAchat(short indice)
        {
            // Rejects zero and negative numbers before a repository is even created, so such calls
            // never touch the data layer. Numbers above 50 are not caught here; they pass this
            // test and are turned into null later because no switch case matches them.
            if (indice < 1)
                return null;

            // A new repository is created over the inherited Context on every call. This class
            // keeps nothing from an earlier call, so each lookup stands alone and two lookups in a
            // row each read the row separately.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            // Only the first row that GetAll yields is read. The fifty purchase columns are fields
            // of that one row, not separate records, so a single row holds the whole purchase,
            // sale and stock configuration. Any further rows GetAll might yield are ignored.
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // An empty result means there are no labels to read. The method returns null here
            // rather than building an object whose label would have to come from a missing row.
            if (catCompta == null)
                return null;

            // Stays null unless one of the cases 1 to 50 assigns it. This default is how an indice
            // such as 51 or 300 ends up returning null without any explicit upper-bound test.
            CategorieComptable categorie = null;
            // Maps the number straight to the column with the same two-digit suffix, so 3 reads
            // CA_ComptaAch03 and 42 reads CA_ComptaAch42. Because indice is a short, any value
            // from 51 up to 32767 reaches this switch, matches no case and leaves categorie null.
            // To support more slots, both a case here and a column on P_CATCOMPTA would be needed.
            switch (indice)
            {
                // The constructor receives indice itself as the Id, so the returned Id always
                // equals the number the caller asked for, whatever the column holds.
                case 1: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch01); break;
                case 2: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch02); break;
                case 3: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch03); break;
                case 4: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch04); break;
                case 5: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch05); break;
                case 6: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch06); break;
                case 7: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch07); break;
                case 8: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch08); break;
                case 9: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch09); break;
                case 10: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch10); break;
                case 11: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch11); break;
                case 12: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch12); break;
                case 13: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch13); break;
                case 14: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch14); break;
                case 15: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch15); break;
                case 16: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch16); break;
                case 17: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch17); break;
                case 18: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch18); break;
                case 19: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch19); break;
                case 20: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch20); break;
                case 21: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch21); break;
                case 22: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch22); break;
                case 23: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch23); break;
                case 24: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch24); break;
                // Each case is independent. Asking for 25 reads only CA_ComptaAch25 and does not
                // depend on whether the lower-numbered columns are filled.
                case 25: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch25); break;
                case 26: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch26); break;
                case 27: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch27); break;
                case 28: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch28); break;
                case 29: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch29); break;
                case 30: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch30); break;
                case 31: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch31); break;
                case 32: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch32); break;
                case 33: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch33); break;
                case 34: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch34); break;
                case 35: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch35); break;
                case 36: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch36); break;
                case 37: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch37); break;
                case 38: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch38); break;
                case 39: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch39); break;
                case 40: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch40); break;
                case 41: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch41); break;
                case 42: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch42); break;
                case 43: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch43); break;
                case 44: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch44); break;
                case 45: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch45); break;
                case 46: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch46); break;
                case 47: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch47); break;
                case 48: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch48); break;
                case 49: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch49); break;
                // Last case. There is no default branch, so any number above 50 leaves the switch
                // with categorie still null.
                case 50: categorie = new CategorieComptable(indice, catCompta.CA_ComptaAch50); break;
            }
            // Either the object built by the matching case, or null for a number above 50. Numbers
            // below 1 and a missing row have already returned null earlier.
            return categorie;
        }

        /// <summary>
        /// Reverse of GetByIndiceAchat: finds the number of the purchase column whose text equals
        /// name and returns that number together with the caller's string. The comparison uses
        /// string ==, an exact ordinal match, so case, accents and spaces must agree with the
        /// stored text. For example, "Achats" matches neither "ACHATS" nor "Achats ". Returns null
        /// for a null or empty name, when no row exists, or when no column matches.
        /// </summary>
        public CategorieComptable GetByNameAchat(string name)
        {
            // Refusing null and empty names first means blank columns can never be matched.
            // Without this test, an empty name could equal the first unused column and report a
            // number for a category that has no label, and a null name could match a null column.
            if (string.IsNullOrEmpty(name))
                return null;

            // Same single-row read as the indice lookup. The row is fetched again here rather than
            // shared with other methods, so this method does not depend on any earlier call.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // No configuration row, so no column can match and the caller gets null.
            if (catCompta == null)
                return null;

            // Columns are tested in order from 01 to 50, and the method returns at the first
            // match. If the same label is stored in two columns, the lower number wins: a label
            // held in both 05 and 12 is reported as 5. The returned label is the caller's own
            // string, which has the same characters as the stored one because only an exact match
            // gets here.
            if (name == catCompta.CA_ComptaAch01)
                return new CategorieComptable(1, name);
            if (name == catCompta.CA_ComptaAch02)
                return new CategorieComptable(2, name);
            if (name == catCompta.CA_ComptaAch03)
                return new CategorieComptable(3, name);
            if (name == catCompta.CA_ComptaAch04)
                return new CategorieComptable(4, name);
            if (name == catCompta.CA_ComptaAch05)
                return new CategorieComptable(5, name);
            if (name == catCompta.CA_ComptaAch06)
                return new CategorieComptable(6, name);
            if (name == catCompta.CA_ComptaAch07)
                return new CategorieComptable(7, name);
            if (name == catCompta.CA_ComptaAch08)
                return new CategorieComptable(8, name);
            if (name == catCompta.CA_ComptaAch09)
                return new CategorieComptable(9, name);
            if (name == catCompta.CA_ComptaAch10)
                return new CategorieComptable(10, name);
            if (name == catCompta.CA_ComptaAch11)
                return new CategorieComptable(11, name);
            if (name == catCompta.CA_ComptaAch12)
                return new CategorieComptable(12, name);
            if (name == catCompta.CA_ComptaAch13)
                return new CategorieComptable(13, name);
            if (name == catCompta.CA_ComptaAch14)
                return new CategorieComptable(14, name);
            if (name == catCompta.CA_ComptaAch15)
                return new CategorieComptable(15, name);
            if (name == catCompta.CA_ComptaAch16)
                return new CategorieComptable(16, name);
            if (name == catCompta.CA_ComptaAch17)
                return new CategorieComptable(17, name);
            if (name == catCompta.CA_ComptaAch18)
                return new CategorieComptable(18, name);
            if (name == catCompta.CA_ComptaAch19)
                return new CategorieComptable(19, name);
            if (name == catCompta.CA_ComptaAch20)
                return new CategorieComptable(20, name);
            if (name == catCompta.CA_ComptaAch21)
                return new CategorieComptable(21, name);
            if (name == catCompta.CA_ComptaAch22)
                return new CategorieComptable(22, name);
            if (name == catCompta.CA_ComptaAch23)
                return new CategorieComptable(23, name);
            if (name == catCompta.CA_ComptaAch24)
                return new CategorieComptable(24, name);
            // Reaching this test means none of columns 01 to 24 held the name. A null column
            // simply compares as false with the non-empty name, so unused slots are skipped
            // without a separate check.
            if (name == catCompta.CA_ComptaAch25)
                return new CategorieComptable(25, name);
            if (name == catCompta.CA_ComptaAch26)
                return new CategorieComptable(26, name);
            if (name == catCompta.CA_ComptaAch27)
                return new CategorieComptable(27, name);
            if (name == catCompta.CA_ComptaAch28)
                return new CategorieComptable(28, name);
            if (name == catCompta.CA_ComptaAch29)
                return new CategorieComptable(29, name);
            if (name == catCompta.CA_ComptaAch30)
                return new CategorieComptable(30, name);
            if (name == catCompta.CA_ComptaAch31)
                return new CategorieComptable(31, name);
            if (name == catCompta.CA_ComptaAch32)
                return new CategorieComptable(32, name);
            if (name == catCompta.CA_ComptaAch33)
                return new CategorieComptable(33, name);
            if (name == catCompta.CA_ComptaAch34)
                return new CategorieComptable(34, name);
            if (name == catCompta.CA_ComptaAch35)
                return new CategorieComptable(35, name);
            if (name == catCompta.CA_ComptaAch36)
                return new CategorieComptable(36, name);
            if (name == catCompta.CA_ComptaAch37)
                return new CategorieComptable(37, name);
            if (name == catCompta.CA_ComptaAch38)
                return new CategorieComptable(38, name);
            if (name == catCompta.CA_ComptaAch39)
                return new CategorieComptable(39, name);
            if (name == catCompta.CA_ComptaAch40)
                return new CategorieComptable(40, name);
            if (name == catCompta.CA_ComptaAch41)
                return new CategorieComptable(41, name);
            if (name == catCompta.CA_ComptaAch42)
                return new CategorieComptable(42, name);
            if (name == catCompta.CA_ComptaAch43)
                return new CategorieComptable(43, name);
            if (name == catCompta.CA_ComptaAch44)
                return new CategorieComptable(44, name);
            if (name == catCompta.CA_ComptaAch45)
                return new CategorieComptable(45, name);
            if (name == catCompta.CA_ComptaAch46)
                return new CategorieComptable(46, name);
            if (name == catCompta.CA_ComptaAch47)
                return new CategorieComptable(47, name);
            if (name == catCompta.CA_ComptaAch48)
                return new CategorieComptable(48, name);
            if (name == catCompta.CA_ComptaAch49)
                return new CategorieComptable(49, name);
            // Last purchase column tested. Once this comparison fails, every one of the fifty
            // slots has been compared.
            if (name == catCompta.CA_ComptaAch50)
                return new CategorieComptable(50, name);

            // No column holds this exact text. The caller gets null rather than an object with a
            // made-up number, so a null result is the only signal that the label is unknown.
            return null;
        }

        /// <summary>
        /// Returns every non-empty purchase label as a CategorieComptable, ordered by column
        /// number, by handing the first configuration row to GetCatComptaAchat. The result is never
        /// null. With no row it is a new empty list, and with a row whose fifty purchase columns
        /// are all blank it is also empty, so callers only need to test Count.
        /// </summary>
        public IList<CategorieComptable> GetListAchat()
        {
            // The row is read afresh through a new repository on each call. A caller that needs
            // the list several times gets a separate read and a separate list each time.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // The null test is needed because GetCatComptaAchat reads properties of its argument
            // straight away and would throw a NullReferenceException if handed null.
            if (catCompta != null)
                return GetCatComptaAchat(catCompta);

            // A new list for every call with no row, so a caller that adds to the returned list
            // affects no other caller.
            return new List<CategorieComptable>();
        }
        #endregion

        #region Vente
        /// <summary>
        /// Sale counterpart of GetByIndiceAchat, reading the CA_ComptaVen columns instead. Numbers
        /// 1 to 50 select a column and the result carries that number as its Id. For example,
        /// indice 12 reads CA_ComptaVen12. Out-of-range numbers and a missing row give null. A
        /// blank sale slot still produces an object, since the column value is not checked.
        /// </summary>
        public CategorieComptable GetByIndiceVente(short indice)
        {
            // Zero and negative numbers stop here, before any data access. The upper limit of 50
            // is enforced only by the switch below.
            if (indice < 1)
                return null;

            // Fresh repository over the inherited Context, as in every other lookup; no row is
            // kept between the sale, purchase and stock methods.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            // The sale labels live on the same first row as the purchase and stock labels, so all
            // three families read one record, each through its own column prefix.
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // No row means no sale labels, so null is returned.
            if (catCompta == null)
                return null;

            // Left null when no case matches, which covers every number from 51 upward.
            CategorieComptable categorie = null;
            // Maps the number to the sale column with the same suffix: 1 to CA_ComptaVen01, 50 to
            // CA_ComptaVen50. Case bodies must name the Ven columns; a case pointing at an Ach or
            // Sto column would silently return a label from the wrong family.
            switch (indice)
            {
                // Id comes from indice itself, so the returned object reports exactly the number
                // requested.
                case 1: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen01); break;
                case 2: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen02); break;
                case 3: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen03); break;
                case 4: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen04); break;
                case 5: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen05); break;
                case 6: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen06); break;
                case 7: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen07); break;
                case 8: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen08); break;
                case 9: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen09); break;
                case 10: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen10); break;
                case 11: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen11); break;
                case 12: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen12); break;
                case 13: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen13); break;
                case 14: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen14); break;
                case 15: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen15); break;
                case 16: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen16); break;
                case 17: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen17); break;
                case 18: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen18); break;
                case 19: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen19); break;
                case 20: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen20); break;
                case 21: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen21); break;
                case 22: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen22); break;
                case 23: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen23); break;
                case 24: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen24); break;
                // Like every case, this one reads only its own column; whether slots 1 to 24 are
                // filled has no effect on asking for 25.
                case 25: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen25); break;
                case 26: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen26); break;
                case 27: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen27); break;
                case 28: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen28); break;
                case 29: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen29); break;
                case 30: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen30); break;
                case 31: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen31); break;
                case 32: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen32); break;
                case 33: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen33); break;
                case 34: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen34); break;
                case 35: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen35); break;
                case 36: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen36); break;
                case 37: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen37); break;
                case 38: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen38); break;
                case 39: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen39); break;
                case 40: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen40); break;
                case 41: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen41); break;
                case 42: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen42); break;
                case 43: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen43); break;
                case 44: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen44); break;
                case 45: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen45); break;
                case 46: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen46); break;
                case 47: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen47); break;
                case 48: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen48); break;
                case 49: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen49); break;
                // Final sale case. With no default branch, 51 and above fall through and the
                // method returns null.
                case 50: categorie = new CategorieComptable(indice, catCompta.CA_ComptaVen50); break;
            }
            // The built object, or null for a number above 50.
            return categorie;
        }

        /// <summary>
        /// Finds the sale column whose text exactly equals name and returns its number with the
        /// caller's string. Matching is case-sensitive and ordinal through string ==, so "Export"
        /// does not match "export". Returns null for a null or empty name, a missing row, or no
        /// matching column.
        /// </summary>
        public CategorieComptable GetByNameVente(string name)
        {
            // Guards against matching a blank column. An empty or null name would otherwise equal
            // the first unused sale slot and report a number with no real label.
            if (string.IsNullOrEmpty(name))
                return null;

            // Separate fetch of the same single row; this method does not reuse the row read by
            // GetByIndiceVente or GetListVente.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // Without a row there is nothing to search, so the result is null.
            if (catCompta == null)
                return null;

            // Tested in ascending order with an early return, so a label duplicated in columns 03
            // and 40 is always reported as 3. Column 40 can never be found by name while column 03
            // holds the same text.
            if (name == catCompta.CA_ComptaVen01)
                return new CategorieComptable(1, name);
            if (name == catCompta.CA_ComptaVen02)
                return new CategorieComptable(2, name);
            if (name == catCompta.CA_ComptaVen03)
                return new CategorieComptable(3, name);
            if (name == catCompta.CA_ComptaVen04)
                return new CategorieComptable(4, name);
            if (name == catCompta.CA_ComptaVen05)
                return new CategorieComptable(5, name);
            if (name == catCompta.CA_ComptaVen06)
                return new CategorieComptable(6, name);
            if (name == catCompta.CA_ComptaVen07)
                return new CategorieComptable(7, name);
            if (name == catCompta.CA_ComptaVen08)
                return new CategorieComptable(8, name);
            if (name == catCompta.CA_ComptaVen09)
                return new CategorieComptable(9, name);
            if (name == catCompta.CA_ComptaVen10)
                return new CategorieComptable(10, name);
            if (name == catCompta.CA_ComptaVen11)
                return new CategorieComptable(11, name);
            if (name == catCompta.CA_ComptaVen12)
                return new CategorieComptable(12, name);
            if (name == catCompta.CA_ComptaVen13)
                return new CategorieComptable(13, name);
            if (name == catCompta.CA_ComptaVen14)
                return new CategorieComptable(14, name);
            if (name == catCompta.CA_ComptaVen15)
                return new CategorieComptable(15, name);
            if (name == catCompta.CA_ComptaVen16)
                return new CategorieComptable(16, name);
            if (name == catCompta.CA_ComptaVen17)
                return new CategorieComptable(17, name);
            if (name == catCompta.CA_ComptaVen18)
                return new CategorieComptable(18, name);
            if (name == catCompta.CA_ComptaVen19)
                return new CategorieComptable(19, name);
            if (name == catCompta.CA_ComptaVen20)
                return new CategorieComptable(20, name);
            if (name == catCompta.CA_ComptaVen21)
                return new CategorieComptable(21, name);
            if (name == catCompta.CA_ComptaVen22)
                return new CategorieComptable(22, name);
            if (name == catCompta.CA_ComptaVen23)
                return new CategorieComptable(23, name);
            if (name == catCompta.CA_ComptaVen24)
                return new CategorieComptable(24, name);
            // Getting here means columns 01 to 24 did not match. Null columns fail the comparison
            // because name is known to be non-empty.
            if (name == catCompta.CA_ComptaVen25)
                return new CategorieComptable(25, name);
            if (name == catCompta.CA_ComptaVen26)
                return new CategorieComptable(26, name);
            if (name == catCompta.CA_ComptaVen27)
                return new CategorieComptable(27, name);
            if (name == catCompta.CA_ComptaVen28)
                return new CategorieComptable(28, name);
            if (name == catCompta.CA_ComptaVen29)
                return new CategorieComptable(29, name);
            if (name == catCompta.CA_ComptaVen30)
                return new CategorieComptable(30, name);
            if (name == catCompta.CA_ComptaVen31)
                return new CategorieComptable(31, name);
            if (name == catCompta.CA_ComptaVen32)
                return new CategorieComptable(32, name);
            if (name == catCompta.CA_ComptaVen33)
                return new CategorieComptable(33, name);
            if (name == catCompta.CA_ComptaVen34)
                return new CategorieComptable(34, name);
            if (name == catCompta.CA_ComptaVen35)
                return new CategorieComptable(35, name);
            if (name == catCompta.CA_ComptaVen36)
                return new CategorieComptable(36, name);
            if (name == catCompta.CA_ComptaVen37)
                return new CategorieComptable(37, name);
            if (name == catCompta.CA_ComptaVen38)
                return new CategorieComptable(38, name);
            if (name == catCompta.CA_ComptaVen39)
                return new CategorieComptable(39, name);
            if (name == catCompta.CA_ComptaVen40)
                return new CategorieComptable(40, name);
            if (name == catCompta.CA_ComptaVen41)
                return new CategorieComptable(41, name);
            if (name == catCompta.CA_ComptaVen42)
                return new CategorieComptable(42, name);
            if (name == catCompta.CA_ComptaVen43)
                return new CategorieComptable(43, name);
            if (name == catCompta.CA_ComptaVen44)
                return new CategorieComptable(44, name);
            if (name == catCompta.CA_ComptaVen45)
                return new CategorieComptable(45, name);
            if (name == catCompta.CA_ComptaVen46)
                return new CategorieComptable(46, name);
            if (name == catCompta.CA_ComptaVen47)
                return new CategorieComptable(47, name);
            if (name == catCompta.CA_ComptaVen48)
                return new CategorieComptable(48, name);
            if (name == catCompta.CA_ComptaVen49)
                return new CategorieComptable(49, name);
            // Last sale column. After this test all fifty have been compared.
            if (name == catCompta.CA_ComptaVen50)
                return new CategorieComptable(50, name);

            // No sale column holds this exact text, so the caller gets null.
            return null;
        }

        /// <summary>
        /// Lists every non-empty sale label in column order by passing the first row to
        /// GetCatComptaVente. The result is never null: a missing row gives a new empty list and an
        /// all-blank row gives an empty list too.
        /// </summary>
        public IList<CategorieComptable> GetListVente()
        {
            // Reads the row through a new repository each time; the list is rebuilt on every call.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // The null test protects GetCatComptaVente, which dereferences its argument at once.
            if (catCompta != null)
                return GetCatComptaVente(catCompta);

            // A new empty list for each call, so no two callers share the same instance.
            return new List<CategorieComptable>();
        }
        #endregion

        #region Stock
        /// <summary>
        /// Stock counterpart of the indice lookups, reading the CA_ComptaSto columns. A number from
        /// 1 to 50 returns an object with that Id and the column's text. For example, indice 20
        /// reads CA_ComptaSto20. Numbers outside the range and a missing row give null, and a blank
        /// stock slot still yields a non-null object.
        /// </summary>
        public CategorieComptable GetByIndiceStock(short indice)
        {
            // Numbers below 1 return null at once, before a repository is built. The upper bound
            // is left to the switch.
            if (indice < 1)
                return null;

            // New repository over the inherited Context; stock lookups share no state with the
            // purchase or sale ones.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            // Stock labels are further fields of the same first row, so the one record that GetAll
            // yields first supplies all three families.
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // No row, no stock labels: the result is null.
            if (catCompta == null)
                return null;

            // Remains null for any number that no case handles, that is from 51 up to the largest
            // short.
            CategorieComptable categorie = null;
            // Each case reads the stock column with the same two-digit suffix as the number, so 9
            // reads CA_ComptaSto09 and 33 reads CA_ComptaSto33.
            switch (indice)
            {
                // The Id is the requested number, so callers can rely on it matching the indice
                // they passed.
                case 1: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto01); break;
                case 2: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto02); break;
                case 3: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto03); break;
                case 4: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto04); break;
                case 5: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto05); break;
                case 6: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto06); break;
                case 7: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto07); break;
                case 8: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto08); break;
                case 9: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto09); break;
                case 10: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto10); break;
                case 11: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto11); break;
                case 12: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto12); break;
                case 13: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto13); break;
                case 14: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto14); break;
                case 15: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto15); break;
                case 16: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto16); break;
                case 17: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto17); break;
                case 18: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto18); break;
                case 19: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto19); break;
                case 20: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto20); break;
                case 21: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto21); break;
                case 22: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto22); break;
                case 23: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto23); break;
                case 24: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto24); break;
                // Reads only column 25 and ignores the state of every other stock slot.
                case 25: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto25); break;
                case 26: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto26); break;
                case 27: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto27); break;
                case 28: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto28); break;
                case 29: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto29); break;
                case 30: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto30); break;
                case 31: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto31); break;
                case 32: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto32); break;
                case 33: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto33); break;
                case 34: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto34); break;
                case 35: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto35); break;
                case 36: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto36); break;
                case 37: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto37); break;
                case 38: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto38); break;
                case 39: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto39); break;
                case 40: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto40); break;
                case 41: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto41); break;
                case 42: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto42); break;
                case 43: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto43); break;
                case 44: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto44); break;
                case 45: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto45); break;
                case 46: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto46); break;
                case 47: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto47); break;
                case 48: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto48); break;
                case 49: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto49); break;
                // Last stock case. No default branch exists, so larger numbers fall through to a
                // null result.
                case 50: categorie = new CategorieComptable(indice, catCompta.CA_ComptaSto50); break;
            }
            // The object from the matching case, or null for an out-of-range number.
            return categorie;
        }

        /// <summary>
        /// Finds the stock column whose text equals name, using exact ordinal comparison, and
        /// returns its number with the caller's string. Case and spacing must match the stored
        /// label exactly. Null or empty names, a missing row and an unknown label all give null.
        /// </summary>
        public CategorieComptable GetByNameStock(string name)
        {
            // Keeps blank names from matching blank stock slots, which would otherwise report the
            // number of the first unused column.
            if (string.IsNullOrEmpty(name))
                return null;

            // Independent fetch; the row is read again rather than taken from an earlier call.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            // Only the first row is consulted, the same one the other families read.
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // With no row there is nothing to compare against, so the result is null.
            if (catCompta == null)
                return null;

            // Ascending order with early return: when two stock columns hold the same label, the
            // lower number is returned and the higher one cannot be reached by name.
            if (name == catCompta.CA_ComptaSto01)
                return new CategorieComptable(1, name);
            if (name == catCompta.CA_ComptaSto02)
                return new CategorieComptable(2, name);
            if (name == catCompta.CA_ComptaSto03)
                return new CategorieComptable(3, name);
            if (name == catCompta.CA_ComptaSto04)
                return new CategorieComptable(4, name);
            if (name == catCompta.CA_ComptaSto05)
                return new CategorieComptable(5, name);
            if (name == catCompta.CA_ComptaSto06)
                return new CategorieComptable(6, name);
            if (name == catCompta.CA_ComptaSto07)
                return new CategorieComptable(7, name);
            if (name == catCompta.CA_ComptaSto08)
                return new CategorieComptable(8, name);
            if (name == catCompta.CA_ComptaSto09)
                return new CategorieComptable(9, name);
            if (name == catCompta.CA_ComptaSto10)
                return new CategorieComptable(10, name);
            if (name == catCompta.CA_ComptaSto11)
                return new CategorieComptable(11, name);
            if (name == catCompta.CA_ComptaSto12)
                return new CategorieComptable(12, name);
            if (name == catCompta.CA_ComptaSto13)
                return new CategorieComptable(13, name);
            if (name == catCompta.CA_ComptaSto14)
                return new CategorieComptable(14, name);
            if (name == catCompta.CA_ComptaSto15)
                return new CategorieComptable(15, name);
            if (name == catCompta.CA_ComptaSto16)
                return new CategorieComptable(16, name);
            if (name == catCompta.CA_ComptaSto17)
                return new CategorieComptable(17, name);
            if (name == catCompta.CA_ComptaSto18)
                return new CategorieComptable(18, name);
            if (name == catCompta.CA_ComptaSto19)
                return new CategorieComptable(19, name);
            if (name == catCompta.CA_ComptaSto20)
                return new CategorieComptable(20, name);
            if (name == catCompta.CA_ComptaSto21)
                return new CategorieComptable(21, name);
            if (name == catCompta.CA_ComptaSto22)
                return new CategorieComptable(22, name);
            if (name == catCompta.CA_ComptaSto23)
                return new CategorieComptable(23, name);
            if (name == catCompta.CA_ComptaSto24)
                return new CategorieComptable(24, name);
            // Reached only when columns 01 to 23 did not match. Each test is a plain equality, so
            // unused null slots simply fail it.
            if (name == catCompta.CA_ComptaSto25)
                return new CategorieComptable(25, name);
            if (name == catCompta.CA_ComptaSto26)
                return new CategorieComptable(26, name);
            if (name == catCompta.CA_ComptaSto27)
                return new CategorieComptable(27, name);
            if (name == catCompta.CA_ComptaSto28)
                return new CategorieComptable(28, name);
            if (name == catCompta.CA_ComptaSto29)
                return new CategorieComptable(29, name);
            if (name == catCompta.CA_ComptaSto30)
                return new CategorieComptable(30, name);
            if (name == catCompta.CA_ComptaSto31)
                return new CategorieComptable(31, name);
            if (name == catCompta.CA_ComptaSto32)
                return new CategorieComptable(32, name);
            if (name == catCompta.CA_ComptaSto33)
                return new CategorieComptable(33, name);
            if (name == catCompta.CA_ComptaSto34)
                return new CategorieComptable(34, name);
            if (name == catCompta.CA_ComptaSto35)
                return new CategorieComptable(35, name);
            if (name == catCompta.CA_ComptaSto36)
                return new CategorieComptable(36, name);
            if (name == catCompta.CA_ComptaSto37)
                return new CategorieComptable(37, name);
            if (name == catCompta.CA_ComptaSto38)
                return new CategorieComptable(38, name);
            if (name == catCompta.CA_ComptaSto39)
                return new CategorieComptable(39, name);
            if (name == catCompta.CA_ComptaSto40)
                return new CategorieComptable(40, name);
            if (name == catCompta.CA_ComptaSto41)
                return new CategorieComptable(41, name);
            if (name == catCompta.CA_ComptaSto42)
                return new CategorieComptable(42, name);
            if (name == catCompta.CA_ComptaSto43)
                return new CategorieComptable(43, name);
            if (name == catCompta.CA_ComptaSto44)
                return new CategorieComptable(44, name);
            if (name == catCompta.CA_ComptaSto45)
                return new CategorieComptable(45, name);
            if (name == catCompta.CA_ComptaSto46)
                return new CategorieComptable(46, name);
            if (name == catCompta.CA_ComptaSto47)
                return new CategorieComptable(47, name);
            if (name == catCompta.CA_ComptaSto48)
                return new CategorieComptable(48, name);
            if (name == catCompta.CA_ComptaSto49)
                return new CategorieComptable(49, name);
            // Final stock column. Beyond this point every slot has failed to match.
            if (name == catCompta.CA_ComptaSto50)
                return new CategorieComptable(50, name);

            // No exact match among the fifty stock columns, so the result is null.
            return null;
        }

        /// <summary>
        /// Lists the non-empty stock labels in column order by handing the first row to
        /// GetCatComptaStock. The result is never null: a missing row gives a new empty list, as
        /// does a row with all fifty stock columns blank.
        /// </summary>
        public IList<CategorieComptable> GetListStock()
        {
            // A fresh read on every call; nothing is stored between calls.
            P_CATCOMPTARepository repo = new P_CATCOMPTARepository(Context);
            P_CATCOMPTA catCompta = repo.GetAll().FirstOrDefault();
            // The null test is required because GetCatComptaStock reads the row's properties
            // immediately.
            if (catCompta != null)
                return GetCatComptaStock(catCompta);

            // New empty list per call, so callers never share or alter each other's results.
            return new List<CategorieComptable>();
        }
        #endregion

        #region Méthodes utilitaires
        /// <summary>
        /// Builds the purchase list from an already loaded row. It walks columns 01 to 50 in order
        /// and adds one item for each column that is neither null nor empty, with the column number
        /// as the Id. The Id is therefore not the list position whenever a slot is skipped: if only
        /// columns 1, 3 and 4 are filled, the list holds Ids 1, 3 and 4, and list index 1 holds Id
        /// 3. The argument must not be null; GetListAchat checks this before calling.
        /// </summary>
        public List<CategorieComptable> GetCatComptaAchat(P_CATCOMPTA catCompta)
        {
            // Filled strictly in column order, so the finished list is already sorted by ascending
            // Id and needs no separate sort.
            List<CategorieComptable> catList = new List<CategorieComptable>();

            // IsNullOrEmpty drops unused slots. A label made only of spaces is neither null nor
            // empty, so it is kept as a category.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch01))
            {
                // Items here are filled through the Id and Intitule properties after the
                // parameterless constructor, rather than through the two-argument constructor the
                // lookups use.
                CategorieComptable cat = new CategorieComptable();
                // Column 01 always gets Id 1 whatever other slots hold. Ids therefore stay tied to
                // column numbers and do not shift when an earlier slot is cleared.
                cat.Id = 1;
                cat.Intitule = catCompta.CA_ComptaAch01;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch02))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 2;
                cat.Intitule = catCompta.CA_ComptaAch02;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch03))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 3;
                cat.Intitule = catCompta.CA_ComptaAch03;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch04))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 4;
                cat.Intitule = catCompta.CA_ComptaAch04;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch05))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 5;
                cat.Intitule = catCompta.CA_ComptaAch05;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch06))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 6;
                cat.Intitule = catCompta.CA_ComptaAch06;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch07))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 7;
                cat.Intitule = catCompta.CA_ComptaAch07;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch08))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 8;
                cat.Intitule = catCompta.CA_ComptaAch08;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch09))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 9;
                cat.Intitule = catCompta.CA_ComptaAch09;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch10))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 10;
                cat.Intitule = catCompta.CA_ComptaAch10;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch11))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 11;
                cat.Intitule = catCompta.CA_ComptaAch11;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch12))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 12;
                cat.Intitule = catCompta.CA_ComptaAch12;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch13))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 13;
                cat.Intitule = catCompta.CA_ComptaAch13;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch14))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 14;
                cat.Intitule = catCompta.CA_ComptaAch14;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch15))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 15;
                cat.Intitule = catCompta.CA_ComptaAch15;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch16))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 16;
                cat.Intitule = catCompta.CA_ComptaAch16;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch17))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 17;
                cat.Intitule = catCompta.CA_ComptaAch17;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch18))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 18;
                cat.Intitule = catCompta.CA_ComptaAch18;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch19))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 19;
                cat.Intitule = catCompta.CA_ComptaAch19;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch20))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 20;
                cat.Intitule = catCompta.CA_ComptaAch20;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch21))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 21;
                cat.Intitule = catCompta.CA_ComptaAch21;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch22))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 22;
                cat.Intitule = catCompta.CA_ComptaAch22;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch23))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 23;
                cat.Intitule = catCompta.CA_ComptaAch23;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch24))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 24;
                cat.Intitule = catCompta.CA_ComptaAch24;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch25))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 25;
                cat.Intitule = catCompta.CA_ComptaAch25;
                catList.Add(cat);
            }
            // Each block stands alone: an empty column 25 does not stop column 26 from being
            // added, so gaps in the Id sequence are normal.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch26))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 26;
                cat.Intitule = catCompta.CA_ComptaAch26;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch27))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 27;
                cat.Intitule = catCompta.CA_ComptaAch27;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch28))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 28;
                cat.Intitule = catCompta.CA_ComptaAch28;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch29))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 29;
                cat.Intitule = catCompta.CA_ComptaAch29;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch30))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 30;
                cat.Intitule = catCompta.CA_ComptaAch30;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch31))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 31;
                cat.Intitule = catCompta.CA_ComptaAch31;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch32))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 32;
                cat.Intitule = catCompta.CA_ComptaAch32;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch33))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 33;
                cat.Intitule = catCompta.CA_ComptaAch33;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch34))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 34;
                cat.Intitule = catCompta.CA_ComptaAch34;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch35))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 35;
                cat.Intitule = catCompta.CA_ComptaAch35;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch36))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 36;
                cat.Intitule = catCompta.CA_ComptaAch36;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch37))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 37;
                cat.Intitule = catCompta.CA_ComptaAch37;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch38))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 38;
                cat.Intitule = catCompta.CA_ComptaAch38;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch39))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 39;
                cat.Intitule = catCompta.CA_ComptaAch39;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch40))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 40;
                cat.Intitule = catCompta.CA_ComptaAch40;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch41))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 41;
                cat.Intitule = catCompta.CA_ComptaAch41;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch42))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 42;
                cat.Intitule = catCompta.CA_ComptaAch42;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch43))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 43;
                cat.Intitule = catCompta.CA_ComptaAch43;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch44))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 44;
                cat.Intitule = catCompta.CA_ComptaAch44;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch45))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 45;
                cat.Intitule = catCompta.CA_ComptaAch45;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch46))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 46;
                cat.Intitule = catCompta.CA_ComptaAch46;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch47))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 47;
                cat.Intitule = catCompta.CA_ComptaAch47;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch48))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 48;
                cat.Intitule = catCompta.CA_ComptaAch48;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch49))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 49;
                cat.Intitule = catCompta.CA_ComptaAch49;
                catList.Add(cat);
            }
            // Last purchase slot. At most fifty items can come out, one per column.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaAch50))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 50;
                cat.Intitule = catCompta.CA_ComptaAch50;
                catList.Add(cat);
            }

            // Returned as the concrete List; GetListAchat passes it on unchanged through its IList
            // return type.
            return catList;
        }

        /// <summary>
        /// Sale version of the list builder: it scans CA_ComptaVen01 to CA_ComptaVen50 in order and
        /// keeps each non-empty label with its column number as the Id. For example, a row whose
        /// only filled sale columns are 02 and 07 gives a two-item list with Ids 2 and 7, in that
        /// order. The row passed in must be non-null; GetListVente ensures this.
        /// </summary>
        public List<CategorieComptable> GetCatComptaVente(P_CATCOMPTA catCompta)
        {
            // A new list per call, built up in ascending column order.
            List<CategorieComptable> catList = new List<CategorieComptable>();

            // Blank sale slots are skipped; the test accepts any label with at least one
            // character, including whitespace.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen01))
            {
                // The item is created empty and then given its number and label in the next two
                // lines.
                CategorieComptable cat = new CategorieComptable();
                // The Id is the fixed column number, not a running count, so it matches what
                // GetByIndiceVente and GetByNameVente report for the same slot.
                cat.Id = 1;
                cat.Intitule = catCompta.CA_ComptaVen01;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen02))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 2;
                cat.Intitule = catCompta.CA_ComptaVen02;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen03))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 3;
                cat.Intitule = catCompta.CA_ComptaVen03;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen04))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 4;
                cat.Intitule = catCompta.CA_ComptaVen04;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen05))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 5;
                cat.Intitule = catCompta.CA_ComptaVen05;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen06))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 6;
                cat.Intitule = catCompta.CA_ComptaVen06;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen07))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 7;
                cat.Intitule = catCompta.CA_ComptaVen07;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen08))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 8;
                cat.Intitule = catCompta.CA_ComptaVen08;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen09))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 9;
                cat.Intitule = catCompta.CA_ComptaVen09;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen10))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 10;
                cat.Intitule = catCompta.CA_ComptaVen10;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen11))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 11;
                cat.Intitule = catCompta.CA_ComptaVen11;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen12))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 12;
                cat.Intitule = catCompta.CA_ComptaVen12;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen13))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 13;
                cat.Intitule = catCompta.CA_ComptaVen13;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen14))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 14;
                cat.Intitule = catCompta.CA_ComptaVen14;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen15))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 15;
                cat.Intitule = catCompta.CA_ComptaVen15;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen16))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 16;
                cat.Intitule = catCompta.CA_ComptaVen16;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen17))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 17;
                cat.Intitule = catCompta.CA_ComptaVen17;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen18))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 18;
                cat.Intitule = catCompta.CA_ComptaVen18;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen19))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 19;
                cat.Intitule = catCompta.CA_ComptaVen19;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen20))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 20;
                cat.Intitule = catCompta.CA_ComptaVen20;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen21))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 21;
                cat.Intitule = catCompta.CA_ComptaVen21;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen22))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 22;
                cat.Intitule = catCompta.CA_ComptaVen22;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen23))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 23;
                cat.Intitule = catCompta.CA_ComptaVen23;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen24))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 24;
                cat.Intitule = catCompta.CA_ComptaVen24;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen25))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 25;
                cat.Intitule = catCompta.CA_ComptaVen25;
                catList.Add(cat);
            }
            // Whether this slot is added depends only on column 26 itself; earlier blanks leave a
            // gap in the Ids rather than renumbering.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen26))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 26;
                cat.Intitule = catCompta.CA_ComptaVen26;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen27))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 27;
                cat.Intitule = catCompta.CA_ComptaVen27;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen28))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 28;
                cat.Intitule = catCompta.CA_ComptaVen28;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen29))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 29;
                cat.Intitule = catCompta.CA_ComptaVen29;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen30))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 30;
                cat.Intitule = catCompta.CA_ComptaVen30;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen31))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 31;
                cat.Intitule = catCompta.CA_ComptaVen31;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen32))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 32;
                cat.Intitule = catCompta.CA_ComptaVen32;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen33))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 33;
                cat.Intitule = catCompta.CA_ComptaVen33;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen34))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 34;
                cat.Intitule = catCompta.CA_ComptaVen34;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen35))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 35;
                cat.Intitule = catCompta.CA_ComptaVen35;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen36))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 36;
                cat.Intitule = catCompta.CA_ComptaVen36;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen37))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 37;
                cat.Intitule = catCompta.CA_ComptaVen37;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen38))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 38;
                cat.Intitule = catCompta.CA_ComptaVen38;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen39))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 39;
                cat.Intitule = catCompta.CA_ComptaVen39;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen40))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 40;
                cat.Intitule = catCompta.CA_ComptaVen40;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen41))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 41;
                cat.Intitule = catCompta.CA_ComptaVen41;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen42))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 42;
                cat.Intitule = catCompta.CA_ComptaVen42;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen43))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 43;
                cat.Intitule = catCompta.CA_ComptaVen43;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen44))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 44;
                cat.Intitule = catCompta.CA_ComptaVen44;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen45))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 45;
                cat.Intitule = catCompta.CA_ComptaVen45;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen46))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 46;
                cat.Intitule = catCompta.CA_ComptaVen46;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen47))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 47;
                cat.Intitule = catCompta.CA_ComptaVen47;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen48))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 48;
                cat.Intitule = catCompta.CA_ComptaVen48;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen49))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 49;
                cat.Intitule = catCompta.CA_ComptaVen49;
                catList.Add(cat);
            }
            // Final sale slot, which caps the list at fifty items.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaVen50))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 50;
                cat.Intitule = catCompta.CA_ComptaVen50;
                catList.Add(cat);
            }

            // The finished list, possibly empty, handed back to GetListVente as is.
            return catList;
        }

        /// <summary>
        /// Stock version of the list builder: it walks CA_ComptaSto01 to CA_ComptaSto50 and keeps
        /// each non-empty label with its column number as the Id. If only columns 10, 11 and 30 are
        /// filled, the result has three items with Ids 10, 11 and 30, in that order. A non-null row
        /// is required; GetListStock checks before calling.
        /// </summary>
        public List<CategorieComptable> GetCatComptaStock(P_CATCOMPTA catCompta)
        {
            // Filled in column order, so the result is sorted by Id.
            List<CategorieComptable> catList = new List<CategorieComptable>();

            // Null or empty stock slots are left out; any non-empty text, even whitespace, is
            // kept.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto01))
            {
                // Built with the parameterless constructor and then filled by the next two
                // assignments.
                CategorieComptable cat = new CategorieComptable();
                // The column number becomes the Id, so the same slot has the same Id here as in
                // GetByIndiceStock and GetByNameStock.
                cat.Id = 1;
                cat.Intitule = catCompta.CA_ComptaSto01;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto02))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 2;
                cat.Intitule = catCompta.CA_ComptaSto02;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto03))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 3;
                cat.Intitule = catCompta.CA_ComptaSto03;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto04))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 4;
                cat.Intitule = catCompta.CA_ComptaSto04;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto05))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 5;
                cat.Intitule = catCompta.CA_ComptaSto05;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto06))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 6;
                cat.Intitule = catCompta.CA_ComptaSto06;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto07))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 7;
                cat.Intitule = catCompta.CA_ComptaSto07;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto08))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 8;
                cat.Intitule = catCompta.CA_ComptaSto08;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto09))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 9;
                cat.Intitule = catCompta.CA_ComptaSto09;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto10))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 10;
                cat.Intitule = catCompta.CA_ComptaSto10;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto11))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 11;
                cat.Intitule = catCompta.CA_ComptaSto11;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto12))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 12;
                cat.Intitule = catCompta.CA_ComptaSto12;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto13))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 13;
                cat.Intitule = catCompta.CA_ComptaSto13;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto14))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 14;
                cat.Intitule = catCompta.CA_ComptaSto14;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto15))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 15;
                cat.Intitule = catCompta.CA_ComptaSto15;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto16))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 16;
                cat.Intitule = catCompta.CA_ComptaSto16;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto17))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 17;
                cat.Intitule = catCompta.CA_ComptaSto17;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto18))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 18;
                cat.Intitule = catCompta.CA_ComptaSto18;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto19))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 19;
                cat.Intitule = catCompta.CA_ComptaSto19;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto20))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 20;
                cat.Intitule = catCompta.CA_ComptaSto20;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto21))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 21;
                cat.Intitule = catCompta.CA_ComptaSto21;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto22))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 22;
                cat.Intitule = catCompta.CA_ComptaSto22;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto23))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 23;
                cat.Intitule = catCompta.CA_ComptaSto23;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto24))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 24;
                cat.Intitule = catCompta.CA_ComptaSto24;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto25))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 25;
                cat.Intitule = catCompta.CA_ComptaSto25;
                catList.Add(cat);
            }
            // Independent of the blocks around it; a blank column 25 simply leaves 26 as the next
            // Id in the list.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto26))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 26;
                cat.Intitule = catCompta.CA_ComptaSto26;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto27))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 27;
                cat.Intitule = catCompta.CA_ComptaSto27;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto28))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 28;
                cat.Intitule = catCompta.CA_ComptaSto28;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto29))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 29;
                cat.Intitule = catCompta.CA_ComptaSto29;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto30))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 30;
                cat.Intitule = catCompta.CA_ComptaSto30;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto31))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 31;
                cat.Intitule = catCompta.CA_ComptaSto31;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto32))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 32;
                cat.Intitule = catCompta.CA_ComptaSto32;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto33))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 33;
                cat.Intitule = catCompta.CA_ComptaSto33;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto34))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 34;
                cat.Intitule = catCompta.CA_ComptaSto34;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto35))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 35;
                cat.Intitule = catCompta.CA_ComptaSto35;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto36))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 36;
                cat.Intitule = catCompta.CA_ComptaSto36;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto37))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 37;
                cat.Intitule = catCompta.CA_ComptaSto37;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto38))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 38;
                cat.Intitule = catCompta.CA_ComptaSto38;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto39))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 39;
                cat.Intitule = catCompta.CA_ComptaSto39;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto40))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 40;
                cat.Intitule = catCompta.CA_ComptaSto40;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto41))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 41;
                cat.Intitule = catCompta.CA_ComptaSto41;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto42))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 42;
                cat.Intitule = catCompta.CA_ComptaSto42;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto43))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 43;
                cat.Intitule = catCompta.CA_ComptaSto43;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto44))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 44;
                cat.Intitule = catCompta.CA_ComptaSto44;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto45))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 45;
                cat.Intitule = catCompta.CA_ComptaSto45;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto46))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 46;
                cat.Intitule = catCompta.CA_ComptaSto46;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto47))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 47;
                cat.Intitule = catCompta.CA_ComptaSto47;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto48))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 48;
                cat.Intitule = catCompta.CA_ComptaSto48;
                catList.Add(cat);
            }
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto49))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 49;
                cat.Intitule = catCompta.CA_ComptaSto49;
                catList.Add(cat);
            }
            // Last stock slot, so no more than fifty items are ever produced.
            if (!String.IsNullOrEmpty(catCompta.CA_ComptaSto50))
            {
                CategorieComptable cat = new CategorieComptable();
                cat.Id = 50;
                cat.Intitule = catCompta.CA_ComptaSto50;
                catList.Add(cat);
            }

            // Returned to GetListStock unchanged; an all-blank row yields an empty list rather
            // than null.
            return catList;
        }
        #endregion
    }
}
