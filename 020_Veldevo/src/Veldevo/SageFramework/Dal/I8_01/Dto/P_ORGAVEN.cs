/*
 * Holds one record of 140 nullable short values and three strings, each exposed as a serializable
 * public property over a private field. Every setter compares the incoming value with the stored
 * one. Only when they differ, or when the inherited IsInitializing flag is true, does it store the
 * value and then call the inherited OnPropertyChanged with the property's own name. Initialize
 * overrides a base member and pushes every property through those same setters, resetting the
 * shorts to 0 and the strings to null, so a change call goes out only for members whose value
 * actually moves. Each private field is read and written only by its own property, so the setters
 * are the one path by which values change.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using System.Runtime.Serialization;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
  /// <summary>
  /// Being internal, the type is not visible by name to other assemblies, though its public
  /// properties still serve reflection and serializers; IsInitializing, OnPropertyChanged and the
  /// overridden Initialize are not declared here and come from SageObjectV1.
  /// </summary>
  internal class P_ORGAVEN: SageObjectV1
  {
    #region Declaration des variables
    /// <summary>
    /// Backing fields start as null by default, not 0; only a setter call or Initialize gives them
    /// 0, so a freshly constructed object and an initialized one differ on every short member.
    /// </summary>
    private System.Nullable<short> d_valide;
    /// <summary>
    /// d_coche01 through d_coche132 are 132 separate fields rather than an array, so each has its
    /// own property and change name; the suffix is padded to two digits up to 99 and unpadded from
    /// 100 on, so code building these names can use i.ToString("00") for i from 1 to 132 (7 gives
    /// "07", 100 gives "100").
    /// </summary>
    private System.Nullable<short> d_coche01;
    private System.Nullable<short> d_coche02;
    private System.Nullable<short> d_coche03;
    private System.Nullable<short> d_coche04;
    private System.Nullable<short> d_coche05;
    private System.Nullable<short> d_coche06;
    private System.Nullable<short> d_coche07;
    private System.Nullable<short> d_coche08;
    private System.Nullable<short> d_coche09;
    private System.Nullable<short> d_coche10;
    private System.Nullable<short> d_coche11;
    private System.Nullable<short> d_coche12;
    private System.Nullable<short> d_coche13;
    private System.Nullable<short> d_coche14;
    private System.Nullable<short> d_coche15;
    private System.Nullable<short> d_coche16;
    private System.Nullable<short> d_coche17;
    private System.Nullable<short> d_coche18;
    private System.Nullable<short> d_coche19;
    private System.Nullable<short> d_coche20;
    private System.Nullable<short> d_coche21;
    private System.Nullable<short> d_coche22;
    private System.Nullable<short> d_coche23;
    private System.Nullable<short> d_coche24;
    private System.Nullable<short> d_coche25;
    private System.Nullable<short> d_coche26;
    private System.Nullable<short> d_coche27;
    private System.Nullable<short> d_coche28;
    private System.Nullable<short> d_coche29;
    private System.Nullable<short> d_coche30;
    private System.Nullable<short> d_coche31;
    private System.Nullable<short> d_coche32;
    private System.Nullable<short> d_coche33;
    private System.Nullable<short> d_coche34;
    private System.Nullable<short> d_coche35;
    private System.Nullable<short> d_coche36;
    private System.Nullable<short> d_coche37;
    private System.Nullable<short> d_coche38;
    private System.Nullable<short> d_coche39;
    private System.Nullable<short> d_coche40;
    private System.Nullable<short> d_coche41;
    private System.Nullable<short> d_coche42;
    private System.Nullable<short> d_coche43;
    private System.Nullable<short> d_coche44;
    private System.Nullable<short> d_coche45;
    private System.Nullable<short> d_coche46;
    private System.Nullable<short> d_coche47;
    private System.Nullable<short> d_coche48;
    private System.Nullable<short> d_coche49;
    private System.Nullable<short> d_coche50;
    private System.Nullable<short> d_coche51;
    private System.Nullable<short> d_coche52;
    private System.Nullable<short> d_coche53;
    private System.Nullable<short> d_coche54;
    private System.Nullable<short> d_coche55;
    private System.Nullable<short> d_coche56;
    private System.Nullable<short> d_coche57;
    private System.Nullable<short> d_coche58;
    private System.Nullable<short> d_coche59;
    private System.Nullable<short> d_coche60;
    private System.Nullable<short> d_coche61;
    private System.Nullable<short> d_coche62;
    private System.Nullable<short> d_coche63;
    private System.Nullable<short> d_coche64;
    private System.Nullable<short> d_coche65;
    private System.Nullable<short> d_coche66;
    private System.Nullable<short> d_coche67;
    private System.Nullable<short> d_coche68;
    private System.Nullable<short> d_coche69;
    private System.Nullable<short> d_coche70;
    private System.Nullable<short> d_coche71;
    private System.Nullable<short> d_coche72;
    private System.Nullable<short> d_coche73;
    private System.Nullable<short> d_coche74;
    private System.Nullable<short> d_coche75;
    private System.Nullable<short> d_coche76;
    private System.Nullable<short> d_coche77;
    private System.Nullable<short> d_coche78;
    private System.Nullable<short> d_coche79;
    private System.Nullable<short> d_coche80;
    private System.Nullable<short> d_coche81;
    private System.Nullable<short> d_coche82;
    private System.Nullable<short> d_coche83;
    private System.Nullable<short> d_coche84;
    private System.Nullable<short> d_coche85;
    private System.Nullable<short> d_coche86;
    private System.Nullable<short> d_coche87;
    private System.Nullable<short> d_coche88;
    private System.Nullable<short> d_coche89;
    private System.Nullable<short> d_coche90;
    private System.Nullable<short> d_coche91;
    private System.Nullable<short> d_coche92;
    private System.Nullable<short> d_coche93;
    private System.Nullable<short> d_coche94;
    private System.Nullable<short> d_coche95;
    private System.Nullable<short> d_coche96;
    private System.Nullable<short> d_coche97;
    private System.Nullable<short> d_coche98;
    private System.Nullable<short> d_coche99;
    /// <summary>
    /// From here the suffix has three digits; an ordinal sort of these names puts d_coche100 to
    /// d_coche109 between d_coche10 and d_coche11, so anything ordering members by name instead of
    /// by number gets them out of sequence.
    /// </summary>
    private System.Nullable<short> d_coche100;
    private System.Nullable<short> d_coche101;
    private System.Nullable<short> d_coche102;
    private System.Nullable<short> d_coche103;
    private System.Nullable<short> d_coche104;
    private System.Nullable<short> d_coche105;
    private System.Nullable<short> d_coche106;
    private System.Nullable<short> d_coche107;
    private System.Nullable<short> d_coche108;
    private System.Nullable<short> d_coche109;
    private System.Nullable<short> d_coche110;
    private System.Nullable<short> d_coche111;
    private System.Nullable<short> d_coche112;
    private System.Nullable<short> d_coche113;
    private System.Nullable<short> d_coche114;
    private System.Nullable<short> d_coche115;
    private System.Nullable<short> d_coche116;
    private System.Nullable<short> d_coche117;
    private System.Nullable<short> d_coche118;
    private System.Nullable<short> d_coche119;
    private System.Nullable<short> d_coche120;
    private System.Nullable<short> d_coche121;
    private System.Nullable<short> d_coche122;
    private System.Nullable<short> d_coche123;
    private System.Nullable<short> d_coche124;
    private System.Nullable<short> d_coche125;
    private System.Nullable<short> d_coche126;
    private System.Nullable<short> d_coche127;
    private System.Nullable<short> d_coche128;
    private System.Nullable<short> d_coche129;
    private System.Nullable<short> d_coche130;
    private System.Nullable<short> d_coche131;
    private System.Nullable<short> d_coche132;
    private System.Nullable<short> d_saisie;
    private System.Nullable<short> d_confirme;
    private System.Nullable<short> d_defaut;
    /// <summary>
    /// Nullable&lt;short&gt; spans -32768 to 32767 plus null; a caller holding an int must cast,
    /// and in an unchecked context (short)40000 becomes -25536 before the setter ever sees it.
    /// </summary>
    private System.Nullable<short> d_nombre01;
    private System.Nullable<short> d_nombre02;
    private System.Nullable<short> d_nombre03;
    /// <summary>
    /// The three label fields are the only reference-typed members; their setters compare with
    /// string !=, which compares by value, so assigning an equal but distinct string instance
    /// neither stores it nor raises a change.
    /// </summary>
    private System.String d_libellesaisie;
    private System.String d_libelleconfirme;
    private System.String d_libellevalide;
    /// <summary>
    /// This field is all lower-case while its property is cbIndice, unlike the d_ / D_ pairs where
    /// only the case of letters after the prefix differs.
    /// </summary>
    private System.Nullable<short> cbindice;
    #endregion
    #region Definition des proprietes
/// <summary>
/// DataMember with no Name uses the property name as the serialized member name, so renaming
/// D_Valide or any sibling property changes the data-contract name under which its value is written
/// and read.
/// </summary>
[DataMember]
public System.Nullable<short> D_Valide
{
  // The stored value is returned as is, so the getter yields null until something assigns the
  // property or Initialize runs.
  get { return d_valide; }
  set
  {
    // The lifted != treats null and 0 as different: on a fresh object d_valide is null, so
    // assigning 0 passes the test, stores 0 and notifies; assigning 0 again fails it and does
    // nothing unless IsInitializing is true, in which case the value is stored and the change
    // raised anyway.
    if (d_valide != value || IsInitializing)
    {
      // The value is stored before the notification, so any handler reached through
      // OnPropertyChanged reads the new value when it reads D_Valide.
      d_valide = value;
      // The string must match the property name exactly; a property renamed without editing this
      // literal would raise changes under a name that no longer exists on the type.
      this.OnPropertyChanged("D_Valide");
    }
  }
}
/// <summary>
/// D_Coche01 through D_Coche132 repeat the D_Valide pattern member for member; none delegates to a
/// shared helper, so a change to the comparison or notification rule has to be made in each of the
/// 143 setters.
/// </summary>
[DataMember]
public System.Nullable<short> D_Coche01
{
  get { return d_coche01; }
  set
  {
    // Clearing also counts as a change: with d_coche01 holding 0, assigning null makes null != 0
    // true, so the field becomes null and a change is raised.
    if (d_coche01 != value || IsInitializing)
    {
      d_coche01 = value;
      // Each numbered property passes its own padded name, here "D_Coche01" and not "D_Coche1",
      // matching the property and its serialized name.
      this.OnPropertyChanged("D_Coche01");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche02
{
  get { return d_coche02; }
  set
  {
    if (d_coche02 != value || IsInitializing)
    {
      d_coche02 = value;
      this.OnPropertyChanged("D_Coche02");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche03
{
  get { return d_coche03; }
  set
  {
    if (d_coche03 != value || IsInitializing)
    {
      d_coche03 = value;
      this.OnPropertyChanged("D_Coche03");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche04
{
  get { return d_coche04; }
  set
  {
    if (d_coche04 != value || IsInitializing)
    {
      d_coche04 = value;
      this.OnPropertyChanged("D_Coche04");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche05
{
  get { return d_coche05; }
  set
  {
    if (d_coche05 != value || IsInitializing)
    {
      d_coche05 = value;
      this.OnPropertyChanged("D_Coche05");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche06
{
  get { return d_coche06; }
  set
  {
    if (d_coche06 != value || IsInitializing)
    {
      d_coche06 = value;
      this.OnPropertyChanged("D_Coche06");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche07
{
  get { return d_coche07; }
  set
  {
    if (d_coche07 != value || IsInitializing)
    {
      d_coche07 = value;
      this.OnPropertyChanged("D_Coche07");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche08
{
  get { return d_coche08; }
  set
  {
    if (d_coche08 != value || IsInitializing)
    {
      d_coche08 = value;
      this.OnPropertyChanged("D_Coche08");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche09
{
  get { return d_coche09; }
  set
  {
    if (d_coche09 != value || IsInitializing)
    {
      d_coche09 = value;
      this.OnPropertyChanged("D_Coche09");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche10
{
  get { return d_coche10; }
  set
  {
    if (d_coche10 != value || IsInitializing)
    {
      d_coche10 = value;
      this.OnPropertyChanged("D_Coche10");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche11
{
  get { return d_coche11; }
  set
  {
    if (d_coche11 != value || IsInitializing)
    {
      d_coche11 = value;
      this.OnPropertyChanged("D_Coche11");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche12
{
  get { return d_coche12; }
  set
  {
    if (d_coche12 != value || IsInitializing)
    {
      d_coche12 = value;
      this.OnPropertyChanged("D_Coche12");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche13
{
  get { return d_coche13; }
  set
  {
    if (d_coche13 != value || IsInitializing)
    {
      d_coche13 = value;
      this.OnPropertyChanged("D_Coche13");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche14
{
  get { return d_coche14; }
  set
  {
    if (d_coche14 != value || IsInitializing)
    {
      d_coche14 = value;
      this.OnPropertyChanged("D_Coche14");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche15
{
  get { return d_coche15; }
  set
  {
    if (d_coche15 != value || IsInitializing)
    {
      d_coche15 = value;
      this.OnPropertyChanged("D_Coche15");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche16
{
  get { return d_coche16; }
  set
  {
    if (d_coche16 != value || IsInitializing)
    {
      d_coche16 = value;
      this.OnPropertyChanged("D_Coche16");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche17
{
  get { return d_coche17; }
  set
  {
    if (d_coche17 != value || IsInitializing)
    {
      d_coche17 = value;
      this.OnPropertyChanged("D_Coche17");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche18
{
  get { return d_coche18; }
  set
  {
    if (d_coche18 != value || IsInitializing)
    {
      d_coche18 = value;
      this.OnPropertyChanged("D_Coche18");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche19
{
  get { return d_coche19; }
  set
  {
    if (d_coche19 != value || IsInitializing)
    {
      d_coche19 = value;
      this.OnPropertyChanged("D_Coche19");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche20
{
  get { return d_coche20; }
  set
  {
    if (d_coche20 != value || IsInitializing)
    {
      d_coche20 = value;
      this.OnPropertyChanged("D_Coche20");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche21
{
  get { return d_coche21; }
  set
  {
    if (d_coche21 != value || IsInitializing)
    {
      d_coche21 = value;
      this.OnPropertyChanged("D_Coche21");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche22
{
  get { return d_coche22; }
  set
  {
    if (d_coche22 != value || IsInitializing)
    {
      d_coche22 = value;
      this.OnPropertyChanged("D_Coche22");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche23
{
  get { return d_coche23; }
  set
  {
    if (d_coche23 != value || IsInitializing)
    {
      d_coche23 = value;
      this.OnPropertyChanged("D_Coche23");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche24
{
  get { return d_coche24; }
  set
  {
    if (d_coche24 != value || IsInitializing)
    {
      d_coche24 = value;
      this.OnPropertyChanged("D_Coche24");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche25
{
  get { return d_coche25; }
  set
  {
    if (d_coche25 != value || IsInitializing)
    {
      d_coche25 = value;
      this.OnPropertyChanged("D_Coche25");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche26
{
  get { return d_coche26; }
  set
  {
    if (d_coche26 != value || IsInitializing)
    {
      d_coche26 = value;
      this.OnPropertyChanged("D_Coche26");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche27
{
  get { return d_coche27; }
  set
  {
    if (d_coche27 != value || IsInitializing)
    {
      d_coche27 = value;
      this.OnPropertyChanged("D_Coche27");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche28
{
  get { return d_coche28; }
  set
  {
    if (d_coche28 != value || IsInitializing)
    {
      d_coche28 = value;
      this.OnPropertyChanged("D_Coche28");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche29
{
  get { return d_coche29; }
  set
  {
    if (d_coche29 != value || IsInitializing)
    {
      d_coche29 = value;
      this.OnPropertyChanged("D_Coche29");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche30
{
  get { return d_coche30; }
  set
  {
    if (d_coche30 != value || IsInitializing)
    {
      d_coche30 = value;
      this.OnPropertyChanged("D_Coche30");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche31
{
  get { return d_coche31; }
  set
  {
    if (d_coche31 != value || IsInitializing)
    {
      d_coche31 = value;
      this.OnPropertyChanged("D_Coche31");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche32
{
  get { return d_coche32; }
  set
  {
    if (d_coche32 != value || IsInitializing)
    {
      d_coche32 = value;
      this.OnPropertyChanged("D_Coche32");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche33
{
  get { return d_coche33; }
  set
  {
    if (d_coche33 != value || IsInitializing)
    {
      d_coche33 = value;
      this.OnPropertyChanged("D_Coche33");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche34
{
  get { return d_coche34; }
  set
  {
    if (d_coche34 != value || IsInitializing)
    {
      d_coche34 = value;
      this.OnPropertyChanged("D_Coche34");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche35
{
  get { return d_coche35; }
  set
  {
    if (d_coche35 != value || IsInitializing)
    {
      d_coche35 = value;
      this.OnPropertyChanged("D_Coche35");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche36
{
  get { return d_coche36; }
  set
  {
    if (d_coche36 != value || IsInitializing)
    {
      d_coche36 = value;
      this.OnPropertyChanged("D_Coche36");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche37
{
  get { return d_coche37; }
  set
  {
    if (d_coche37 != value || IsInitializing)
    {
      d_coche37 = value;
      this.OnPropertyChanged("D_Coche37");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche38
{
  get { return d_coche38; }
  set
  {
    if (d_coche38 != value || IsInitializing)
    {
      d_coche38 = value;
      this.OnPropertyChanged("D_Coche38");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche39
{
  get { return d_coche39; }
  set
  {
    if (d_coche39 != value || IsInitializing)
    {
      d_coche39 = value;
      this.OnPropertyChanged("D_Coche39");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche40
{
  get { return d_coche40; }
  set
  {
    if (d_coche40 != value || IsInitializing)
    {
      d_coche40 = value;
      this.OnPropertyChanged("D_Coche40");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche41
{
  get { return d_coche41; }
  set
  {
    if (d_coche41 != value || IsInitializing)
    {
      d_coche41 = value;
      this.OnPropertyChanged("D_Coche41");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche42
{
  get { return d_coche42; }
  set
  {
    if (d_coche42 != value || IsInitializing)
    {
      d_coche42 = value;
      this.OnPropertyChanged("D_Coche42");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche43
{
  get { return d_coche43; }
  set
  {
    if (d_coche43 != value || IsInitializing)
    {
      d_coche43 = value;
      this.OnPropertyChanged("D_Coche43");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche44
{
  get { return d_coche44; }
  set
  {
    if (d_coche44 != value || IsInitializing)
    {
      d_coche44 = value;
      this.OnPropertyChanged("D_Coche44");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche45
{
  get { return d_coche45; }
  set
  {
    if (d_coche45 != value || IsInitializing)
    {
      d_coche45 = value;
      this.OnPropertyChanged("D_Coche45");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche46
{
  get { return d_coche46; }
  set
  {
    if (d_coche46 != value || IsInitializing)
    {
      d_coche46 = value;
      this.OnPropertyChanged("D_Coche46");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche47
{
  get { return d_coche47; }
  set
  {
    if (d_coche47 != value || IsInitializing)
    {
      d_coche47 = value;
      this.OnPropertyChanged("D_Coche47");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche48
{
  get { return d_coche48; }
  set
  {
    if (d_coche48 != value || IsInitializing)
    {
      d_coche48 = value;
      this.OnPropertyChanged("D_Coche48");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche49
{
  get { return d_coche49; }
  set
  {
    if (d_coche49 != value || IsInitializing)
    {
      d_coche49 = value;
      this.OnPropertyChanged("D_Coche49");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche50
{
  get { return d_coche50; }
  set
  {
    if (d_coche50 != value || IsInitializing)
    {
      d_coche50 = value;
      this.OnPropertyChanged("D_Coche50");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche51
{
  get { return d_coche51; }
  set
  {
    if (d_coche51 != value || IsInitializing)
    {
      d_coche51 = value;
      this.OnPropertyChanged("D_Coche51");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche52
{
  get { return d_coche52; }
  set
  {
    if (d_coche52 != value || IsInitializing)
    {
      d_coche52 = value;
      this.OnPropertyChanged("D_Coche52");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche53
{
  get { return d_coche53; }
  set
  {
    if (d_coche53 != value || IsInitializing)
    {
      d_coche53 = value;
      this.OnPropertyChanged("D_Coche53");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche54
{
  get { return d_coche54; }
  set
  {
    if (d_coche54 != value || IsInitializing)
    {
      d_coche54 = value;
      this.OnPropertyChanged("D_Coche54");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche55
{
  get { return d_coche55; }
  set
  {
    if (d_coche55 != value || IsInitializing)
    {
      d_coche55 = value;
      this.OnPropertyChanged("D_Coche55");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche56
{
  get { return d_coche56; }
  set
  {
    if (d_coche56 != value || IsInitializing)
    {
      d_coche56 = value;
      this.OnPropertyChanged("D_Coche56");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche57
{
  get { return d_coche57; }
  set
  {
    if (d_coche57 != value || IsInitializing)
    {
      d_coche57 = value;
      this.OnPropertyChanged("D_Coche57");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche58
{
  get { return d_coche58; }
  set
  {
    if (d_coche58 != value || IsInitializing)
    {
      d_coche58 = value;
      this.OnPropertyChanged("D_Coche58");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche59
{
  get { return d_coche59; }
  set
  {
    if (d_coche59 != value || IsInitializing)
    {
      d_coche59 = value;
      this.OnPropertyChanged("D_Coche59");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche60
{
  get { return d_coche60; }
  set
  {
    if (d_coche60 != value || IsInitializing)
    {
      d_coche60 = value;
      this.OnPropertyChanged("D_Coche60");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche61
{
  get { return d_coche61; }
  set
  {
    if (d_coche61 != value || IsInitializing)
    {
      d_coche61 = value;
      this.OnPropertyChanged("D_Coche61");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche62
{
  get { return d_coche62; }
  set
  {
    if (d_coche62 != value || IsInitializing)
    {
      d_coche62 = value;
      this.OnPropertyChanged("D_Coche62");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche63
{
  get { return d_coche63; }
  set
  {
    if (d_coche63 != value || IsInitializing)
    {
      d_coche63 = value;
      this.OnPropertyChanged("D_Coche63");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche64
{
  get { return d_coche64; }
  set
  {
    if (d_coche64 != value || IsInitializing)
    {
      d_coche64 = value;
      this.OnPropertyChanged("D_Coche64");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche65
{
  get { return d_coche65; }
  set
  {
    if (d_coche65 != value || IsInitializing)
    {
      d_coche65 = value;
      this.OnPropertyChanged("D_Coche65");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche66
{
  get { return d_coche66; }
  set
  {
    if (d_coche66 != value || IsInitializing)
    {
      d_coche66 = value;
      this.OnPropertyChanged("D_Coche66");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche67
{
  get { return d_coche67; }
  set
  {
    if (d_coche67 != value || IsInitializing)
    {
      d_coche67 = value;
      this.OnPropertyChanged("D_Coche67");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche68
{
  get { return d_coche68; }
  set
  {
    if (d_coche68 != value || IsInitializing)
    {
      d_coche68 = value;
      this.OnPropertyChanged("D_Coche68");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche69
{
  get { return d_coche69; }
  set
  {
    if (d_coche69 != value || IsInitializing)
    {
      d_coche69 = value;
      this.OnPropertyChanged("D_Coche69");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche70
{
  get { return d_coche70; }
  set
  {
    if (d_coche70 != value || IsInitializing)
    {
      d_coche70 = value;
      this.OnPropertyChanged("D_Coche70");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche71
{
  get { return d_coche71; }
  set
  {
    if (d_coche71 != value || IsInitializing)
    {
      d_coche71 = value;
      this.OnPropertyChanged("D_Coche71");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche72
{
  get { return d_coche72; }
  set
  {
    if (d_coche72 != value || IsInitializing)
    {
      d_coche72 = value;
      this.OnPropertyChanged("D_Coche72");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche73
{
  get { return d_coche73; }
  set
  {
    if (d_coche73 != value || IsInitializing)
    {
      d_coche73 = value;
      this.OnPropertyChanged("D_Coche73");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche74
{
  get { return d_coche74; }
  set
  {
    if (d_coche74 != value || IsInitializing)
    {
      d_coche74 = value;
      this.OnPropertyChanged("D_Coche74");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche75
{
  get { return d_coche75; }
  set
  {
    if (d_coche75 != value || IsInitializing)
    {
      d_coche75 = value;
      this.OnPropertyChanged("D_Coche75");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche76
{
  get { return d_coche76; }
  set
  {
    if (d_coche76 != value || IsInitializing)
    {
      d_coche76 = value;
      this.OnPropertyChanged("D_Coche76");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche77
{
  get { return d_coche77; }
  set
  {
    if (d_coche77 != value || IsInitializing)
    {
      d_coche77 = value;
      this.OnPropertyChanged("D_Coche77");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche78
{
  get { return d_coche78; }
  set
  {
    if (d_coche78 != value || IsInitializing)
    {
      d_coche78 = value;
      this.OnPropertyChanged("D_Coche78");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche79
{
  get { return d_coche79; }
  set
  {
    if (d_coche79 != value || IsInitializing)
    {
      d_coche79 = value;
      this.OnPropertyChanged("D_Coche79");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche80
{
  get { return d_coche80; }
  set
  {
    if (d_coche80 != value || IsInitializing)
    {
      d_coche80 = value;
      this.OnPropertyChanged("D_Coche80");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche81
{
  get { return d_coche81; }
  set
  {
    if (d_coche81 != value || IsInitializing)
    {
      d_coche81 = value;
      this.OnPropertyChanged("D_Coche81");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche82
{
  get { return d_coche82; }
  set
  {
    if (d_coche82 != value || IsInitializing)
    {
      d_coche82 = value;
      this.OnPropertyChanged("D_Coche82");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche83
{
  get { return d_coche83; }
  set
  {
    if (d_coche83 != value || IsInitializing)
    {
      d_coche83 = value;
      this.OnPropertyChanged("D_Coche83");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche84
{
  get { return d_coche84; }
  set
  {
    if (d_coche84 != value || IsInitializing)
    {
      d_coche84 = value;
      this.OnPropertyChanged("D_Coche84");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche85
{
  get { return d_coche85; }
  set
  {
    if (d_coche85 != value || IsInitializing)
    {
      d_coche85 = value;
      this.OnPropertyChanged("D_Coche85");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche86
{
  get { return d_coche86; }
  set
  {
    if (d_coche86 != value || IsInitializing)
    {
      d_coche86 = value;
      this.OnPropertyChanged("D_Coche86");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche87
{
  get { return d_coche87; }
  set
  {
    if (d_coche87 != value || IsInitializing)
    {
      d_coche87 = value;
      this.OnPropertyChanged("D_Coche87");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche88
{
  get { return d_coche88; }
  set
  {
    if (d_coche88 != value || IsInitializing)
    {
      d_coche88 = value;
      this.OnPropertyChanged("D_Coche88");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche89
{
  get { return d_coche89; }
  set
  {
    if (d_coche89 != value || IsInitializing)
    {
      d_coche89 = value;
      this.OnPropertyChanged("D_Coche89");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche90
{
  get { return d_coche90; }
  set
  {
    if (d_coche90 != value || IsInitializing)
    {
      d_coche90 = value;
      this.OnPropertyChanged("D_Coche90");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche91
{
  get { return d_coche91; }
  set
  {
    if (d_coche91 != value || IsInitializing)
    {
      d_coche91 = value;
      this.OnPropertyChanged("D_Coche91");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche92
{
  get { return d_coche92; }
  set
  {
    if (d_coche92 != value || IsInitializing)
    {
      d_coche92 = value;
      this.OnPropertyChanged("D_Coche92");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche93
{
  get { return d_coche93; }
  set
  {
    if (d_coche93 != value || IsInitializing)
    {
      d_coche93 = value;
      this.OnPropertyChanged("D_Coche93");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche94
{
  get { return d_coche94; }
  set
  {
    if (d_coche94 != value || IsInitializing)
    {
      d_coche94 = value;
      this.OnPropertyChanged("D_Coche94");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche95
{
  get { return d_coche95; }
  set
  {
    if (d_coche95 != value || IsInitializing)
    {
      d_coche95 = value;
      this.OnPropertyChanged("D_Coche95");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche96
{
  get { return d_coche96; }
  set
  {
    if (d_coche96 != value || IsInitializing)
    {
      d_coche96 = value;
      this.OnPropertyChanged("D_Coche96");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche97
{
  get { return d_coche97; }
  set
  {
    if (d_coche97 != value || IsInitializing)
    {
      d_coche97 = value;
      this.OnPropertyChanged("D_Coche97");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche98
{
  get { return d_coche98; }
  set
  {
    if (d_coche98 != value || IsInitializing)
    {
      d_coche98 = value;
      this.OnPropertyChanged("D_Coche98");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche99
{
  get { return d_coche99; }
  set
  {
    if (d_coche99 != value || IsInitializing)
    {
      d_coche99 = value;
      this.OnPropertyChanged("D_Coche99");
    }
  }
}
/// <summary>
/// The first three-digit property; as with the fields, an ordinal sort of property names places
/// D_Coche100 to D_Coche109 between D_Coche10 and D_Coche11.
/// </summary>
[DataMember]
public System.Nullable<short> D_Coche100
{
  get { return d_coche100; }
  set
  {
    if (d_coche100 != value || IsInitializing)
    {
      d_coche100 = value;
      this.OnPropertyChanged("D_Coche100");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche101
{
  get { return d_coche101; }
  set
  {
    if (d_coche101 != value || IsInitializing)
    {
      d_coche101 = value;
      this.OnPropertyChanged("D_Coche101");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche102
{
  get { return d_coche102; }
  set
  {
    if (d_coche102 != value || IsInitializing)
    {
      d_coche102 = value;
      this.OnPropertyChanged("D_Coche102");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche103
{
  get { return d_coche103; }
  set
  {
    if (d_coche103 != value || IsInitializing)
    {
      d_coche103 = value;
      this.OnPropertyChanged("D_Coche103");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche104
{
  get { return d_coche104; }
  set
  {
    if (d_coche104 != value || IsInitializing)
    {
      d_coche104 = value;
      this.OnPropertyChanged("D_Coche104");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche105
{
  get { return d_coche105; }
  set
  {
    if (d_coche105 != value || IsInitializing)
    {
      d_coche105 = value;
      this.OnPropertyChanged("D_Coche105");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche106
{
  get { return d_coche106; }
  set
  {
    if (d_coche106 != value || IsInitializing)
    {
      d_coche106 = value;
      this.OnPropertyChanged("D_Coche106");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche107
{
  get { return d_coche107; }
  set
  {
    if (d_coche107 != value || IsInitializing)
    {
      d_coche107 = value;
      this.OnPropertyChanged("D_Coche107");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche108
{
  get { return d_coche108; }
  set
  {
    if (d_coche108 != value || IsInitializing)
    {
      d_coche108 = value;
      this.OnPropertyChanged("D_Coche108");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche109
{
  get { return d_coche109; }
  set
  {
    if (d_coche109 != value || IsInitializing)
    {
      d_coche109 = value;
      this.OnPropertyChanged("D_Coche109");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche110
{
  get { return d_coche110; }
  set
  {
    if (d_coche110 != value || IsInitializing)
    {
      d_coche110 = value;
      this.OnPropertyChanged("D_Coche110");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche111
{
  get { return d_coche111; }
  set
  {
    if (d_coche111 != value || IsInitializing)
    {
      d_coche111 = value;
      this.OnPropertyChanged("D_Coche111");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche112
{
  get { return d_coche112; }
  set
  {
    if (d_coche112 != value || IsInitializing)
    {
      d_coche112 = value;
      this.OnPropertyChanged("D_Coche112");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche113
{
  get { return d_coche113; }
  set
  {
    if (d_coche113 != value || IsInitializing)
    {
      d_coche113 = value;
      this.OnPropertyChanged("D_Coche113");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche114
{
  get { return d_coche114; }
  set
  {
    if (d_coche114 != value || IsInitializing)
    {
      d_coche114 = value;
      this.OnPropertyChanged("D_Coche114");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche115
{
  get { return d_coche115; }
  set
  {
    if (d_coche115 != value || IsInitializing)
    {
      d_coche115 = value;
      this.OnPropertyChanged("D_Coche115");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche116
{
  get { return d_coche116; }
  set
  {
    if (d_coche116 != value || IsInitializing)
    {
      d_coche116 = value;
      this.OnPropertyChanged("D_Coche116");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche117
{
  get { return d_coche117; }
  set
  {
    if (d_coche117 != value || IsInitializing)
    {
      d_coche117 = value;
      this.OnPropertyChanged("D_Coche117");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche118
{
  get { return d_coche118; }
  set
  {
    if (d_coche118 != value || IsInitializing)
    {
      d_coche118 = value;
      this.OnPropertyChanged("D_Coche118");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche119
{
  get { return d_coche119; }
  set
  {
    if (d_coche119 != value || IsInitializing)
    {
      d_coche119 = value;
      this.OnPropertyChanged("D_Coche119");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche120
{
  get { return d_coche120; }
  set
  {
    if (d_coche120 != value || IsInitializing)
    {
      d_coche120 = value;
      this.OnPropertyChanged("D_Coche120");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche121
{
  get { return d_coche121; }
  set
  {
    if (d_coche121 != value || IsInitializing)
    {
      d_coche121 = value;
      this.OnPropertyChanged("D_Coche121");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche122
{
  get { return d_coche122; }
  set
  {
    if (d_coche122 != value || IsInitializing)
    {
      d_coche122 = value;
      this.OnPropertyChanged("D_Coche122");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche123
{
  get { return d_coche123; }
  set
  {
    if (d_coche123 != value || IsInitializing)
    {
      d_coche123 = value;
      this.OnPropertyChanged("D_Coche123");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche124
{
  get { return d_coche124; }
  set
  {
    if (d_coche124 != value || IsInitializing)
    {
      d_coche124 = value;
      this.OnPropertyChanged("D_Coche124");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche125
{
  get { return d_coche125; }
  set
  {
    if (d_coche125 != value || IsInitializing)
    {
      d_coche125 = value;
      this.OnPropertyChanged("D_Coche125");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche126
{
  get { return d_coche126; }
  set
  {
    if (d_coche126 != value || IsInitializing)
    {
      d_coche126 = value;
      this.OnPropertyChanged("D_Coche126");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche127
{
  get { return d_coche127; }
  set
  {
    if (d_coche127 != value || IsInitializing)
    {
      d_coche127 = value;
      this.OnPropertyChanged("D_Coche127");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche128
{
  get { return d_coche128; }
  set
  {
    if (d_coche128 != value || IsInitializing)
    {
      d_coche128 = value;
      this.OnPropertyChanged("D_Coche128");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche129
{
  get { return d_coche129; }
  set
  {
    if (d_coche129 != value || IsInitializing)
    {
      d_coche129 = value;
      this.OnPropertyChanged("D_Coche129");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche130
{
  get { return d_coche130; }
  set
  {
    if (d_coche130 != value || IsInitializing)
    {
      d_coche130 = value;
      this.OnPropertyChanged("D_Coche130");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Coche131
{
  get { return d_coche131; }
  set
  {
    if (d_coche131 != value || IsInitializing)
    {
      d_coche131 = value;
      this.OnPropertyChanged("D_Coche131");
    }
  }
}
/// <summary>
/// This is the last numbered property; Initialize resets exactly D_Coche01 to D_Coche132, so a
/// further numbered member needs its own field, property and reset line, or it stays null after
/// Initialize.
/// </summary>
[DataMember]
public System.Nullable<short> D_Coche132
{
  get { return d_coche132; }
  set
  {
    if (d_coche132 != value || IsInitializing)
    {
      d_coche132 = value;
      this.OnPropertyChanged("D_Coche132");
    }
  }
}
/// <summary>
/// No setter touches any member but its own, so the short members D_Saisie, D_Confirme and D_Valide
/// and the string members whose names resemble them change independently.
/// </summary>
[DataMember]
public System.Nullable<short> D_Saisie
{
  get { return d_saisie; }
  set
  {
    if (d_saisie != value || IsInitializing)
    {
      d_saisie = value;
      this.OnPropertyChanged("D_Saisie");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Confirme
{
  get { return d_confirme; }
  set
  {
    // Because || short-circuits, IsInitializing is read only when the new value equals the stored
    // one; whenever the values differ the change path is taken without consulting it.
    if (d_confirme != value || IsInitializing)
    {
      d_confirme = value;
      this.OnPropertyChanged("D_Confirme");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Defaut
{
  get { return d_defaut; }
  set
  {
    if (d_defaut != value || IsInitializing)
    {
      d_defaut = value;
      this.OnPropertyChanged("D_Defaut");
    }
  }
}
/// <summary>
/// D_Nombre01 to D_Nombre03 use the same two-digit padding as the D_Coche run and the same range of
/// -32768 to 32767 or null.
/// </summary>
[DataMember]
public System.Nullable<short> D_Nombre01
{
  get { return d_nombre01; }
  set
  {
    if (d_nombre01 != value || IsInitializing)
    {
      d_nombre01 = value;
      this.OnPropertyChanged("D_Nombre01");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Nombre02
{
  get { return d_nombre02; }
  set
  {
    if (d_nombre02 != value || IsInitializing)
    {
      d_nombre02 = value;
      this.OnPropertyChanged("D_Nombre02");
    }
  }
}
[DataMember]
public System.Nullable<short> D_Nombre03
{
  get { return d_nombre03; }
  set
  {
    if (d_nombre03 != value || IsInitializing)
    {
      d_nombre03 = value;
      this.OnPropertyChanged("D_Nombre03");
    }
  }
}
/// <summary>
/// A label going from null to "A" passes the != test, stores "A" and raises a change; assigning
/// null back does the same in the other direction.
/// </summary>
[DataMember]
public System.String D_LibelleSaisie
{
  get { return d_libellesaisie; }
  set
  {
    // String != is ordinal and case-sensitive, so replacing "a" with "A" counts as a change and
    // raises a notification.
    if (d_libellesaisie != value || IsInitializing)
    {
      d_libellesaisie = value;
      this.OnPropertyChanged("D_LibelleSaisie");
    }
  }
}
[DataMember]
public System.String D_LibelleConfirme
{
  get { return d_libelleconfirme; }
  set
  {
    if (d_libelleconfirme != value || IsInitializing)
    {
      d_libelleconfirme = value;
      this.OnPropertyChanged("D_LibelleConfirme");
    }
  }
}
[DataMember]
public System.String D_LibelleValide
{
  get { return d_libellevalide; }
  set
  {
    if (d_libellevalide != value || IsInitializing)
    {
      d_libellevalide = value;
      this.OnPropertyChanged("D_LibelleValide");
    }
  }
}
/// <summary>
/// This property breaks the D_ naming: its serialized member name and change name are both
/// "cbIndice" with a lower-case c, so any lookup by name must use that exact casing.
/// </summary>
[DataMember]
public System.Nullable<short> cbIndice
{
  get { return cbindice; }
  set
  {
    if (cbindice != value || IsInitializing)
    {
      cbindice = value;
      // The name passed is the property's "cbIndice", not the field's "cbindice".
      this.OnPropertyChanged("cbIndice");
    }

  }
}
    #endregion
    /// <summary>
    /// Every member is reset through its setter rather than its field, so each reset obeys the
    /// change test: on a new object the 140 shorts go from null to 0 and each raises a change,
    /// while the three strings are already null and raise one only if IsInitializing is true. On an
    /// object already holding these values, nothing is raised unless IsInitializing is true. Calls
    /// run in declaration order, D_Valide first and cbIndice last, so a handler sees earlier
    /// members already reset when a later one changes.
    /// </summary>
    public override void Initialize()
    													{
      // The int constant 0 converts implicitly to short? because it lies within the short range; a
      // constant beyond 32767 would not compile here without an explicit cast.
      D_Valide = 0;
      // The 132 numbered flags are reset one by one; any D_Coche property left out of this list
      // would keep whatever value it held before Initialize.
      D_Coche01 = 0;
      D_Coche02 = 0;
      D_Coche03 = 0;
      D_Coche04 = 0;
      D_Coche05 = 0;
      D_Coche06 = 0;
      D_Coche07 = 0;
      D_Coche08 = 0;
      D_Coche09 = 0;
      D_Coche10 = 0;
      D_Coche11 = 0;
      D_Coche12 = 0;
      D_Coche13 = 0;
      D_Coche14 = 0;
      D_Coche15 = 0;
      D_Coche16 = 0;
      D_Coche17 = 0;
      D_Coche18 = 0;
      D_Coche19 = 0;
      D_Coche20 = 0;
      D_Coche21 = 0;
      D_Coche22 = 0;
      D_Coche23 = 0;
      D_Coche24 = 0;
      D_Coche25 = 0;
      D_Coche26 = 0;
      D_Coche27 = 0;
      D_Coche28 = 0;
      D_Coche29 = 0;
      D_Coche30 = 0;
      D_Coche31 = 0;
      D_Coche32 = 0;
      D_Coche33 = 0;
      D_Coche34 = 0;
      D_Coche35 = 0;
      D_Coche36 = 0;
      D_Coche37 = 0;
      D_Coche38 = 0;
      D_Coche39 = 0;
      D_Coche40 = 0;
      D_Coche41 = 0;
      D_Coche42 = 0;
      D_Coche43 = 0;
      D_Coche44 = 0;
      D_Coche45 = 0;
      D_Coche46 = 0;
      D_Coche47 = 0;
      D_Coche48 = 0;
      D_Coche49 = 0;
      D_Coche50 = 0;
      D_Coche51 = 0;
      D_Coche52 = 0;
      D_Coche53 = 0;
      D_Coche54 = 0;
      D_Coche55 = 0;
      D_Coche56 = 0;
      D_Coche57 = 0;
      D_Coche58 = 0;
      D_Coche59 = 0;
      D_Coche60 = 0;
      D_Coche61 = 0;
      D_Coche62 = 0;
      D_Coche63 = 0;
      D_Coche64 = 0;
      D_Coche65 = 0;
      D_Coche66 = 0;
      D_Coche67 = 0;
      D_Coche68 = 0;
      D_Coche69 = 0;
      D_Coche70 = 0;
      D_Coche71 = 0;
      D_Coche72 = 0;
      D_Coche73 = 0;
      D_Coche74 = 0;
      D_Coche75 = 0;
      D_Coche76 = 0;
      D_Coche77 = 0;
      D_Coche78 = 0;
      D_Coche79 = 0;
      D_Coche80 = 0;
      D_Coche81 = 0;
      D_Coche82 = 0;
      D_Coche83 = 0;
      D_Coche84 = 0;
      D_Coche85 = 0;
      D_Coche86 = 0;
      D_Coche87 = 0;
      D_Coche88 = 0;
      D_Coche89 = 0;
      D_Coche90 = 0;
      D_Coche91 = 0;
      D_Coche92 = 0;
      D_Coche93 = 0;
      D_Coche94 = 0;
      D_Coche95 = 0;
      D_Coche96 = 0;
      D_Coche97 = 0;
      D_Coche98 = 0;
      D_Coche99 = 0;
      D_Coche100 = 0;
      D_Coche101 = 0;
      D_Coche102 = 0;
      D_Coche103 = 0;
      D_Coche104 = 0;
      D_Coche105 = 0;
      D_Coche106 = 0;
      D_Coche107 = 0;
      D_Coche108 = 0;
      D_Coche109 = 0;
      D_Coche110 = 0;
      D_Coche111 = 0;
      D_Coche112 = 0;
      D_Coche113 = 0;
      D_Coche114 = 0;
      D_Coche115 = 0;
      D_Coche116 = 0;
      D_Coche117 = 0;
      D_Coche118 = 0;
      D_Coche119 = 0;
      D_Coche120 = 0;
      D_Coche121 = 0;
      D_Coche122 = 0;
      D_Coche123 = 0;
      D_Coche124 = 0;
      D_Coche125 = 0;
      D_Coche126 = 0;
      D_Coche127 = 0;
      D_Coche128 = 0;
      D_Coche129 = 0;
      D_Coche130 = 0;
      D_Coche131 = 0;
      D_Coche132 = 0;
      D_Saisie = 0;
      D_Confirme = 0;
      D_Defaut = 0;
      // Counters are reset to 0, not null, so after Initialize a null in any short member can only
      // come from a later assignment of null.
      D_Nombre01 = 0;
      D_Nombre02 = 0;
      D_Nombre03 = 0;
      // Labels go back to null rather than to an empty string, so code reading them after
      // Initialize has to handle null.
      D_LibelleSaisie = null;
      D_LibelleConfirme = null;
      D_LibelleValide = null;
      // cbIndice is reset last, after every D_ member, and like the other shorts it keeps nothing
      // from before Initialize.
      cbIndice = 0;
													}
  }
}
