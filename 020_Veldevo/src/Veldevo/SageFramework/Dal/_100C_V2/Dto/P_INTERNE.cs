/*
 * Holds 143 values: four strings, one nullable int and 138 nullable shorts, each kept in a private
 * field and exposed through a property. Every setter compares the incoming value with the stored
 * one and returns without storing when they are equal. The exception is when the inherited
 * IsInitializing flag is true; then it always stores and notifies. When a value does change, the
 * setter writes the field and then calls the inherited OnPropertyChanged with the property's name.
 * Initialize resets every property through these setters: strings to null, numbers to 0. Until
 * Initialize or a setter writes a field, it holds the C# default of null.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and Initialize from SageObjectV1. Each of the 143
    /// setters reads the first and calls the second, and the Initialize override at the end assigns
    /// every property once, so a change to either base member changes the behaviour of all of them
    /// together.
    /// </summary>
    internal class P_INTERNE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
    	/// <summary>
    	/// Backing field for D_Intitule; it holds null until a setter writes it, and Initialize
    	/// assigns null again, so it only holds text after a caller sets one.
    	/// </summary>
    	private string d_intitule;

  /// <summary>
  /// Nullable&lt;short&gt; can carry -32768 to 32767 or no value; d_mvtstock has no value until
  /// Initialize or a setter writes it, and holds 0 right after Initialize.
  /// </summary>
  private Nullable<short> d_mvtstock;

  private Nullable<short> d_valide;

  /// <summary>
  /// First of 132 fields d_coche01 to d_coche132; each is read and written only by the property
  /// with the same number, so no setter changes a field other than its own.
  /// </summary>
  private Nullable<short> d_coche01;

  private Nullable<short> d_coche02;

  private Nullable<short> d_coche03;

  private Nullable<short> d_coche04;

  private Nullable<short> d_coche05;

  private Nullable<short> d_coche06;

  private Nullable<short> d_coche07;

  private Nullable<short> d_coche08;

  private Nullable<short> d_coche09;

  /// <summary>
  /// Numbers 1 to 9 carry a leading zero (d_coche01, d_coche09) and numbers from 10 up do not; the
  /// matching property names and the strings passed to OnPropertyChanged use the same spelling.
  /// </summary>
  private Nullable<short> d_coche10;

  private Nullable<short> d_coche11;

  private Nullable<short> d_coche12;

  private Nullable<short> d_coche13;

  private Nullable<short> d_coche14;

  private Nullable<short> d_coche15;

  private Nullable<short> d_coche16;

  private Nullable<short> d_coche17;

  private Nullable<short> d_coche18;

  private Nullable<short> d_coche19;

  private Nullable<short> d_coche20;

  private Nullable<short> d_coche21;

  private Nullable<short> d_coche22;

  private Nullable<short> d_coche23;

  private Nullable<short> d_coche24;

  private Nullable<short> d_coche25;

  private Nullable<short> d_coche26;

  private Nullable<short> d_coche27;

  private Nullable<short> d_coche28;

  private Nullable<short> d_coche29;

  private Nullable<short> d_coche30;

  private Nullable<short> d_coche31;

  private Nullable<short> d_coche32;

  private Nullable<short> d_coche33;

  private Nullable<short> d_coche34;

  private Nullable<short> d_coche35;

  private Nullable<short> d_coche36;

  private Nullable<short> d_coche37;

  private Nullable<short> d_coche38;

  private Nullable<short> d_coche39;

  private Nullable<short> d_coche40;

  private Nullable<short> d_coche41;

  private Nullable<short> d_coche42;

  private Nullable<short> d_coche43;

  private Nullable<short> d_coche44;

  private Nullable<short> d_coche45;

  private Nullable<short> d_coche46;

  private Nullable<short> d_coche47;

  private Nullable<short> d_coche48;

  private Nullable<short> d_coche49;

  private Nullable<short> d_coche50;

  private Nullable<short> d_coche51;

  private Nullable<short> d_coche52;

  private Nullable<short> d_coche53;

  private Nullable<short> d_coche54;

  private Nullable<short> d_coche55;

  private Nullable<short> d_coche56;

  private Nullable<short> d_coche57;

  private Nullable<short> d_coche58;

  private Nullable<short> d_coche59;

  private Nullable<short> d_coche60;

  private Nullable<short> d_coche61;

  private Nullable<short> d_coche62;

  private Nullable<short> d_coche63;

  private Nullable<short> d_coche64;

  private Nullable<short> d_coche65;

  private Nullable<short> d_coche66;

  private Nullable<short> d_coche67;

  private Nullable<short> d_coche68;

  private Nullable<short> d_coche69;

  private Nullable<short> d_coche70;

  private Nullable<short> d_coche71;

  private Nullable<short> d_coche72;

  private Nullable<short> d_coche73;

  private Nullable<short> d_coche74;

  private Nullable<short> d_coche75;

  private Nullable<short> d_coche76;

  private Nullable<short> d_coche77;

  private Nullable<short> d_coche78;

  private Nullable<short> d_coche79;

  private Nullable<short> d_coche80;

  private Nullable<short> d_coche81;

  private Nullable<short> d_coche82;

  private Nullable<short> d_coche83;

  private Nullable<short> d_coche84;

  private Nullable<short> d_coche85;

  private Nullable<short> d_coche86;

  private Nullable<short> d_coche87;

  private Nullable<short> d_coche88;

  private Nullable<short> d_coche89;

  private Nullable<short> d_coche90;

  private Nullable<short> d_coche91;

  private Nullable<short> d_coche92;

  private Nullable<short> d_coche93;

  private Nullable<short> d_coche94;

  private Nullable<short> d_coche95;

  private Nullable<short> d_coche96;

  private Nullable<short> d_coche97;

  private Nullable<short> d_coche98;

  private Nullable<short> d_coche99;

  /// <summary>
  /// From 100 to 132 the numbers have three digits; nothing in the class maps a number to a field,
  /// each field is addressed only by its own name.
  /// </summary>
  private Nullable<short> d_coche100;

  private Nullable<short> d_coche101;

  private Nullable<short> d_coche102;

  private Nullable<short> d_coche103;

  private Nullable<short> d_coche104;

  private Nullable<short> d_coche105;

  private Nullable<short> d_coche106;

  private Nullable<short> d_coche107;

  private Nullable<short> d_coche108;

  private Nullable<short> d_coche109;

  private Nullable<short> d_coche110;

  private Nullable<short> d_coche111;

  private Nullable<short> d_coche112;

  private Nullable<short> d_coche113;

  private Nullable<short> d_coche114;

  private Nullable<short> d_coche115;

  private Nullable<short> d_coche116;

  private Nullable<short> d_coche117;

  private Nullable<short> d_coche118;

  private Nullable<short> d_coche119;

  private Nullable<short> d_coche120;

  private Nullable<short> d_coche121;

  private Nullable<short> d_coche122;

  private Nullable<short> d_coche123;

  private Nullable<short> d_coche124;

  private Nullable<short> d_coche125;

  private Nullable<short> d_coche126;

  private Nullable<short> d_coche127;

  private Nullable<short> d_coche128;

  private Nullable<short> d_coche129;

  private Nullable<short> d_coche130;

  private Nullable<short> d_coche131;

  /// <summary>
  /// Last of the numbered fields; the three Nullable&lt;short&gt; fields that follow are also reset
  /// to 0 by Initialize, the same as the numbered ones.
  /// </summary>
  private Nullable<short> d_coche132;

  private Nullable<short> d_saisie;

  private Nullable<short> d_confirme;

  private Nullable<short> d_defaut;

  /// <summary>
  /// The only Nullable&lt;int&gt; field; its setter compares stored and new int? values directly,
  /// without the short-to-int widening the Nullable&lt;short&gt; setters perform.
  /// </summary>
  private Nullable<int> de_no;

  /// <summary>
  /// First of three string fields; like d_intitule these compare by string equality in their
  /// setters and are reset to null, not to a value, by Initialize.
  /// </summary>
  private string d_libellesaisie;

  private string d_libelleconfirme;

  private string d_libellevalide;

  /// <summary>
  /// Last field; its property cbIndice starts in lower case while the others start with D_ or DE_,
  /// and the setter reports the exact text "cbIndice".
  /// </summary>
  private Nullable<short> cbindice;

  /// <summary>
  /// Getter returns the stored string unchanged, so callers see null before any set and again after
  /// Initialize.
  /// </summary>
  public string D_Intitule
  {
    get
    {
      return this.d_intitule;
    }
    set
    {
      // The test !(old != value) is true exactly when the two strings are equal by string ==,
      // which compares characters, so a different string object with the same text still returns
      // early; two nulls also count as equal. The return is skipped whenever IsInitializing is
      // true. Example: stored "abc", new "abc", IsInitializing false: returns with no
      // notification; stored null, new "abc": they differ, so the value is stored and reported.
      if (!(this.d_intitule != value) && !this.IsInitializing)
        return;
      // The field is written before OnPropertyChanged is called, so anything reading D_Intitule
      // during that call already sees the new value.
      this.d_intitule = value;
      // The literal must match the property name exactly; renaming the property without changing
      // this string makes the name passed to OnPropertyChanged differ from the real property name.
      this.OnPropertyChanged("D_Intitule");
    }
  }

  /// <summary>
  /// The setter widens both the stored and the incoming short? to int? before comparing, then
  /// stores and notifies only on a real change or while IsInitializing is true. Every
  /// Nullable&lt;short&gt; property below repeats the same sequence on its own field.
  /// </summary>
  public Nullable<short> D_MvtStock
  {
    get
    {
      return this.d_mvtstock;
    }
    set
    {
      // Widens the stored short? to int? while keeping absence as absence: a stored 7 becomes int?
      // 7, and a stored null becomes an empty int?. No data is lost, since every short fits in an
      // int.
      int? nullable1 = this.d_mvtstock.HasValue ? new int?((int) this.d_mvtstock.GetValueOrDefault()) : new int?();
      // value is copied so the next line can widen it the same way as the stored field.
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      // nullable4 and nullable5 are plain copies of nullable1 and nullable3; the test below reads
      // only these copies.
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      // Equal means the same number and the same presence of a value; both checks are needed
      // because GetValueOrDefault turns no value into 0. Trace: stored null, new 0 gives 0 == 0
      // true but false == true false, so the pair is unequal and the setter proceeds. The single &
      // evaluates both sides, and && then skips the return when IsInitializing is true.
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_mvtstock = value;
      // Reached when the value changed or IsInitializing is true; with IsInitializing true,
      // assigning the same 0 twice notifies twice.
      this.OnPropertyChanged("D_MvtStock");
    }
  }

  /// <summary>
  /// Trace from 1 to null: nullable4 is 1 and nullable5 is empty. GetValueOrDefault compares 1 with
  /// 0 and HasValue compares true with false, so both parts are false. The return is skipped and
  /// d_valide becomes null.
  /// </summary>
  public Nullable<short> D_Valide
  {
    get
    {
      return this.d_valide;
    }
    set
    {
      int? nullable1 = this.d_valide.HasValue ? new int?((int) this.d_valide.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_valide = value;
      this.OnPropertyChanged("D_Valide");
    }
  }

  /// <summary>
  /// Trace after Initialize with IsInitializing false: stored 0, new 1; 0 == 1 is false so the
  /// return is skipped, d_coche01 becomes 1 and OnPropertyChanged receives "D_Coche01".
  /// </summary>
  public Nullable<short> D_Coche01
  {
    get
    {
      return this.d_coche01;
    }
    set
    {
      int? nullable1 = this.d_coche01.HasValue ? new int?((int) this.d_coche01.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche01 = value;
      this.OnPropertyChanged("D_Coche01");
    }
  }

  /// <summary>
  /// Setting 1 twice in a row with IsInitializing false: the first call stores and notifies. On the
  /// second, 1 == 1 and true == true, so it returns and sends nothing.
  /// </summary>
  public Nullable<short> D_Coche02
  {
    get
    {
      return this.d_coche02;
    }
    set
    {
      int? nullable1 = this.d_coche02.HasValue ? new int?((int) this.d_coche02.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche02 = value;
      this.OnPropertyChanged("D_Coche02");
    }
  }

  /// <summary>
  /// Nothing in the setter limits the range; stored 0, new -1 widens to -1, -1 == 0 is false, so
  /// d_coche03 becomes -1 and a notification follows.
  /// </summary>
  public Nullable<short> D_Coche03
  {
    get
    {
      return this.d_coche03;
    }
    set
    {
      int? nullable1 = this.d_coche03.HasValue ? new int?((int) this.d_coche03.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche03 = value;
      this.OnPropertyChanged("D_Coche03");
    }
  }

  /// <summary>
  /// Setting null over a stored 0 shows why the HasValue test is there: GetValueOrDefault yields 0
  /// on both sides, but true == false fails, so d_coche04 becomes null and "D_Coche04" is reported.
  /// </summary>
  public Nullable<short> D_Coche04
  {
    get
    {
      return this.d_coche04;
    }
    set
    {
      int? nullable1 = this.d_coche04.HasValue ? new int?((int) this.d_coche04.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche04 = value;
      this.OnPropertyChanged("D_Coche04");
    }
  }

  /// <summary>
  /// With IsInitializing true, assigning 0 over an existing 0 still gets through. (true &amp; true)
  /// &amp;&amp; false is false, so the return is skipped, d_coche05 is rewritten and
  /// OnPropertyChanged runs.
  /// </summary>
  public Nullable<short> D_Coche05
  {
    get
    {
      return this.d_coche05;
    }
    set
    {
      int? nullable1 = this.d_coche05.HasValue ? new int?((int) this.d_coche05.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche05 = value;
      this.OnPropertyChanged("D_Coche05");
    }
  }

  /// <summary>
  /// Extreme values widen exactly: changing 32767 to -32768 compares 32767 == -32768 as int, which
  /// is false, so the change is stored; no overflow can occur in the comparison.
  /// </summary>
  public Nullable<short> D_Coche06
  {
    get
    {
      return this.d_coche06;
    }
    set
    {
      int? nullable1 = this.d_coche06.HasValue ? new int?((int) this.d_coche06.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche06 = value;
      this.OnPropertyChanged("D_Coche06");
    }
  }

  /// <summary>
  /// Before any set the getter returns null. Setting null at that point with IsInitializing false
  /// returns early, because 0 == 0 and false == false both hold.
  /// </summary>
  public Nullable<short> D_Coche07
  {
    get
    {
      return this.d_coche07;
    }
    set
    {
      int? nullable1 = this.d_coche07.HasValue ? new int?((int) this.d_coche07.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche07 = value;
      this.OnPropertyChanged("D_Coche07");
    }
  }

  /// <summary>
  /// The field is assigned before OnPropertyChanged, so if that call throws, d_coche08 already
  /// holds the new value when the exception reaches the caller.
  /// </summary>
  public Nullable<short> D_Coche08
  {
    get
    {
      return this.d_coche08;
    }
    set
    {
      int? nullable1 = this.d_coche08.HasValue ? new int?((int) this.d_coche08.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche08 = value;
      this.OnPropertyChanged("D_Coche08");
    }
  }

  /// <summary>
  /// The getter adds no default, so a caller reading D_Coche09 before Initialize or any set gets
  /// null and must handle it.
  /// </summary>
  public Nullable<short> D_Coche09
  {
    get
    {
      return this.d_coche09;
    }
    set
    {
      int? nullable1 = this.d_coche09.HasValue ? new int?((int) this.d_coche09.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche09 = value;
      this.OnPropertyChanged("D_Coche09");
    }
  }

  /// <summary>
  /// Trace from 2 to 3: 2 == 3 is false, making (false &amp; true) false, so the &amp;&amp; result
  /// is false whatever IsInitializing holds, and d_coche10 becomes 3.
  /// </summary>
  public Nullable<short> D_Coche10
  {
    get
    {
      return this.d_coche10;
    }
    set
    {
      int? nullable1 = this.d_coche10.HasValue ? new int?((int) this.d_coche10.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche10 = value;
      this.OnPropertyChanged("D_Coche10");
    }
  }

  public Nullable<short> D_Coche11
  {
    get
    {
      return this.d_coche11;
    }
    set
    {
      int? nullable1 = this.d_coche11.HasValue ? new int?((int) this.d_coche11.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      // Trace 5 over 5 with IsInitializing false: (true & true) is true and !IsInitializing is
      // true, so the setter returns here and d_coche11 is not touched.
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche11 = value;
      this.OnPropertyChanged("D_Coche11");
    }
  }

  /// <summary>
  /// Two empty values count as equal: null over null passes both tests, so the setter returns
  /// unless IsInitializing is true, in which case it stores null again and notifies.
  /// </summary>
  public Nullable<short> D_Coche12
  {
    get
    {
      return this.d_coche12;
    }
    set
    {
      int? nullable1 = this.d_coche12.HasValue ? new int?((int) this.d_coche12.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche12 = value;
      this.OnPropertyChanged("D_Coche12");
    }
  }

  public Nullable<short> D_Coche13
  {
    get
    {
      return this.d_coche13;
    }
    set
    {
      // The four int? locals built here and below are value copies that exist only for this call;
      // the comparison never writes back into d_coche13.
      int? nullable1 = this.d_coche13.HasValue ? new int?((int) this.d_coche13.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche13 = value;
      this.OnPropertyChanged("D_Coche13");
    }
  }

  /// <summary>
  /// Changing 1 to 0 stores 0 and reports "D_Coche14". An immediate second assignment of 0 then
  /// returns early, since both values are 0 and both are present.
  /// </summary>
  public Nullable<short> D_Coche14
  {
    get
    {
      return this.d_coche14;
    }
    set
    {
      int? nullable1 = this.d_coche14.HasValue ? new int?((int) this.d_coche14.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche14 = value;
      this.OnPropertyChanged("D_Coche14");
    }
  }

  public Nullable<short> D_Coche15
  {
    get
    {
      return this.d_coche15;
    }
    set
    {
      int? nullable1 = this.d_coche15.HasValue ? new int?((int) this.d_coche15.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche15 = value;
      // The literal "D_Coche15" is the only link from this setter to its property name; nothing
      // derives it from the property, so the two must be kept the same by hand.
      this.OnPropertyChanged("D_Coche15");
    }
  }

  /// <summary>
  /// Copying one property into another, as in D_Coche16 = D_Coche15, carries absence too. If
  /// D_Coche15 is null and d_coche16 holds 0, the HasValue test differs and d_coche16 becomes null.
  /// </summary>
  public Nullable<short> D_Coche16
  {
    get
    {
      return this.d_coche16;
    }
    set
    {
      int? nullable1 = this.d_coche16.HasValue ? new int?((int) this.d_coche16.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche16 = value;
      this.OnPropertyChanged("D_Coche16");
    }
  }

  /// <summary>
  /// Initialize assigns 0 here. If d_coche17 already holds 0 and IsInitializing is false during
  /// that call, the setter returns and Initialize raises no notification for this property.
  /// </summary>
  public Nullable<short> D_Coche17
  {
    get
    {
      return this.d_coche17;
    }
    set
    {
      int? nullable1 = this.d_coche17.HasValue ? new int?((int) this.d_coche17.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche17 = value;
      this.OnPropertyChanged("D_Coche17");
    }
  }

  /// <summary>
  /// Trace with IsInitializing true from 4 to 9: the equality part is already false, so the flag
  /// makes no difference and d_coche18 becomes 9 with one notification.
  /// </summary>
  public Nullable<short> D_Coche18
  {
    get
    {
      return this.d_coche18;
    }
    set
    {
      int? nullable1 = this.d_coche18.HasValue ? new int?((int) this.d_coche18.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      // IsInitializing is read only when the stored and new values are equal, because && skips its
      // right side once the left side is false; a change from 6 to 8 never consults the flag.
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche18 = value;
      this.OnPropertyChanged("D_Coche18");
    }
  }

  public Nullable<short> D_Coche19
  {
    get
    {
      return this.d_coche19;
    }
    set
    {
      int? nullable1 = this.d_coche19.HasValue ? new int?((int) this.d_coche19.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche19 = value;
      this.OnPropertyChanged("D_Coche19");
    }
  }

  /// <summary>
  /// Stored 0, new 0 in normal use: 0 == 0, true == true and !IsInitializing all hold, so the
  /// setter returns and d_coche20 keeps 0 with no notification.
  /// </summary>
  public Nullable<short> D_Coche20
  {
    get
    {
      return this.d_coche20;
    }
    set
    {
      int? nullable1 = this.d_coche20.HasValue ? new int?((int) this.d_coche20.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche20 = value;
      this.OnPropertyChanged("D_Coche20");
    }
  }

  /// <summary>
  /// Setting 21 over a stored null: GetValueOrDefault gives 0 and 21, HasValue gives false and
  /// true, both tests fail, so d_coche21 becomes 21.
  /// </summary>
  public Nullable<short> D_Coche21
  {
    get
    {
      return this.d_coche21;
    }
    set
    {
      int? nullable1 = this.d_coche21.HasValue ? new int?((int) this.d_coche21.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche21 = value;
      this.OnPropertyChanged("D_Coche21");
    }
  }

  /// <summary>
  /// A value of 256 widens to int 256 unchanged. Compared with a stored 255 it is unequal, so
  /// d_coche22 becomes 256.
  /// </summary>
  public Nullable<short> D_Coche22
  {
    get
    {
      return this.d_coche22;
    }
    set
    {
      int? nullable1 = this.d_coche22.HasValue ? new int?((int) this.d_coche22.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche22 = value;
      this.OnPropertyChanged("D_Coche22");
    }
  }

  /// <summary>
  /// Clearing to null after a value of -5: -5 == 0 is false and true == false is false, so null is
  /// stored and "D_Coche23" is reported once.
  /// </summary>
  public Nullable<short> D_Coche23
  {
    get
    {
      return this.d_coche23;
    }
    set
    {
      int? nullable1 = this.d_coche23.HasValue ? new int?((int) this.d_coche23.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche23 = value;
      this.OnPropertyChanged("D_Coche23");
    }
  }

  /// <summary>
  /// Only d_coche24 and the single OnPropertyChanged call are affected by this setter; other
  /// properties keep their values whether or not it returns early.
  /// </summary>
  public Nullable<short> D_Coche24
  {
    get
    {
      return this.d_coche24;
    }
    set
    {
      int? nullable1 = this.d_coche24.HasValue ? new int?((int) this.d_coche24.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche24 = value;
      this.OnPropertyChanged("D_Coche24");
    }
  }

  /// <summary>
  /// While IsInitializing is true every assignment here notifies, so a caller setting 25 repeatedly
  /// during that time gets one notification per call, not just for the first.
  /// </summary>
  public Nullable<short> D_Coche25
  {
    get
    {
      return this.d_coche25;
    }
    set
    {
      int? nullable1 = this.d_coche25.HasValue ? new int?((int) this.d_coche25.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche25 = value;
      this.OnPropertyChanged("D_Coche25");
    }
  }

  /// <summary>
  /// Trace from 100 to 101: the single &amp; evaluates both sides, giving false &amp; true, which
  /// is false; the return is skipped and d_coche26 becomes 101.
  /// </summary>
  public Nullable<short> D_Coche26
  {
    get
    {
      return this.d_coche26;
    }
    set
    {
      int? nullable1 = this.d_coche26.HasValue ? new int?((int) this.d_coche26.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche26 = value;
      this.OnPropertyChanged("D_Coche26");
    }
  }

  /// <summary>
  /// The comparison uses the widened copies nullable4 and nullable5, not value directly, so the
  /// stored short and the incoming short are compared as ints of equal value.
  /// </summary>
  public Nullable<short> D_Coche27
  {
    get
    {
      return this.d_coche27;
    }
    set
    {
      int? nullable1 = this.d_coche27.HasValue ? new int?((int) this.d_coche27.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche27 = value;
      this.OnPropertyChanged("D_Coche27");
    }
  }

  /// <summary>
  /// Setting 0 over a stored null is a change. Both GetValueOrDefault results are 0, but HasValue
  /// is false against true, so d_coche28 becomes 0 and a notification is raised.
  /// </summary>
  public Nullable<short> D_Coche28
  {
    get
    {
      return this.d_coche28;
    }
    set
    {
      int? nullable1 = this.d_coche28.HasValue ? new int?((int) this.d_coche28.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche28 = value;
      this.OnPropertyChanged("D_Coche28");
    }
  }

  /// <summary>
  /// A new value of -32768 over a stored 0 is unequal after widening, so it is stored; the setter
  /// accepts every value the short type allows.
  /// </summary>
  public Nullable<short> D_Coche29
  {
    get
    {
      return this.d_coche29;
    }
    set
    {
      int? nullable1 = this.d_coche29.HasValue ? new int?((int) this.d_coche29.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche29 = value;
      this.OnPropertyChanged("D_Coche29");
    }
  }

  /// <summary>
  /// After Initialize, reading D_Coche30 returns 0 with HasValue true, never null, until a caller
  /// assigns null explicitly.
  /// </summary>
  public Nullable<short> D_Coche30
  {
    get
    {
      return this.d_coche30;
    }
    set
    {
      int? nullable1 = this.d_coche30.HasValue ? new int?((int) this.d_coche30.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche30 = value;
      this.OnPropertyChanged("D_Coche30");
    }
  }

  public Nullable<short> D_Coche31
  {
    get
    {
      return this.d_coche31;
    }
    set
    {
      // The ternary keeps absence as absence: a stored null gives new int?() and a stored 31 gives
      // int? 31, so the HasValue test below still sees the difference between no value and 0.
      int? nullable1 = this.d_coche31.HasValue ? new int?((int) this.d_coche31.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche31 = value;
      this.OnPropertyChanged("D_Coche31");
    }
  }

  /// <summary>
  /// Trace 7 over 7 while IsInitializing is true: equality holds but !IsInitializing is false. The
  /// return is skipped, d_coche32 is written with 7 again and "D_Coche32" is reported.
  /// </summary>
  public Nullable<short> D_Coche32
  {
    get
    {
      return this.d_coche32;
    }
    set
    {
      int? nullable1 = this.d_coche32.HasValue ? new int?((int) this.d_coche32.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche32 = value;
      this.OnPropertyChanged("D_Coche32");
    }
  }

  /// <summary>
  /// Assigning 1, then null, then 1 with IsInitializing false sends three notifications, because
  /// each step changes either the number or its presence.
  /// </summary>
  public Nullable<short> D_Coche33
  {
    get
    {
      return this.d_coche33;
    }
    set
    {
      int? nullable1 = this.d_coche33.HasValue ? new int?((int) this.d_coche33.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche33 = value;
      this.OnPropertyChanged("D_Coche33");
    }
  }

  /// <summary>
  /// Nothing in the comparison can throw for any short or null; the store happens before
  /// OnPropertyChanged is called.
  /// </summary>
  public Nullable<short> D_Coche34
  {
    get
    {
      return this.d_coche34;
    }
    set
    {
      int? nullable1 = this.d_coche34.HasValue ? new int?((int) this.d_coche34.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche34 = value;
      this.OnPropertyChanged("D_Coche34");
    }
  }

  /// <summary>
  /// Stored 12, new 12 with IsInitializing false: equal, so the method returns, while the same call
  /// with 13 stores 13. Only the stored value at the moment of the call matters.
  /// </summary>
  public Nullable<short> D_Coche35
  {
    get
    {
      return this.d_coche35;
    }
    set
    {
      int? nullable1 = this.d_coche35.HasValue ? new int?((int) this.d_coche35.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche35 = value;
      this.OnPropertyChanged("D_Coche35");
    }
  }

  /// <summary>
  /// The getter is a plain read of d_coche36, so it returns exactly what the last set that got past
  /// the comparison stored, including null.
  /// </summary>
  public Nullable<short> D_Coche36
  {
    get
    {
      return this.d_coche36;
    }
    set
    {
      int? nullable1 = this.d_coche36.HasValue ? new int?((int) this.d_coche36.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche36 = value;
      this.OnPropertyChanged("D_Coche36");
    }
  }

  /// <summary>
  /// Trace null over null with IsInitializing true: equality holds but !IsInitializing is false.
  /// d_coche37 is assigned null again and "D_Coche37" is still reported.
  /// </summary>
  public Nullable<short> D_Coche37
  {
    get
    {
      return this.d_coche37;
    }
    set
    {
      int? nullable1 = this.d_coche37.HasValue ? new int?((int) this.d_coche37.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche37 = value;
      this.OnPropertyChanged("D_Coche37");
    }
  }

  /// <summary>
  /// A change from 2 to -2 is stored: the widened values 2 and -2 differ, and the short-to-int cast
  /// keeps the sign.
  /// </summary>
  public Nullable<short> D_Coche38
  {
    get
    {
      return this.d_coche38;
    }
    set
    {
      int? nullable1 = this.d_coche38.HasValue ? new int?((int) this.d_coche38.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche38 = value;
      this.OnPropertyChanged("D_Coche38");
    }
  }

  /// <summary>
  /// This property does not depend on call order with other properties; setting D_Coche39 before or
  /// after D_Coche38 leaves the same two stored values.
  /// </summary>
  public Nullable<short> D_Coche39
  {
    get
    {
      return this.d_coche39;
    }
    set
    {
      int? nullable1 = this.d_coche39.HasValue ? new int?((int) this.d_coche39.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche39 = value;
      this.OnPropertyChanged("D_Coche39");
    }
  }

  /// <summary>
  /// Setting 40 over a stored 40 returns early in normal use. To get a notification with an
  /// unchanged value, IsInitializing must be true at the time of the call.
  /// </summary>
  public Nullable<short> D_Coche40
  {
    get
    {
      return this.d_coche40;
    }
    set
    {
      int? nullable1 = this.d_coche40.HasValue ? new int?((int) this.d_coche40.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche40 = value;
      this.OnPropertyChanged("D_Coche40");
    }
  }

  /// <summary>
  /// The condition reads as ((a == b) &amp; (hasA == hasB)) &amp;&amp; !IsInitializing, since ==
  /// binds tighter than &amp; and &amp; tighter than &amp;&amp;. With stored 3 and new 4 it is
  /// (false &amp; true) &amp;&amp; x, which is false.
  /// </summary>
  public Nullable<short> D_Coche41
  {
    get
    {
      return this.d_coche41;
    }
    set
    {
      int? nullable1 = this.d_coche41.HasValue ? new int?((int) this.d_coche41.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche41 = value;
      this.OnPropertyChanged("D_Coche41");
    }
  }

  /// <summary>
  /// From null to -1: GetValueOrDefault gives 0 and -1, which are unequal, so the numeric test
  /// alone decides the change and d_coche42 becomes -1.
  /// </summary>
  public Nullable<short> D_Coche42
  {
    get
    {
      return this.d_coche42;
    }
    set
    {
      int? nullable1 = this.d_coche42.HasValue ? new int?((int) this.d_coche42.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche42 = value;
      this.OnPropertyChanged("D_Coche42");
    }
  }

  /// <summary>
  /// If Initialize runs before any set, d_coche43 goes from null to 0. HasValue differs, so
  /// OnPropertyChanged is called whatever IsInitializing holds.
  /// </summary>
  public Nullable<short> D_Coche43
  {
    get
    {
      return this.d_coche43;
    }
    set
    {
      int? nullable1 = this.d_coche43.HasValue ? new int?((int) this.d_coche43.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche43 = value;
      this.OnPropertyChanged("D_Coche43");
    }
  }

  /// <summary>
  /// Setting 1 over 1 in normal use returns before the assignment, so d_coche44 is not written at
  /// all and OnPropertyChanged is not called.
  /// </summary>
  public Nullable<short> D_Coche44
  {
    get
    {
      return this.d_coche44;
    }
    set
    {
      int? nullable1 = this.d_coche44.HasValue ? new int?((int) this.d_coche44.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche44 = value;
      this.OnPropertyChanged("D_Coche44");
    }
  }

  /// <summary>
  /// Set 45, read D_Coche45, then set 45 again with IsInitializing false: the read returns 45 and
  /// the second set is skipped.
  /// </summary>
  public Nullable<short> D_Coche45
  {
    get
    {
      return this.d_coche45;
    }
    set
    {
      int? nullable1 = this.d_coche45.HasValue ? new int?((int) this.d_coche45.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche45 = value;
      this.OnPropertyChanged("D_Coche45");
    }
  }

  /// <summary>
  /// Changing 0 to null and straight back to 0 gives two notifications, one for each presence
  /// change, even though GetValueOrDefault reads 0 both times.
  /// </summary>
  public Nullable<short> D_Coche46
  {
    get
    {
      return this.d_coche46;
    }
    set
    {
      int? nullable1 = this.d_coche46.HasValue ? new int?((int) this.d_coche46.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche46 = value;
      this.OnPropertyChanged("D_Coche46");
    }
  }

  /// <summary>
  /// Trace 300 over 299 with IsInitializing true: the values differ, so the flag is never read,
  /// d_coche47 becomes 300 and one notification follows.
  /// </summary>
  public Nullable<short> D_Coche47
  {
    get
    {
      return this.d_coche47;
    }
    set
    {
      int? nullable1 = this.d_coche47.HasValue ? new int?((int) this.d_coche47.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche47 = value;
      this.OnPropertyChanged("D_Coche47");
    }
  }

  public Nullable<short> D_Coche48
  {
    get
    {
      return this.d_coche48;
    }
    set
    {
      int? nullable1 = this.d_coche48.HasValue ? new int?((int) this.d_coche48.GetValueOrDefault()) : new int?();
      // nullable2 is value under another name; the widening on the next line reads it, not
      // d_coche48.
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche48 = value;
      this.OnPropertyChanged("D_Coche48");
    }
  }

  /// <summary>
  /// Stored -1, new -1 in normal use returns early: both widen to -1 and both have a value.
  /// </summary>
  public Nullable<short> D_Coche49
  {
    get
    {
      return this.d_coche49;
    }
    set
    {
      int? nullable1 = this.d_coche49.HasValue ? new int?((int) this.d_coche49.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche49 = value;
      this.OnPropertyChanged("D_Coche49");
    }
  }

  /// <summary>
  /// Clearing a stored 50 with null reports "D_Coche50". Clearing again with null is skipped
  /// because both sides are then empty.
  /// </summary>
  public Nullable<short> D_Coche50
  {
    get
    {
      return this.d_coche50;
    }
    set
    {
      int? nullable1 = this.d_coche50.HasValue ? new int?((int) this.d_coche50.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche50 = value;
      this.OnPropertyChanged("D_Coche50");
    }
  }

  /// <summary>
  /// The setter keeps no history; after 51 is replaced by 52 there is no way through this class to
  /// read the 51 back.
  /// </summary>
  public Nullable<short> D_Coche51
  {
    get
    {
      return this.d_coche51;
    }
    set
    {
      int? nullable1 = this.d_coche51.HasValue ? new int?((int) this.d_coche51.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche51 = value;
      this.OnPropertyChanged("D_Coche51");
    }
  }

  /// <summary>
  /// If IsInitializing stays true for a whole batch of assignments, every one of them, changed or
  /// not, goes through to the store and the notify call.
  /// </summary>
  public Nullable<short> D_Coche52
  {
    get
    {
      return this.d_coche52;
    }
    set
    {
      int? nullable1 = this.d_coche52.HasValue ? new int?((int) this.d_coche52.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche52 = value;
      this.OnPropertyChanged("D_Coche52");
    }
  }

  /// <summary>
  /// Trace 0 over null with IsInitializing false: 0 == 0 is true but false == true is false. (true
  /// &amp; false) is false, so the null is replaced by 0.
  /// </summary>
  public Nullable<short> D_Coche53
  {
    get
    {
      return this.d_coche53;
    }
    set
    {
      int? nullable1 = this.d_coche53.HasValue ? new int?((int) this.d_coche53.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche53 = value;
      this.OnPropertyChanged("D_Coche53");
    }
  }

  /// <summary>
  /// A setter for one numbered property never reads another numbered field, so the value of
  /// D_Coche54 is independent of its neighbours.
  /// </summary>
  public Nullable<short> D_Coche54
  {
    get
    {
      return this.d_coche54;
    }
    set
    {
      int? nullable1 = this.d_coche54.HasValue ? new int?((int) this.d_coche54.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche54 = value;
      this.OnPropertyChanged("D_Coche54");
    }
  }

  /// <summary>
  /// Reading the getter does not call OnPropertyChanged; only a set that gets past the comparison
  /// does.
  /// </summary>
  public Nullable<short> D_Coche55
  {
    get
    {
      return this.d_coche55;
    }
    set
    {
      int? nullable1 = this.d_coche55.HasValue ? new int?((int) this.d_coche55.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche55 = value;
      this.OnPropertyChanged("D_Coche55");
    }
  }

  /// <summary>
  /// Trace 56 to 65: the widened values 56 and 65 differ, so the left side of &amp;&amp; is false.
  /// d_coche56 is written once before "D_Coche56" is reported.
  /// </summary>
  public Nullable<short> D_Coche56
  {
    get
    {
      return this.d_coche56;
    }
    set
    {
      int? nullable1 = this.d_coche56.HasValue ? new int?((int) this.d_coche56.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche56 = value;
      this.OnPropertyChanged("D_Coche56");
    }
  }

  /// <summary>
  /// Trace 57 over 57 then 58 with IsInitializing false: the first call returns early, and the
  /// second stores 58 and reports "D_Coche57".
  /// </summary>
  public Nullable<short> D_Coche57
  {
    get
    {
      return this.d_coche57;
    }
    set
    {
      int? nullable1 = this.d_coche57.HasValue ? new int?((int) this.d_coche57.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche57 = value;
      this.OnPropertyChanged("D_Coche57");
    }
  }

  /// <summary>
  /// Stored 1, new 2, IsInitializing false: 1 == 2 is false, so the setter proceeds and afterwards
  /// D_Coche58 reads 2.
  /// </summary>
  public Nullable<short> D_Coche58
  {
    get
    {
      return this.d_coche58;
    }
    set
    {
      int? nullable1 = this.d_coche58.HasValue ? new int?((int) this.d_coche58.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche58 = value;
      this.OnPropertyChanged("D_Coche58");
    }
  }

  public Nullable<short> D_Coche59
  {
    get
    {
      return this.d_coche59;
    }
    set
    {
      int? nullable1 = this.d_coche59.HasValue ? new int?((int) this.d_coche59.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche59 = value;
      this.OnPropertyChanged("D_Coche59");
    }
  }

  /// <summary>
  /// Setting null before any other set is skipped in normal use, since d_coche60 already holds
  /// null; Initialize then moves it to 0.
  /// </summary>
  public Nullable<short> D_Coche60
  {
    get
    {
      return this.d_coche60;
    }
    set
    {
      int? nullable1 = this.d_coche60.HasValue ? new int?((int) this.d_coche60.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche60 = value;
      this.OnPropertyChanged("D_Coche60");
    }
  }

  /// <summary>
  /// Trace null over 61: the numbers 61 and 0 differ, so d_coche61 becomes null and a notification
  /// follows.
  /// </summary>
  public Nullable<short> D_Coche61
  {
    get
    {
      return this.d_coche61;
    }
    set
    {
      int? nullable1 = this.d_coche61.HasValue ? new int?((int) this.d_coche61.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche61 = value;
      this.OnPropertyChanged("D_Coche61");
    }
  }

  /// <summary>
  /// For short values, casting to int before comparing gives the same verdict as comparing the
  /// shorts themselves: 62 against 62 is equal either way.
  /// </summary>
  public Nullable<short> D_Coche62
  {
    get
    {
      return this.d_coche62;
    }
    set
    {
      int? nullable1 = this.d_coche62.HasValue ? new int?((int) this.d_coche62.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche62 = value;
      this.OnPropertyChanged("D_Coche62");
    }
  }

  public Nullable<short> D_Coche63
  {
    get
    {
      return this.d_coche63;
    }
    set
    {
      int? nullable1 = this.d_coche63.HasValue ? new int?((int) this.d_coche63.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche63 = value;
      this.OnPropertyChanged("D_Coche63");
    }
  }

  /// <summary>
  /// Trace -100 over 100: -100 == 100 is false, so d_coche64 becomes -100 and "D_Coche64" is
  /// reported; a second -100 is then skipped.
  /// </summary>
  public Nullable<short> D_Coche64
  {
    get
    {
      return this.d_coche64;
    }
    set
    {
      int? nullable1 = this.d_coche64.HasValue ? new int?((int) this.d_coche64.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche64 = value;
      this.OnPropertyChanged("D_Coche64");
    }
  }

  /// <summary>
  /// Trace 0 over 65: 65 == 0 is false, so the numeric test alone decides the change and d_coche65
  /// becomes 0.
  /// </summary>
  public Nullable<short> D_Coche65
  {
    get
    {
      return this.d_coche65;
    }
    set
    {
      int? nullable1 = this.d_coche65.HasValue ? new int?((int) this.d_coche65.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche65 = value;
      this.OnPropertyChanged("D_Coche65");
    }
  }

  /// <summary>
  /// A property added by copying this block needs both its field and the string passed to
  /// OnPropertyChanged changed; otherwise it writes d_coche66 or reports "D_Coche66".
  /// </summary>
  public Nullable<short> D_Coche66
  {
    get
    {
      return this.d_coche66;
    }
    set
    {
      int? nullable1 = this.d_coche66.HasValue ? new int?((int) this.d_coche66.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche66 = value;
      this.OnPropertyChanged("D_Coche66");
    }
  }

  public Nullable<short> D_Coche67
  {
    get
    {
      return this.d_coche67;
    }
    set
    {
      int? nullable1 = this.d_coche67.HasValue ? new int?((int) this.d_coche67.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche67 = value;
      this.OnPropertyChanged("D_Coche67");
    }
  }

  /// <summary>
  /// With IsInitializing true, 68 over 68 stores and notifies; with the flag false, the same call
  /// leaves everything as it was.
  /// </summary>
  public Nullable<short> D_Coche68
  {
    get
    {
      return this.d_coche68;
    }
    set
    {
      int? nullable1 = this.d_coche68.HasValue ? new int?((int) this.d_coche68.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche68 = value;
      this.OnPropertyChanged("D_Coche68");
    }
  }

  /// <summary>
  /// Trace -69 over 69: the widened values differ in sign, so the change is stored and reported
  /// once.
  /// </summary>
  public Nullable<short> D_Coche69
  {
    get
    {
      return this.d_coche69;
    }
    set
    {
      int? nullable1 = this.d_coche69.HasValue ? new int?((int) this.d_coche69.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche69 = value;
      this.OnPropertyChanged("D_Coche69");
    }
  }

  /// <summary>
  /// Setting null over 70 stores null: 70 == 0 fails and true == false fails, so both parts of the
  /// &amp; are false.
  /// </summary>
  public Nullable<short> D_Coche70
  {
    get
    {
      return this.d_coche70;
    }
    set
    {
      int? nullable1 = this.d_coche70.HasValue ? new int?((int) this.d_coche70.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche70 = value;
      this.OnPropertyChanged("D_Coche70");
    }
  }

  public Nullable<short> D_Coche71
  {
    get
    {
      return this.d_coche71;
    }
    set
    {
      int? nullable1 = this.d_coche71.HasValue ? new int?((int) this.d_coche71.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche71 = value;
      this.OnPropertyChanged("D_Coche71");
    }
  }

  /// <summary>
  /// Trace 1 over 0 after Initialize: 0 becomes int 0 and 1 becomes int 1, which are unequal, so
  /// d_coche72 becomes 1.
  /// </summary>
  public Nullable<short> D_Coche72
  {
    get
    {
      return this.d_coche72;
    }
    set
    {
      int? nullable1 = this.d_coche72.HasValue ? new int?((int) this.d_coche72.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche72 = value;
      this.OnPropertyChanged("D_Coche72");
    }
  }

  public Nullable<short> D_Coche73
  {
    get
    {
      return this.d_coche73;
    }
    set
    {
      int? nullable1 = this.d_coche73.HasValue ? new int?((int) this.d_coche73.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche73 = value;
      this.OnPropertyChanged("D_Coche73");
    }
  }

  /// <summary>
  /// The test compares contents only: any two Nullable&lt;short&gt; values holding 74 are equal
  /// here, wherever they came from.
  /// </summary>
  public Nullable<short> D_Coche74
  {
    get
    {
      return this.d_coche74;
    }
    set
    {
      int? nullable1 = this.d_coche74.HasValue ? new int?((int) this.d_coche74.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche74 = value;
      this.OnPropertyChanged("D_Coche74");
    }
  }

  /// <summary>
  /// Two sets of 75 in a row while IsInitializing is true give two notifications; the same two sets
  /// with the flag false give one.
  /// </summary>
  public Nullable<short> D_Coche75
  {
    get
    {
      return this.d_coche75;
    }
    set
    {
      int? nullable1 = this.d_coche75.HasValue ? new int?((int) this.d_coche75.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche75 = value;
      this.OnPropertyChanged("D_Coche75");
    }
  }

  /// <summary>
  /// Trace 0 over 0 during Initialize with IsInitializing true: the setter rewrites 0 and calls
  /// OnPropertyChanged with "D_Coche76" even though nothing changed.
  /// </summary>
  public Nullable<short> D_Coche76
  {
    get
    {
      return this.d_coche76;
    }
    set
    {
      int? nullable1 = this.d_coche76.HasValue ? new int?((int) this.d_coche76.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche76 = value;
      this.OnPropertyChanged("D_Coche76");
    }
  }

  public Nullable<short> D_Coche77
  {
    get
    {
      return this.d_coche77;
    }
    set
    {
      int? nullable1 = this.d_coche77.HasValue ? new int?((int) this.d_coche77.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche77 = value;
      this.OnPropertyChanged("D_Coche77");
    }
  }

  /// <summary>
  /// Trace 78 over null: the numbers are 0 and 78 and presence is false and true, so the store
  /// happens and d_coche78 reads 78.
  /// </summary>
  public Nullable<short> D_Coche78
  {
    get
    {
      return this.d_coche78;
    }
    set
    {
      int? nullable1 = this.d_coche78.HasValue ? new int?((int) this.d_coche78.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche78 = value;
      this.OnPropertyChanged("D_Coche78");
    }
  }

  public Nullable<short> D_Coche79
  {
    get
    {
      return this.d_coche79;
    }
    set
    {
      int? nullable1 = this.d_coche79.HasValue ? new int?((int) this.d_coche79.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche79 = value;
      this.OnPropertyChanged("D_Coche79");
    }
  }

  /// <summary>
  /// Values are not normalised: 2 and 1 are kept as distinct values, and a change between them
  /// notifies even though both are non-zero.
  /// </summary>
  public Nullable<short> D_Coche80
  {
    get
    {
      return this.d_coche80;
    }
    set
    {
      int? nullable1 = this.d_coche80.HasValue ? new int?((int) this.d_coche80.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche80 = value;
      this.OnPropertyChanged("D_Coche80");
    }
  }

  /// <summary>
  /// Trace 0 over null: GetValueOrDefault gives equal numbers but presence differs, so d_coche81
  /// changes from null to 0.
  /// </summary>
  public Nullable<short> D_Coche81
  {
    get
    {
      return this.d_coche81;
    }
    set
    {
      int? nullable1 = this.d_coche81.HasValue ? new int?((int) this.d_coche81.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche81 = value;
      this.OnPropertyChanged("D_Coche81");
    }
  }

  /// <summary>
  /// The setter returns nothing, so a caller cannot tell from the call whether d_coche82 was
  /// written, only by reading the property or through OnPropertyChanged.
  /// </summary>
  public Nullable<short> D_Coche82
  {
    get
    {
      return this.d_coche82;
    }
    set
    {
      int? nullable1 = this.d_coche82.HasValue ? new int?((int) this.d_coche82.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche82 = value;
      this.OnPropertyChanged("D_Coche82");
    }
  }

  public Nullable<short> D_Coche83
  {
    get
    {
      return this.d_coche83;
    }
    set
    {
      int? nullable1 = this.d_coche83.HasValue ? new int?((int) this.d_coche83.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche83 = value;
      this.OnPropertyChanged("D_Coche83");
    }
  }

  /// <summary>
  /// Trace -84 over -84 with IsInitializing false: equal numbers and equal presence, so the setter
  /// returns before touching d_coche84.
  /// </summary>
  public Nullable<short> D_Coche84
  {
    get
    {
      return this.d_coche84;
    }
    set
    {
      int? nullable1 = this.d_coche84.HasValue ? new int?((int) this.d_coche84.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche84 = value;
      this.OnPropertyChanged("D_Coche84");
    }
  }

  public Nullable<short> D_Coche85
  {
    get
    {
      return this.d_coche85;
    }
    set
    {
      int? nullable1 = this.d_coche85.HasValue ? new int?((int) this.d_coche85.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche85 = value;
      this.OnPropertyChanged("D_Coche85");
    }
  }

  /// <summary>
  /// Null over 86 with IsInitializing true: the equality part is false anyway, so d_coche86 becomes
  /// null regardless of the flag.
  /// </summary>
  public Nullable<short> D_Coche86
  {
    get
    {
      return this.d_coche86;
    }
    set
    {
      int? nullable1 = this.d_coche86.HasValue ? new int?((int) this.d_coche86.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche86 = value;
      this.OnPropertyChanged("D_Coche86");
    }
  }

  /// <summary>
  /// Trace 87 over 86, then 86 over 87: each is a change, so d_coche87 ends at 86 after two
  /// notifications.
  /// </summary>
  public Nullable<short> D_Coche87
  {
    get
    {
      return this.d_coche87;
    }
    set
    {
      int? nullable1 = this.d_coche87.HasValue ? new int?((int) this.d_coche87.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche87 = value;
      this.OnPropertyChanged("D_Coche87");
    }
  }

  /// <summary>
  /// Setting 88, then 89, then 88 gives three notifications, since each differs from the value
  /// stored just before it.
  /// </summary>
  public Nullable<short> D_Coche88
  {
    get
    {
      return this.d_coche88;
    }
    set
    {
      int? nullable1 = this.d_coche88.HasValue ? new int?((int) this.d_coche88.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche88 = value;
      this.OnPropertyChanged("D_Coche88");
    }
  }

  public Nullable<short> D_Coche89
  {
    get
    {
      return this.d_coche89;
    }
    set
    {
      int? nullable1 = this.d_coche89.HasValue ? new int?((int) this.d_coche89.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche89 = value;
      this.OnPropertyChanged("D_Coche89");
    }
  }

  /// <summary>
  /// After Initialize D_Coche90 holds 0, so a caller reading it then gets 0 rather than the null it
  /// held before any set.
  /// </summary>
  public Nullable<short> D_Coche90
  {
    get
    {
      return this.d_coche90;
    }
    set
    {
      int? nullable1 = this.d_coche90.HasValue ? new int?((int) this.d_coche90.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche90 = value;
      this.OnPropertyChanged("D_Coche90");
    }
  }

  public Nullable<short> D_Coche91
  {
    get
    {
      return this.d_coche91;
    }
    set
    {
      int? nullable1 = this.d_coche91.HasValue ? new int?((int) this.d_coche91.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche91 = value;
      this.OnPropertyChanged("D_Coche91");
    }
  }

  /// <summary>
  /// Trace 1000 over 999: the values widen to 1000 and 999, which are unequal, so d_coche92 becomes
  /// 1000.
  /// </summary>
  public Nullable<short> D_Coche92
  {
    get
    {
      return this.d_coche92;
    }
    set
    {
      int? nullable1 = this.d_coche92.HasValue ? new int?((int) this.d_coche92.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche92 = value;
      this.OnPropertyChanged("D_Coche92");
    }
  }

  public Nullable<short> D_Coche93
  {
    get
    {
      return this.d_coche93;
    }
    set
    {
      int? nullable1 = this.d_coche93.HasValue ? new int?((int) this.d_coche93.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche93 = value;
      this.OnPropertyChanged("D_Coche93");
    }
  }

  /// <summary>
  /// Each call reads d_coche94 at its start, so two back-to-back sets compare against whatever the
  /// first one stored.
  /// </summary>
  public Nullable<short> D_Coche94
  {
    get
    {
      return this.d_coche94;
    }
    set
    {
      int? nullable1 = this.d_coche94.HasValue ? new int?((int) this.d_coche94.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche94 = value;
      this.OnPropertyChanged("D_Coche94");
    }
  }

  /// <summary>
  /// Trace 95 over 95 with IsInitializing false returns early, before the assignment, so d_coche95
  /// is not rewritten.
  /// </summary>
  public Nullable<short> D_Coche95
  {
    get
    {
      return this.d_coche95;
    }
    set
    {
      int? nullable1 = this.d_coche95.HasValue ? new int?((int) this.d_coche95.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche95 = value;
      this.OnPropertyChanged("D_Coche95");
    }
  }

  /// <summary>
  /// Null over null with IsInitializing false: 0 == 0 and false == false hold, so the call returns
  /// and d_coche96 stays empty.
  /// </summary>
  public Nullable<short> D_Coche96
  {
    get
    {
      return this.d_coche96;
    }
    set
    {
      int? nullable1 = this.d_coche96.HasValue ? new int?((int) this.d_coche96.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche96 = value;
      this.OnPropertyChanged("D_Coche96");
    }
  }

  public Nullable<short> D_Coche97
  {
    get
    {
      return this.d_coche97;
    }
    set
    {
      int? nullable1 = this.d_coche97.HasValue ? new int?((int) this.d_coche97.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche97 = value;
      this.OnPropertyChanged("D_Coche97");
    }
  }

  /// <summary>
  /// Trace 98 over 97 while IsInitializing is true: unequal values proceed without reading the
  /// flag, and d_coche98 becomes 98.
  /// </summary>
  public Nullable<short> D_Coche98
  {
    get
    {
      return this.d_coche98;
    }
    set
    {
      int? nullable1 = this.d_coche98.HasValue ? new int?((int) this.d_coche98.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche98 = value;
      this.OnPropertyChanged("D_Coche98");
    }
  }

  public Nullable<short> D_Coche99
  {
    get
    {
      return this.d_coche99;
    }
    set
    {
      int? nullable1 = this.d_coche99.HasValue ? new int?((int) this.d_coche99.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche99 = value;
      this.OnPropertyChanged("D_Coche99");
    }
  }

  /// <summary>
  /// First of the three-digit numbered properties; its getter, setter and the literal "D_Coche100"
  /// follow the same widen, compare, store and notify steps as D_Coche01.
  /// </summary>
  public Nullable<short> D_Coche100
  {
    get
    {
      return this.d_coche100;
    }
    set
    {
      int? nullable1 = this.d_coche100.HasValue ? new int?((int) this.d_coche100.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche100 = value;
      this.OnPropertyChanged("D_Coche100");
    }
  }

  /// <summary>
  /// Trace null over 101 with IsInitializing false: presence and number both differ, so d_coche101
  /// becomes null.
  /// </summary>
  public Nullable<short> D_Coche101
  {
    get
    {
      return this.d_coche101;
    }
    set
    {
      int? nullable1 = this.d_coche101.HasValue ? new int?((int) this.d_coche101.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche101 = value;
      this.OnPropertyChanged("D_Coche101");
    }
  }

  /// <summary>
  /// Trace -2 over 2: the cast keeps the sign, and -2 == 2 is false, so d_coche102 becomes -2.
  /// </summary>
  public Nullable<short> D_Coche102
  {
    get
    {
      return this.d_coche102;
    }
    set
    {
      int? nullable1 = this.d_coche102.HasValue ? new int?((int) this.d_coche102.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche102 = value;
      this.OnPropertyChanged("D_Coche102");
    }
  }

  public Nullable<short> D_Coche103
  {
    get
    {
      return this.d_coche103;
    }
    set
    {
      int? nullable1 = this.d_coche103.HasValue ? new int?((int) this.d_coche103.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche103 = value;
      this.OnPropertyChanged("D_Coche103");
    }
  }

  /// <summary>
  /// 0 over null, as when Initialize runs before any set: presence differs, so OnPropertyChanged is
  /// called with "D_Coche104" whatever IsInitializing holds.
  /// </summary>
  public Nullable<short> D_Coche104
  {
    get
    {
      return this.d_coche104;
    }
    set
    {
      int? nullable1 = this.d_coche104.HasValue ? new int?((int) this.d_coche104.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche104 = value;
      this.OnPropertyChanged("D_Coche104");
    }
  }

  public Nullable<short> D_Coche105
  {
    get
    {
      return this.d_coche105;
    }
    set
    {
      int? nullable1 = this.d_coche105.HasValue ? new int?((int) this.d_coche105.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche105 = value;
      this.OnPropertyChanged("D_Coche105");
    }
  }

  /// <summary>
  /// Stored 106, new 106 with IsInitializing true: the value is stored again and reported; with the
  /// flag false the call is skipped.
  /// </summary>
  public Nullable<short> D_Coche106
  {
    get
    {
      return this.d_coche106;
    }
    set
    {
      int? nullable1 = this.d_coche106.HasValue ? new int?((int) this.d_coche106.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche106 = value;
      this.OnPropertyChanged("D_Coche106");
    }
  }

  public Nullable<short> D_Coche107
  {
    get
    {
      return this.d_coche107;
    }
    set
    {
      int? nullable1 = this.d_coche107.HasValue ? new int?((int) this.d_coche107.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche107 = value;
      this.OnPropertyChanged("D_Coche107");
    }
  }

  /// <summary>
  /// Clearing 108 to null and then setting 108 again gives two notifications, and the property
  /// reads null between them.
  /// </summary>
  public Nullable<short> D_Coche108
  {
    get
    {
      return this.d_coche108;
    }
    set
    {
      int? nullable1 = this.d_coche108.HasValue ? new int?((int) this.d_coche108.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche108 = value;
      this.OnPropertyChanged("D_Coche108");
    }
  }

  public Nullable<short> D_Coche109
  {
    get
    {
      return this.d_coche109;
    }
    set
    {
      int? nullable1 = this.d_coche109.HasValue ? new int?((int) this.d_coche109.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche109 = value;
      this.OnPropertyChanged("D_Coche109");
    }
  }

  /// <summary>
  /// Trace 32767 over 32766: the widened values differ by one, so d_coche110 becomes 32767.
  /// </summary>
  public Nullable<short> D_Coche110
  {
    get
    {
      return this.d_coche110;
    }
    set
    {
      int? nullable1 = this.d_coche110.HasValue ? new int?((int) this.d_coche110.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche110 = value;
      this.OnPropertyChanged("D_Coche110");
    }
  }

  /// <summary>
  /// Trace 111 over 0 after Initialize: 0 == 111 is false, so d_coche111 becomes 111 and
  /// "D_Coche111" is reported.
  /// </summary>
  public Nullable<short> D_Coche111
  {
    get
    {
      return this.d_coche111;
    }
    set
    {
      int? nullable1 = this.d_coche111.HasValue ? new int?((int) this.d_coche111.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche111 = value;
      this.OnPropertyChanged("D_Coche111");
    }
  }

  /// <summary>
  /// Trace 0 over -1 after an earlier set of -1: 0 == -1 is false, so the field returns to 0.
  /// </summary>
  public Nullable<short> D_Coche112
  {
    get
    {
      return this.d_coche112;
    }
    set
    {
      int? nullable1 = this.d_coche112.HasValue ? new int?((int) this.d_coche112.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche112 = value;
      this.OnPropertyChanged("D_Coche112");
    }
  }

  public Nullable<short> D_Coche113
  {
    get
    {
      return this.d_coche113;
    }
    set
    {
      int? nullable1 = this.d_coche113.HasValue ? new int?((int) this.d_coche113.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche113 = value;
      this.OnPropertyChanged("D_Coche113");
    }
  }

  /// <summary>
  /// The getter returns the same Nullable&lt;short&gt; that the last set to get past the comparison
  /// stored, with no widening on the way out.
  /// </summary>
  public Nullable<short> D_Coche114
  {
    get
    {
      return this.d_coche114;
    }
    set
    {
      int? nullable1 = this.d_coche114.HasValue ? new int?((int) this.d_coche114.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche114 = value;
      this.OnPropertyChanged("D_Coche114");
    }
  }

  public Nullable<short> D_Coche115
  {
    get
    {
      return this.d_coche115;
    }
    set
    {
      int? nullable1 = this.d_coche115.HasValue ? new int?((int) this.d_coche115.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche115 = value;
      this.OnPropertyChanged("D_Coche115");
    }
  }

  /// <summary>
  /// Trace 116 over 116 with IsInitializing false returns early; the field already holds 116, so
  /// leaving it unwritten changes nothing.
  /// </summary>
  public Nullable<short> D_Coche116
  {
    get
    {
      return this.d_coche116;
    }
    set
    {
      int? nullable1 = this.d_coche116.HasValue ? new int?((int) this.d_coche116.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche116 = value;
      this.OnPropertyChanged("D_Coche116");
    }
  }

  public Nullable<short> D_Coche117
  {
    get
    {
      return this.d_coche117;
    }
    set
    {
      int? nullable1 = this.d_coche117.HasValue ? new int?((int) this.d_coche117.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche117 = value;
      this.OnPropertyChanged("D_Coche117");
    }
  }

  /// <summary>
  /// Trace null over -118: the numbers -118 and 0 differ, and so does presence, so d_coche118
  /// becomes null.
  /// </summary>
  public Nullable<short> D_Coche118
  {
    get
    {
      return this.d_coche118;
    }
    set
    {
      int? nullable1 = this.d_coche118.HasValue ? new int?((int) this.d_coche118.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche118 = value;
      this.OnPropertyChanged("D_Coche118");
    }
  }

  /// <summary>
  /// Trace -1 over 0: the widened values -1 and 0 differ, so d_coche119 becomes -1.
  /// </summary>
  public Nullable<short> D_Coche119
  {
    get
    {
      return this.d_coche119;
    }
    set
    {
      int? nullable1 = this.d_coche119.HasValue ? new int?((int) this.d_coche119.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche119 = value;
      this.OnPropertyChanged("D_Coche119");
    }
  }

  /// <summary>
  /// A set from 0 to 1 and a set from 1 to 0 each produce one notification; the setter treats both
  /// directions the same.
  /// </summary>
  public Nullable<short> D_Coche120
  {
    get
    {
      return this.d_coche120;
    }
    set
    {
      int? nullable1 = this.d_coche120.HasValue ? new int?((int) this.d_coche120.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche120 = value;
      this.OnPropertyChanged("D_Coche120");
    }
  }

  public Nullable<short> D_Coche121
  {
    get
    {
      return this.d_coche121;
    }
    set
    {
      int? nullable1 = this.d_coche121.HasValue ? new int?((int) this.d_coche121.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche121 = value;
      this.OnPropertyChanged("D_Coche121");
    }
  }

  /// <summary>
  /// Trace 122 over null with IsInitializing true: the values are unequal, so the store and
  /// notification happen as they would with the flag false.
  /// </summary>
  public Nullable<short> D_Coche122
  {
    get
    {
      return this.d_coche122;
    }
    set
    {
      int? nullable1 = this.d_coche122.HasValue ? new int?((int) this.d_coche122.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche122 = value;
      this.OnPropertyChanged("D_Coche122");
    }
  }

  public Nullable<short> D_Coche123
  {
    get
    {
      return this.d_coche123;
    }
    set
    {
      int? nullable1 = this.d_coche123.HasValue ? new int?((int) this.d_coche123.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche123 = value;
      this.OnPropertyChanged("D_Coche123");
    }
  }

  /// <summary>
  /// Stored 0, new 0 in normal use returns. The same pair while IsInitializing is true rewrites
  /// d_coche124 and reports "D_Coche124".
  /// </summary>
  public Nullable<short> D_Coche124
  {
    get
    {
      return this.d_coche124;
    }
    set
    {
      int? nullable1 = this.d_coche124.HasValue ? new int?((int) this.d_coche124.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche124 = value;
      this.OnPropertyChanged("D_Coche124");
    }
  }

  /// <summary>
  /// Trace 0 over 0 twice with IsInitializing false: both calls return early, and d_coche125 stays
  /// 0 without any notification.
  /// </summary>
  public Nullable<short> D_Coche125
  {
    get
    {
      return this.d_coche125;
    }
    set
    {
      int? nullable1 = this.d_coche125.HasValue ? new int?((int) this.d_coche125.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche125 = value;
      this.OnPropertyChanged("D_Coche125");
    }
  }

  /// <summary>
  /// Trace -32768 over -32768: both widen to the same int and both are present, so the call returns
  /// unless IsInitializing is true.
  /// </summary>
  public Nullable<short> D_Coche126
  {
    get
    {
      return this.d_coche126;
    }
    set
    {
      int? nullable1 = this.d_coche126.HasValue ? new int?((int) this.d_coche126.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche126 = value;
      this.OnPropertyChanged("D_Coche126");
    }
  }

  public Nullable<short> D_Coche127
  {
    get
    {
      return this.d_coche127;
    }
    set
    {
      int? nullable1 = this.d_coche127.HasValue ? new int?((int) this.d_coche127.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche127 = value;
      this.OnPropertyChanged("D_Coche127");
    }
  }

  /// <summary>
  /// Trace 1 over null: the numbers 0 and 1 differ, so d_coche128 becomes 1; the HasValue test is
  /// not needed to decide this case.
  /// </summary>
  public Nullable<short> D_Coche128
  {
    get
    {
      return this.d_coche128;
    }
    set
    {
      int? nullable1 = this.d_coche128.HasValue ? new int?((int) this.d_coche128.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche128 = value;
      this.OnPropertyChanged("D_Coche128");
    }
  }

  public Nullable<short> D_Coche129
  {
    get
    {
      return this.d_coche129;
    }
    set
    {
      int? nullable1 = this.d_coche129.HasValue ? new int?((int) this.d_coche129.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche129 = value;
      this.OnPropertyChanged("D_Coche129");
    }
  }

  /// <summary>
  /// A value set here stays until the next set that gets past the comparison, or until Initialize,
  /// which moves d_coche130 to 0 whatever it held.
  /// </summary>
  public Nullable<short> D_Coche130
  {
    get
    {
      return this.d_coche130;
    }
    set
    {
      int? nullable1 = this.d_coche130.HasValue ? new int?((int) this.d_coche130.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche130 = value;
      this.OnPropertyChanged("D_Coche130");
    }
  }

  /// <summary>
  /// Trace 131 over 130: the values are unequal, so d_coche131 becomes 131 and the flag is not
  /// consulted.
  /// </summary>
  public Nullable<short> D_Coche131
  {
    get
    {
      return this.d_coche131;
    }
    set
    {
      int? nullable1 = this.d_coche131.HasValue ? new int?((int) this.d_coche131.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche131 = value;
      this.OnPropertyChanged("D_Coche131");
    }
  }

  /// <summary>
  /// Last numbered property; Initialize reaches it after D_Coche131 and before D_Saisie, assigning
  /// 0 like the others.
  /// </summary>
  public Nullable<short> D_Coche132
  {
    get
    {
      return this.d_coche132;
    }
    set
    {
      int? nullable1 = this.d_coche132.HasValue ? new int?((int) this.d_coche132.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_coche132 = value;
      this.OnPropertyChanged("D_Coche132");
    }
  }

  /// <summary>
  /// Same widen, compare, store and notify sequence as the numbered properties, on d_saisie with
  /// the name "D_Saisie". Trace null to 0: presence differs, so the store and the call both happen.
  /// </summary>
  public Nullable<short> D_Saisie
  {
    get
    {
      return this.d_saisie;
    }
    set
    {
      int? nullable1 = this.d_saisie.HasValue ? new int?((int) this.d_saisie.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_saisie = value;
      this.OnPropertyChanged("D_Saisie");
    }
  }

  /// <summary>
  /// Trace 1 over 1 with IsInitializing false returns early. Trace 1 over 0 stores 1 and reports
  /// "D_Confirme".
  /// </summary>
  public Nullable<short> D_Confirme
  {
    get
    {
      return this.d_confirme;
    }
    set
    {
      int? nullable1 = this.d_confirme.HasValue ? new int?((int) this.d_confirme.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_confirme = value;
      this.OnPropertyChanged("D_Confirme");
    }
  }

  /// <summary>
  /// Trace null over 0: GetValueOrDefault gives 0 on both sides and HasValue gives true against
  /// false, so d_defaut becomes null.
  /// </summary>
  public Nullable<short> D_Defaut
  {
    get
    {
      return this.d_defaut;
    }
    set
    {
      int? nullable1 = this.d_defaut.HasValue ? new int?((int) this.d_defaut.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.d_defaut = value;
      this.OnPropertyChanged("D_Defaut");
    }
  }

  /// <summary>
  /// The int counterpart of the short setters, using the same value-and-presence test and the same
  /// IsInitializing override.
  /// </summary>
  public Nullable<int> DE_No
  {
    get
    {
      return this.de_no;
    }
    set
    {
      // No widening is needed here: the stored and new values are already int?, so the comparison
      // reads them directly.
      Nullable<int> nullable1 = this.de_no;
      Nullable<int> nullable2 = value;
      // Trace stored 0, new null: 0 == 0 holds but true == false fails, so de_no becomes null and
      // "DE_No" is reported. Trace 42 over 42 with IsInitializing false returns early.
      if (nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue && !this.IsInitializing)
        return;
      this.de_no = value;
      this.OnPropertyChanged("DE_No");
    }
  }

  /// <summary>
  /// String setter like D_Intitule: "x" over "x" returns early in normal use, while null over "x"
  /// or "x" over null counts as a change, since only one side is null.
  /// </summary>
  public string D_LibelleSaisie
  {
    get
    {
      return this.d_libellesaisie;
    }
    set
    {
      if (!(this.d_libellesaisie != value) && !this.IsInitializing)
        return;
      this.d_libellesaisie = value;
      this.OnPropertyChanged("D_LibelleSaisie");
    }
  }

  /// <summary>
  /// Trace stored null, new null with IsInitializing false: the strings compare equal, so the
  /// setter returns and d_libelleconfirme stays null.
  /// </summary>
  public string D_LibelleConfirme
  {
    get
    {
      return this.d_libelleconfirme;
    }
    set
    {
      if (!(this.d_libelleconfirme != value) && !this.IsInitializing)
        return;
      this.d_libelleconfirme = value;
      this.OnPropertyChanged("D_LibelleConfirme");
    }
  }

  /// <summary>
  /// The comparison uses string ==, which is ordinal and case-sensitive, so "A" over "a" counts as
  /// a change and is stored.
  /// </summary>
  public string D_LibelleValide
  {
    get
    {
      return this.d_libellevalide;
    }
    set
    {
      if (!(this.d_libellevalide != value) && !this.IsInitializing)
        return;
      this.d_libellevalide = value;
      this.OnPropertyChanged("D_LibelleValide");
    }
  }

  /// <summary>
  /// Same Nullable&lt;short&gt; sequence, reporting "cbIndice" with its lower-case start; trace 3
  /// over 2 stores 3 and notifies.
  /// </summary>
  public Nullable<short> cbIndice
  {
    get
    {
      return this.cbindice;
    }
    set
    {
      int? nullable1 = this.cbindice.HasValue ? new int?((int) this.cbindice.GetValueOrDefault()) : new int?();
      Nullable<short> nullable2 = value;
      int? nullable3 = nullable2.HasValue ? new int?((int) nullable2.GetValueOrDefault()) : new int?();
      int? nullable4 = nullable1;
      int? nullable5 = nullable3;
      if (nullable4.GetValueOrDefault() == nullable5.GetValueOrDefault() & nullable4.HasValue == nullable5.HasValue && !this.IsInitializing)
        return;
      this.cbindice = value;
      this.OnPropertyChanged("cbIndice");
    }
  }

  /// <summary>
  /// Resets every property of the class by assigning through its setter, strings to null and
  /// numbers to 0, in field declaration order. Because the setters are used, each assignment goes
  /// through the equality test and IsInitializing. If a field already holds its reset value, that
  /// property is reported only while IsInitializing is true.
  /// </summary>
  public override void Initialize()
  {
    // Null rather than a value, so after this D_Intitule reads null. If it already held null, the
    // call notifies only while IsInitializing is true.
    this.D_Intitule = (string) null;
    // Numbers are reset to 0, not null, so after Initialize every numeric property has a value.
    // Where a field still holds null, this is a change from null to 0 and reaches
    // OnPropertyChanged.
    this.D_MvtStock = new Nullable<short>((short) 0);
    this.D_Valide = new Nullable<short>((short) 0);
    // The next 132 lines reset D_Coche01 through D_Coche132 in number order, each as a separate
    // setter call with its own comparison and possible notification.
    this.D_Coche01 = new Nullable<short>((short) 0);
    this.D_Coche02 = new Nullable<short>((short) 0);
    this.D_Coche03 = new Nullable<short>((short) 0);
    this.D_Coche04 = new Nullable<short>((short) 0);
    this.D_Coche05 = new Nullable<short>((short) 0);
    this.D_Coche06 = new Nullable<short>((short) 0);
    this.D_Coche07 = new Nullable<short>((short) 0);
    this.D_Coche08 = new Nullable<short>((short) 0);
    this.D_Coche09 = new Nullable<short>((short) 0);
    this.D_Coche10 = new Nullable<short>((short) 0);
    this.D_Coche11 = new Nullable<short>((short) 0);
    this.D_Coche12 = new Nullable<short>((short) 0);
    this.D_Coche13 = new Nullable<short>((short) 0);
    this.D_Coche14 = new Nullable<short>((short) 0);
    this.D_Coche15 = new Nullable<short>((short) 0);
    this.D_Coche16 = new Nullable<short>((short) 0);
    this.D_Coche17 = new Nullable<short>((short) 0);
    this.D_Coche18 = new Nullable<short>((short) 0);
    this.D_Coche19 = new Nullable<short>((short) 0);
    this.D_Coche20 = new Nullable<short>((short) 0);
    this.D_Coche21 = new Nullable<short>((short) 0);
    this.D_Coche22 = new Nullable<short>((short) 0);
    this.D_Coche23 = new Nullable<short>((short) 0);
    this.D_Coche24 = new Nullable<short>((short) 0);
    this.D_Coche25 = new Nullable<short>((short) 0);
    this.D_Coche26 = new Nullable<short>((short) 0);
    this.D_Coche27 = new Nullable<short>((short) 0);
    this.D_Coche28 = new Nullable<short>((short) 0);
    this.D_Coche29 = new Nullable<short>((short) 0);
    this.D_Coche30 = new Nullable<short>((short) 0);
    this.D_Coche31 = new Nullable<short>((short) 0);
    this.D_Coche32 = new Nullable<short>((short) 0);
    this.D_Coche33 = new Nullable<short>((short) 0);
    this.D_Coche34 = new Nullable<short>((short) 0);
    this.D_Coche35 = new Nullable<short>((short) 0);
    this.D_Coche36 = new Nullable<short>((short) 0);
    this.D_Coche37 = new Nullable<short>((short) 0);
    this.D_Coche38 = new Nullable<short>((short) 0);
    this.D_Coche39 = new Nullable<short>((short) 0);
    this.D_Coche40 = new Nullable<short>((short) 0);
    this.D_Coche41 = new Nullable<short>((short) 0);
    this.D_Coche42 = new Nullable<short>((short) 0);
    this.D_Coche43 = new Nullable<short>((short) 0);
    this.D_Coche44 = new Nullable<short>((short) 0);
    this.D_Coche45 = new Nullable<short>((short) 0);
    this.D_Coche46 = new Nullable<short>((short) 0);
    this.D_Coche47 = new Nullable<short>((short) 0);
    this.D_Coche48 = new Nullable<short>((short) 0);
    this.D_Coche49 = new Nullable<short>((short) 0);
    this.D_Coche50 = new Nullable<short>((short) 0);
    this.D_Coche51 = new Nullable<short>((short) 0);
    this.D_Coche52 = new Nullable<short>((short) 0);
    this.D_Coche53 = new Nullable<short>((short) 0);
    this.D_Coche54 = new Nullable<short>((short) 0);
    this.D_Coche55 = new Nullable<short>((short) 0);
    this.D_Coche56 = new Nullable<short>((short) 0);
    this.D_Coche57 = new Nullable<short>((short) 0);
    this.D_Coche58 = new Nullable<short>((short) 0);
    this.D_Coche59 = new Nullable<short>((short) 0);
    this.D_Coche60 = new Nullable<short>((short) 0);
    this.D_Coche61 = new Nullable<short>((short) 0);
    this.D_Coche62 = new Nullable<short>((short) 0);
    this.D_Coche63 = new Nullable<short>((short) 0);
    this.D_Coche64 = new Nullable<short>((short) 0);
    this.D_Coche65 = new Nullable<short>((short) 0);
    this.D_Coche66 = new Nullable<short>((short) 0);
    this.D_Coche67 = new Nullable<short>((short) 0);
    this.D_Coche68 = new Nullable<short>((short) 0);
    this.D_Coche69 = new Nullable<short>((short) 0);
    this.D_Coche70 = new Nullable<short>((short) 0);
    this.D_Coche71 = new Nullable<short>((short) 0);
    this.D_Coche72 = new Nullable<short>((short) 0);
    this.D_Coche73 = new Nullable<short>((short) 0);
    this.D_Coche74 = new Nullable<short>((short) 0);
    this.D_Coche75 = new Nullable<short>((short) 0);
    this.D_Coche76 = new Nullable<short>((short) 0);
    this.D_Coche77 = new Nullable<short>((short) 0);
    this.D_Coche78 = new Nullable<short>((short) 0);
    this.D_Coche79 = new Nullable<short>((short) 0);
    this.D_Coche80 = new Nullable<short>((short) 0);
    this.D_Coche81 = new Nullable<short>((short) 0);
    this.D_Coche82 = new Nullable<short>((short) 0);
    this.D_Coche83 = new Nullable<short>((short) 0);
    this.D_Coche84 = new Nullable<short>((short) 0);
    this.D_Coche85 = new Nullable<short>((short) 0);
    this.D_Coche86 = new Nullable<short>((short) 0);
    this.D_Coche87 = new Nullable<short>((short) 0);
    this.D_Coche88 = new Nullable<short>((short) 0);
    this.D_Coche89 = new Nullable<short>((short) 0);
    this.D_Coche90 = new Nullable<short>((short) 0);
    this.D_Coche91 = new Nullable<short>((short) 0);
    this.D_Coche92 = new Nullable<short>((short) 0);
    this.D_Coche93 = new Nullable<short>((short) 0);
    this.D_Coche94 = new Nullable<short>((short) 0);
    this.D_Coche95 = new Nullable<short>((short) 0);
    this.D_Coche96 = new Nullable<short>((short) 0);
    this.D_Coche97 = new Nullable<short>((short) 0);
    this.D_Coche98 = new Nullable<short>((short) 0);
    this.D_Coche99 = new Nullable<short>((short) 0);
    this.D_Coche100 = new Nullable<short>((short) 0);
    this.D_Coche101 = new Nullable<short>((short) 0);
    this.D_Coche102 = new Nullable<short>((short) 0);
    this.D_Coche103 = new Nullable<short>((short) 0);
    this.D_Coche104 = new Nullable<short>((short) 0);
    this.D_Coche105 = new Nullable<short>((short) 0);
    this.D_Coche106 = new Nullable<short>((short) 0);
    this.D_Coche107 = new Nullable<short>((short) 0);
    this.D_Coche108 = new Nullable<short>((short) 0);
    this.D_Coche109 = new Nullable<short>((short) 0);
    this.D_Coche110 = new Nullable<short>((short) 0);
    this.D_Coche111 = new Nullable<short>((short) 0);
    this.D_Coche112 = new Nullable<short>((short) 0);
    this.D_Coche113 = new Nullable<short>((short) 0);
    this.D_Coche114 = new Nullable<short>((short) 0);
    this.D_Coche115 = new Nullable<short>((short) 0);
    this.D_Coche116 = new Nullable<short>((short) 0);
    this.D_Coche117 = new Nullable<short>((short) 0);
    this.D_Coche118 = new Nullable<short>((short) 0);
    this.D_Coche119 = new Nullable<short>((short) 0);
    this.D_Coche120 = new Nullable<short>((short) 0);
    this.D_Coche121 = new Nullable<short>((short) 0);
    this.D_Coche122 = new Nullable<short>((short) 0);
    this.D_Coche123 = new Nullable<short>((short) 0);
    this.D_Coche124 = new Nullable<short>((short) 0);
    this.D_Coche125 = new Nullable<short>((short) 0);
    this.D_Coche126 = new Nullable<short>((short) 0);
    this.D_Coche127 = new Nullable<short>((short) 0);
    this.D_Coche128 = new Nullable<short>((short) 0);
    this.D_Coche129 = new Nullable<short>((short) 0);
    this.D_Coche130 = new Nullable<short>((short) 0);
    this.D_Coche131 = new Nullable<short>((short) 0);
    // Last numbered reset; if all 132 numbered fields held null beforehand, the numbered
    // properties alone make 132 OnPropertyChanged calls.
    this.D_Coche132 = new Nullable<short>((short) 0);
    // D_Saisie, D_Confirme and D_Defaut come after the numbered properties, matching their place
    // in the field list.
    this.D_Saisie = new Nullable<short>((short) 0);
    this.D_Confirme = new Nullable<short>((short) 0);
    this.D_Defaut = new Nullable<short>((short) 0);
    // An int 0, not a short. DE_No goes through the int? setter, so a stored null is replaced by 0
    // here and reported.
    this.DE_No = new Nullable<int>(0);
    // The three string properties are reset to null like D_Intitule; where they already hold null
    // these calls notify only while IsInitializing is true.
    this.D_LibelleSaisie = (string) null;
    this.D_LibelleConfirme = (string) null;
    this.D_LibelleValide = (string) null;
    // Final reset; after this line all 143 properties hold either null (the four strings) or 0
    // (the 139 numeric properties).
    this.cbIndice = new Nullable<short>((short) 0);
  }
  }
}
