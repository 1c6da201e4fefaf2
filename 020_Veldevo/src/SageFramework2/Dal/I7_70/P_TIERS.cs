/*
 * Holds 35 column values for one record: a leading Int16?, ten numbered groups of an intitule
 * string, a TCompte Int16? and a compte string, then two Int16? values, the T_Racine string and
 * cbIndice. Every property follows one setter rule: it stores the value and calls the inherited
 * OnPropertyChanged with its own name only when Nullable.Equals or Object.Equals reports a
 * difference, or when the inherited IsInitializing flag is set. Initialize walks all 35 properties
 * in declaration order, setting strings to null and Int16? values to 0, so each reset passes
 * through the setters and may raise notifications.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Table P_TIERS
/// </summary>
    internal class P_TIERS : SageObject
    {
      /// <summary>
      /// The backing fields carry no initializer, so each holds null until a setter or Initialize
      /// writes it.
      /// </summary>
      private Int16? t_principal;
      /// <summary>
      /// These are public members of an internal class, so they are reachable only from inside the
      /// same assembly.
      /// </summary>
      public Int16? T_Principal
      {
          get { return this.t_principal; }
          set
          {
            // The negated equality test comes first and short-circuits: when the values differ,
            // IsInitializing is not read at all.
            if (
            !Nullable.Equals(this.t_principal,value)
             || IsInitializing)
            {
              this.t_principal = value;
              // The compiler does not check this literal against the property name; renaming
              // T_Principal without editing it would notify under a stale name.
              OnPropertyChanged("T_Principal");
            }
          }
      }
      //------------------------------------
      private String t_val01t_intitule;
      /// <summary>
      /// T_Val01 through T_Val10 form ten groups with the same layout: a T_Intitule string, a
      /// T_TCompte Int16? and a T_Compte string.
      /// </summary>
      public String T_Val01T_Intitule
      {
          get { return this.t_val01t_intitule; }
          set
          {
            // Object.Equals on two strings compares content case-sensitively: replacing "AB" with
            // another "AB" instance is skipped, while "AB" to "ab" is stored and notified.
            if (
            !System.Object.Equals(this.t_val01t_intitule,value)
             || IsInitializing)
            {
              this.t_val01t_intitule = value;
              // The assignment precedes the notification, so a handler reading T_Val01T_Intitule
              // during the callback already sees the new value.
              OnPropertyChanged("T_Val01T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val01t_tcompte;
      /// <summary>
      /// There is no range check: any Int16? from -32768 to 32767, or null, is accepted as given.
      /// </summary>
      public Int16? T_Val01T_TCompte
      {
          get { return this.t_val01t_tcompte; }
          set
          {
            // Example: stored 2, incoming 2, IsInitializing false gives Nullable.Equals true, the
            // test false, and neither the field nor listeners are touched.
            if (
            !Nullable.Equals(this.t_val01t_tcompte,value)
             || IsInitializing)
            {
              this.t_val01t_tcompte = value;
              OnPropertyChanged("T_Val01T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val01t_compte;
      /// <summary>
      /// Null and an empty string are distinct here: "" over null, or null over "", passes the test
      /// and raises a notification.
      /// </summary>
      public String T_Val01T_Compte
      {
          get { return this.t_val01t_compte; }
          set
          {
            // A skipped set leaves the field exactly as it was; there is no else branch and no
            // exception.
            if (
            !System.Object.Equals(this.t_val01t_compte,value)
             || IsInitializing)
            {
              this.t_val01t_compte = value;
              OnPropertyChanged("T_Val01T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val02t_intitule;
      /// <summary>
      /// Group 02 shares no helper with group 01; each of the 35 setters carries its own copy of
      /// the comparison, so a change to the rule has to be repeated in each one.
      /// </summary>
      public String T_Val02T_Intitule
      {
          get { return this.t_val02t_intitule; }
          set
          {
            // IsInitializing is read at the moment of each set, so its value then decides whether
            // an unchanged intitule is still reassigned and notified.
            if (
            !System.Object.Equals(this.t_val02t_intitule,value)
             || IsInitializing)
            {
              this.t_val02t_intitule = value;
              // Each property notifies only under its own name; setting one member of a group
              // raises nothing for its two partners.
              OnPropertyChanged("T_Val02T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val02t_tcompte;
      /// <summary>
      /// For Int16? members, null is a value distinct from 0: 0 to null is a change, and so is null
      /// to 0.
      /// </summary>
      public Int16? T_Val02T_TCompte
      {
          get { return this.t_val02t_tcompte; }
          set
          {
            // Nullable.Equals compares the underlying Int16 values only when both sides have one;
            // two nulls count as equal.
            if (
            !Nullable.Equals(this.t_val02t_tcompte,value)
             || IsInitializing)
            {
              this.t_val02t_tcompte = value;
              OnPropertyChanged("T_Val02T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val02t_compte;
      /// <summary>
      /// The getter returns the stored reference directly, with no trimming or conversion on read.
      /// </summary>
      public String T_Val02T_Compte
      {
          get { return this.t_val02t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val02t_compte,value)
             || IsInitializing)
            {
              // With IsInitializing true, writing the same compte string again still runs this
              // assignment and the notification after it.
              this.t_val02t_compte = value;
              OnPropertyChanged("T_Val02T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val03t_intitule;
      /// <summary>
      /// Group 03 has the same three-member layout and setter rule as the other nine groups.
      /// </summary>
      public String T_Val03T_Intitule
      {
          get { return this.t_val03t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val03t_intitule,value)
             || IsInitializing)
            {
              this.t_val03t_intitule = value;
              OnPropertyChanged("T_Val03T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val03t_tcompte;
      /// <summary>
      /// Example: stored null, incoming 5 gives Nullable.Equals false, so 5 is stored and
      /// T_Val03T_TCompte is notified.
      /// </summary>
      public Int16? T_Val03T_TCompte
      {
          get { return this.t_val03t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val03t_tcompte,value)
             || IsInitializing)
            {
              this.t_val03t_tcompte = value;
              OnPropertyChanged("T_Val03T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val03t_compte;
      /// <summary>
      /// Compte values are stored as strings, with no length or format check in this setter.
      /// </summary>
      public String T_Val03T_Compte
      {
          get { return this.t_val03t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val03t_compte,value)
             || IsInitializing)
            {
              this.t_val03t_compte = value;
              OnPropertyChanged("T_Val03T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val04t_intitule;
      /// <summary>
      /// Group 04 begins; its notification literals carry the 04 index and have to keep matching
      /// their properties.
      /// </summary>
      public String T_Val04T_Intitule
      {
          get { return this.t_val04t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val04t_intitule,value)
             || IsInitializing)
            {
              this.t_val04t_intitule = value;
              OnPropertyChanged("T_Val04T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val04t_tcompte;
      /// <summary>
      /// Example: stored 0, incoming 1 stores 1 and notifies; a second set to 1 then does nothing
      /// unless IsInitializing is true.
      /// </summary>
      public Int16? T_Val04T_TCompte
      {
          get { return this.t_val04t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val04t_tcompte,value)
             || IsInitializing)
            {
              this.t_val04t_tcompte = value;
              OnPropertyChanged("T_Val04T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val04t_compte;
      /// <summary>
      /// Null is accepted and, when the stored value is non-null, clears it and notifies.
      /// </summary>
      public String T_Val04T_Compte
      {
          get { return this.t_val04t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val04t_compte,value)
             || IsInitializing)
            {
              this.t_val04t_compte = value;
              OnPropertyChanged("T_Val04T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val05t_intitule;
      /// <summary>
      /// Group 05 begins, the midpoint of the ten numbered groups.
      /// </summary>
      public String T_Val05T_Intitule
      {
          get { return this.t_val05t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val05t_intitule,value)
             || IsInitializing)
            {
              this.t_val05t_intitule = value;
              OnPropertyChanged("T_Val05T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val05t_tcompte;
      /// <summary>
      /// Example: stored 7, incoming null is a change, so the field becomes null and
      /// T_Val05T_TCompte is notified.
      /// </summary>
      public Int16? T_Val05T_TCompte
      {
          get { return this.t_val05t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val05t_tcompte,value)
             || IsInitializing)
            {
              this.t_val05t_tcompte = value;
              OnPropertyChanged("T_Val05T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val05t_compte;
      /// <summary>
      /// An unchanged compte, compared by content, produces no notification outside initialization.
      /// </summary>
      public String T_Val05T_Compte
      {
          get { return this.t_val05t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val05t_compte,value)
             || IsInitializing)
            {
              this.t_val05t_compte = value;
              OnPropertyChanged("T_Val05T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val06t_intitule;
      /// <summary>
      /// Group 06 begins; its members are independent fields, not views onto group 05.
      /// </summary>
      public String T_Val06T_Intitule
      {
          get { return this.t_val06t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val06t_intitule,value)
             || IsInitializing)
            {
              this.t_val06t_intitule = value;
              OnPropertyChanged("T_Val06T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val06t_tcompte;
      /// <summary>
      /// Example: stored 0 while IsInitializing is true, incoming 0 is still reassigned and
      /// T_Val06T_TCompte is notified.
      /// </summary>
      public Int16? T_Val06T_TCompte
      {
          get { return this.t_val06t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val06t_tcompte,value)
             || IsInitializing)
            {
              this.t_val06t_tcompte = value;
              OnPropertyChanged("T_Val06T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val06t_compte;
      /// <summary>
      /// Nothing links this compte to T_Val06T_TCompte; either can be set without the other.
      /// </summary>
      public String T_Val06T_Compte
      {
          get { return this.t_val06t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val06t_compte,value)
             || IsInitializing)
            {
              this.t_val06t_compte = value;
              OnPropertyChanged("T_Val06T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val07t_intitule;
      /// <summary>
      /// Group 07 begins, following the intitule, TCompte, compte order of the earlier groups.
      /// </summary>
      public String T_Val07T_Intitule
      {
          get { return this.t_val07t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val07t_intitule,value)
             || IsInitializing)
            {
              this.t_val07t_intitule = value;
              OnPropertyChanged("T_Val07T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val07t_tcompte;
      /// <summary>
      /// The numeric member of group 07; Initialize resets it to 0, not to null.
      /// </summary>
      public Int16? T_Val07T_TCompte
      {
          get { return this.t_val07t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val07t_tcompte,value)
             || IsInitializing)
            {
              this.t_val07t_tcompte = value;
              OnPropertyChanged("T_Val07T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val07t_compte;
      /// <summary>
      /// Null over null is equal under Object.Equals, so clearing an already-null compte is skipped
      /// unless initializing.
      /// </summary>
      public String T_Val07T_Compte
      {
          get { return this.t_val07t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val07t_compte,value)
             || IsInitializing)
            {
              this.t_val07t_compte = value;
              OnPropertyChanged("T_Val07T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val08t_intitule;
      /// <summary>
      /// Group 08 begins; its intitule notifies under T_Val08T_Intitule only.
      /// </summary>
      public String T_Val08T_Intitule
      {
          get { return this.t_val08t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val08t_intitule,value)
             || IsInitializing)
            {
              this.t_val08t_intitule = value;
              OnPropertyChanged("T_Val08T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val08t_tcompte;
      /// <summary>
      /// Example: stored -1, incoming -1 is skipped; incoming 1 is stored and notified.
      /// </summary>
      public Int16? T_Val08T_TCompte
      {
          get { return this.t_val08t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val08t_tcompte,value)
             || IsInitializing)
            {
              this.t_val08t_tcompte = value;
              OnPropertyChanged("T_Val08T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val08t_compte;
      /// <summary>
      /// The compte for group 08, reset to null by Initialize.
      /// </summary>
      public String T_Val08T_Compte
      {
          get { return this.t_val08t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val08t_compte,value)
             || IsInitializing)
            {
              this.t_val08t_compte = value;
              OnPropertyChanged("T_Val08T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val09t_intitule;
      /// <summary>
      /// Group 09 begins; the same setter rule applies without variation.
      /// </summary>
      public String T_Val09T_Intitule
      {
          get { return this.t_val09t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val09t_intitule,value)
             || IsInitializing)
            {
              this.t_val09t_intitule = value;
              OnPropertyChanged("T_Val09T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val09t_tcompte;
      /// <summary>
      /// Example: stored null, incoming null is equal under Nullable.Equals and is skipped outside
      /// initialization.
      /// </summary>
      public Int16? T_Val09T_TCompte
      {
          get { return this.t_val09t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val09t_tcompte,value)
             || IsInitializing)
            {
              this.t_val09t_tcompte = value;
              OnPropertyChanged("T_Val09T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val09t_compte;
      /// <summary>
      /// The compte for group 09; a whitespace-only string differs from both null and empty and is
      /// treated as a distinct value.
      /// </summary>
      public String T_Val09T_Compte
      {
          get { return this.t_val09t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val09t_compte,value)
             || IsInitializing)
            {
              this.t_val09t_compte = value;
              OnPropertyChanged("T_Val09T_Compte");
            }
          }
      }
      //------------------------------------
      private String t_val10t_intitule;
      /// <summary>
      /// Group 10, the last numbered group, begins here.
      /// </summary>
      public String T_Val10T_Intitule
      {
          get { return this.t_val10t_intitule; }
          set
          {
            if (
            !System.Object.Equals(this.t_val10t_intitule,value)
             || IsInitializing)
            {
              this.t_val10t_intitule = value;
              OnPropertyChanged("T_Val10T_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? t_val10t_tcompte;
      /// <summary>
      /// This is the final TCompte member; the ten TCompte properties share the Int16? type and the
      /// reset value 0.
      /// </summary>
      public Int16? T_Val10T_TCompte
      {
          get { return this.t_val10t_tcompte; }
          set
          {
            if (
            !Nullable.Equals(this.t_val10t_tcompte,value)
             || IsInitializing)
            {
              this.t_val10t_tcompte = value;
              OnPropertyChanged("T_Val10T_TCompte");
            }
          }
      }
      //------------------------------------
      private String t_val10t_compte;
      /// <summary>
      /// The last member of the numbered groups; T_Numerotation follows outside any group.
      /// </summary>
      public String T_Val10T_Compte
      {
          get { return this.t_val10t_compte; }
          set
          {
            if (
            !System.Object.Equals(this.t_val10t_compte,value)
             || IsInitializing)
            {
              this.t_val10t_compte = value;
              OnPropertyChanged("T_Val10T_Compte");
            }
          }
      }
      //------------------------------------
      private Int16? t_numerotation;
      /// <summary>
      /// An ungrouped Int16? member; example: stored 0, incoming 3 is stored and T_Numerotation is
      /// notified.
      /// </summary>
      public Int16? T_Numerotation
      {
          get { return this.t_numerotation; }
          set
          {
            if (
            !Nullable.Equals(this.t_numerotation,value)
             || IsInitializing)
            {
              this.t_numerotation = value;
              OnPropertyChanged("T_Numerotation");
            }
          }
      }
      //------------------------------------
      private Int16? t_lg;
      /// <summary>
      /// An Int16? member with no bounds check; Initialize resets it to 0.
      /// </summary>
      public Int16? T_Lg
      {
          get { return this.t_lg; }
          set
          {
            if (
            !Nullable.Equals(this.t_lg,value)
             || IsInitializing)
            {
              this.t_lg = value;
              OnPropertyChanged("T_Lg");
            }
          }
      }
      //------------------------------------
      private String t_racine;
      /// <summary>
      /// The only ungrouped string member; it returns to null on Initialize.
      /// </summary>
      public String T_Racine
      {
          get { return this.t_racine; }
          set
          {
            if (
            !System.Object.Equals(this.t_racine,value)
             || IsInitializing)
            {
              this.t_racine = value;
              OnPropertyChanged("T_Racine");
            }
          }
      }
      //------------------------------------
      private Int16? cbindice;
      /// <summary>
      /// The notification literal is "cbIndice" with a lowercase c, matching the property name
      /// exactly.
      /// </summary>
      public Int16? cbIndice
      {
          get { return this.cbindice; }
          set
          {
            if (
            !Nullable.Equals(this.cbindice,value)
             || IsInitializing)
            {
              this.cbindice = value;
              OnPropertyChanged("cbIndice");
            }
          }
      }
      //------------------------------------
      public override void Initialize()
      {
          // The reset follows declaration order, which is also the order in which listeners
          // receive notifications. If the fields still hold their default nulls and IsInitializing
          // is false, only the 14 Int16? properties change from null to 0 and notify, while the 21
          // strings are already null and stay silent. With IsInitializing true, all 35 notify.
          T_Principal = 0;
          // Each group is reset as a triplet: intitule to null, TCompte to 0, compte to null.
          T_Val01T_Intitule = null;
          T_Val01T_TCompte = 0;
          T_Val01T_Compte = null;
          T_Val02T_Intitule = null;
          T_Val02T_TCompte = 0;
          T_Val02T_Compte = null;
          T_Val03T_Intitule = null;
          T_Val03T_TCompte = 0;
          T_Val03T_Compte = null;
          T_Val04T_Intitule = null;
          T_Val04T_TCompte = 0;
          T_Val04T_Compte = null;
          T_Val05T_Intitule = null;
          T_Val05T_TCompte = 0;
          T_Val05T_Compte = null;
          T_Val06T_Intitule = null;
          T_Val06T_TCompte = 0;
          T_Val06T_Compte = null;
          T_Val07T_Intitule = null;
          T_Val07T_TCompte = 0;
          T_Val07T_Compte = null;
          T_Val08T_Intitule = null;
          T_Val08T_TCompte = 0;
          T_Val08T_Compte = null;
          T_Val09T_Intitule = null;
          T_Val09T_TCompte = 0;
          T_Val09T_Compte = null;
          T_Val10T_Intitule = null;
          T_Val10T_TCompte = 0;
          T_Val10T_Compte = null;
          // After the ten groups come the ungrouped members: T_Racine goes to null and the other
          // three go to 0.
          T_Numerotation = 0;
          T_Lg = 0;
          T_Racine = null;
          cbIndice = 0;
      }//Initialize

    }//Class
}//Namespace
