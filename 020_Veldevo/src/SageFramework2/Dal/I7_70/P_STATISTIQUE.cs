/*
 * Keeps an intitule string and cbIndice in private fields; each setter stores and calls the
 * inherited OnPropertyChanged only on a change or while the inherited IsInitializing flag is set,
 * and Initialize resets them to null and 0.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal.I7_70
{
/// <summary>
/// Table P_STATISTIQUE
/// </summary>
    internal class P_STATISTIQUE : SageObject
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
          // The int literal 0 converts implicitly to a non-null Int16?, so cbIndice reads 0 after
          // a reset, not null.
          cbIndice = 0;
      }//Initialize

    }//Class
}//Namespace
