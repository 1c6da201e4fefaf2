/*
 * Stores the intitule, two JO strings and two Int16? values for one record in private fields
 * behind properties, each setter writing its field and then raising the inherited
 * OnPropertyChanged with its own name. A write is skipped entirely when the value equals the
 * stored one, unless the inherited IsInitializing flag is set. Initialize, the SageObject
 * override, sends null to the strings and 0 to the numbers through the same setters.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Table P_SOUCHEVENTE
/// </summary>
    internal class P_SOUCHEVENTE : SageObject
    {
      private String s_intitule;
      public String S_Intitule
      {
          get { return this.s_intitule; }
          set
          {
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
            // With IsInitializing true the equality result is ignored, so even an unchanged JO_Num
            // is reassigned and notified.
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
          // If the fields still hold their default nulls and IsInitializing is false, the three
          // string resets are skipped and only S_Valide and cbIndice go from null to 0 and notify.
          S_Intitule = null;
          S_Valide = 0;
          JO_Num = null;
          JO_NumSituation = null;
          cbIndice = 0;
      }//Initialize

    }//Class
}//Namespace
