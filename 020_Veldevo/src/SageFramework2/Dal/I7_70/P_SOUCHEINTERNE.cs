/*
 * Keeps one string and two Int16? column values in private fields; each setter stores the value
 * and calls the inherited OnPropertyChanged only when it differs from the stored one or the
 * inherited IsInitializing flag is set, and Initialize resets the string to null and both numbers
 * to 0 through those setters.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Table P_SOUCHEINTERNE
/// </summary>
    internal class P_SOUCHEINTERNE : SageObject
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
              // The compiler does not check this literal against the property name, so renaming
              // S_Valide without editing the text would send notifications under a stale name.
              OnPropertyChanged("S_Valide");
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
          cbIndice = 0;
      }//Initialize

    }//Class
}//Namespace
