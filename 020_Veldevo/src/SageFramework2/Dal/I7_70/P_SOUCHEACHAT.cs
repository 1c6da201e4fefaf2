/*
 * Stores five column values in private fields behind properties; each setter writes its field and
 * then calls the inherited OnPropertyChanged with the property's own name, but only when the new
 * value differs from the stored one or the inherited IsInitializing flag is set. Initialize
 * overrides the SageObject member and resets the three strings to null and the two Int16? values
 * to 0 through those same setters, so a reset can itself raise notifications.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Table P_SOUCHEACHAT
/// </summary>
    internal class P_SOUCHEACHAT : SageObject
    {
      private String s_intitule;
      public String S_Intitule
      {
          get { return this.s_intitule; }
          set
          {
            // Object.Equals compares strings by content and treats two nulls as equal, so
            // reassigning an equal intitule outside initialization stores nothing and notifies
            // nobody.
            if (
            !System.Object.Equals(this.s_intitule,value)
             || IsInitializing)
            {
              this.s_intitule = value;
              OnPropertyChanged("S_Intitule");
            }
          }
      }
      //------------------------------------
      private Int16? s_valide;
      public Int16? S_Valide
      {
          get { return this.s_valide; }
          set
          {
            // Example: stored 0, incoming 0 is skipped; stored 0, incoming null counts as a change
            // under Nullable.Equals, so null is stored and S_Valide is notified.
            if (
            !Nullable.Equals(this.s_valide,value)
             || IsInitializing)
            {
              this.s_valide = value;
              OnPropertyChanged("S_Valide");
            }
          }
      }
      //------------------------------------
      private String jo_num;
      public String JO_Num
      {
          get { return this.jo_num; }
          set
          {
            if (
            !System.Object.Equals(this.jo_num,value)
             || IsInitializing)
            {
              this.jo_num = value;
              OnPropertyChanged("JO_Num");
            }
          }
      }
      //------------------------------------
      private String jo_numsituation;
      public String JO_NumSituation
      {
          get { return this.jo_numsituation; }
          set
          {
            if (
            !System.Object.Equals(this.jo_numsituation,value)
             || IsInitializing)
            {
              this.jo_numsituation = value;
              OnPropertyChanged("JO_NumSituation");
            }
          }
      }
      //------------------------------------
      private Int16? cbindice;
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
          S_Intitule = null;
          S_Valide = 0;
          JO_Num = null;
          JO_NumSituation = null;
          cbIndice = 0;
      }//Initialize

    }//Class
}//Namespace
