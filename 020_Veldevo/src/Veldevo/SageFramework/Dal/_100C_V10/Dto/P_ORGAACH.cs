/*
 * Holds one record as a set of nullable short flags and counters plus three nullable strings. Each
 * value sits behind a property whose setter stores it and raises a change notification through the
 * base class. A setter writes only when the new value differs from the stored one or while the
 * base class reports IsInitializing; otherwise the assignment is silently ignored. Initialize
 * resets every property to 0, or to null for the strings, through those same setters, so the same
 * notification rule applies to a reset as to any other assignment.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
    /// <summary>
    /// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from SageObjectV1.
    /// Every setter below depends on the first two, so any change to when the base class sets
    /// IsInitializing changes when each property stores a value and notifies.
    /// </summary>
    internal class P_ORGAACH : SageObjectV1
    {
        /// <summary>
        /// Backing fields start as null when the object is constructed, since nothing in this class
        /// assigns them before Initialize or a setter runs. A fresh instance therefore reads null
        /// for every property, not 0.
        /// </summary>
        private short? d_valide;
        /// <summary>
        /// Each property pairs one private field with a getter that returns it directly and a
        /// setter guarded by a change test; every other property in the class copies this shape.
        /// </summary>
        public short? D_Valide
        {
            get { return d_valide; }
            // The != here is the lifted nullable comparison. With the field null, setting 0 gives
            // null != 0, which is true, so 0 is stored and "D_Valide" is raised. Setting 0 a
            // second time gives 0 != 0, which is false, so nothing happens unless IsInitializing
            // is true.
            set { if (d_valide != value || IsInitializing) { d_valide = value; OnPropertyChanged("D_Valide"); } }
        }
        /// <summary>
        /// D_Coche01 through D_Coche132 repeat the D_Valide pattern exactly, each with its own
        /// field and its own name string. D_Coche133 follows the same pattern but is declared
        /// further down, after D_Archive.
        /// </summary>
        private short? d_coche01;
        public short? D_Coche01
        {
            get { return d_coche01; }
            // The name passed to OnPropertyChanged is a literal string, not derived from the
            // property. Renaming a property, or copying a block to make a new one, needs this
            // string edited too, or listeners receive the old name.
            set { if (d_coche01 != value || IsInitializing) { d_coche01 = value; OnPropertyChanged("D_Coche01"); } }
        }
        private short? d_coche02;
        public short? D_Coche02
        {
            get { return d_coche02; }
            // Clearing works the same way: going from 1 to null gives 1 != null, which is true, so
            // null is stored and the notification fires. Going from null to null gives false and
            // is ignored.
            set { if (d_coche02 != value || IsInitializing) { d_coche02 = value; OnPropertyChanged("D_Coche02"); } }
        }
        private short? d_coche03;
        public short? D_Coche03
        {
            get { return d_coche03; }
            // The field is assigned before OnPropertyChanged is called, so any handler that reads
            // D_Coche03 in response already sees the new value.
            set { if (d_coche03 != value || IsInitializing) { d_coche03 = value; OnPropertyChanged("D_Coche03"); } }
        }
        private short? d_coche04;
        public short? D_Coche04
        {
            get { return d_coche04; }
            // Nothing limits the stored value. Any short from -32768 to 32767, or null, is
            // accepted as given, even though Initialize only ever writes 0.
            set { if (d_coche04 != value || IsInitializing) { d_coche04 = value; OnPropertyChanged("D_Coche04"); } }
        }
        private short? d_coche05;
        public short? D_Coche05
        {
            get { return d_coche05; }
            // When IsInitializing is true the equality test is bypassed. Assigning the same value
            // again still rewrites the field and raises "D_Coche05".
            set { if (d_coche05 != value || IsInitializing) { d_coche05 = value; OnPropertyChanged("D_Coche05"); } }
        }
        private short? d_coche06;
        public short? D_Coche06
        {
            get { return d_coche06; }
            // If OnPropertyChanged throws, the exception leaves the setter after the field already
            // holds the new value, so the property keeps the new value even though the assignment
            // failed.
            set { if (d_coche06 != value || IsInitializing) { d_coche06 = value; OnPropertyChanged("D_Coche06"); } }
        }
        private short? d_coche07;
        public short? D_Coche07
        {
            get { return d_coche07; }
            set { if (d_coche07 != value || IsInitializing) { d_coche07 = value; OnPropertyChanged("D_Coche07"); } }
        }
        private short? d_coche08;
        public short? D_Coche08
        {
            get { return d_coche08; }
            // Each accepted assignment raises exactly one notification, naming this property
            // alone. The class offers no way to change several properties and raise a single
            // combined event.
            set { if (d_coche08 != value || IsInitializing) { d_coche08 = value; OnPropertyChanged("D_Coche08"); } }
        }
        private short? d_coche09;
        public short? D_Coche09
        {
            get { return d_coche09; }
            set { if (d_coche09 != value || IsInitializing) { d_coche09 = value; OnPropertyChanged("D_Coche09"); } }
        }
        private short? d_coche10;
        public short? D_Coche10
        {
            get { return d_coche10; }
            set { if (d_coche10 != value || IsInitializing) { d_coche10 = value; OnPropertyChanged("D_Coche10"); } }
        }
        private short? d_coche11;
        public short? D_Coche11
        {
            get { return d_coche11; }
            set { if (d_coche11 != value || IsInitializing) { d_coche11 = value; OnPropertyChanged("D_Coche11"); } }
        }
        private short? d_coche12;
        public short? D_Coche12
        {
            get { return d_coche12; }
            set { if (d_coche12 != value || IsInitializing) { d_coche12 = value; OnPropertyChanged("D_Coche12"); } }
        }
        private short? d_coche13;
        public short? D_Coche13
        {
            get { return d_coche13; }
            set { if (d_coche13 != value || IsInitializing) { d_coche13 = value; OnPropertyChanged("D_Coche13"); } }
        }
        private short? d_coche14;
        public short? D_Coche14
        {
            get { return d_coche14; }
            // Properties are independent: setting D_Coche14 neither reads nor changes any other
            // field. The order in which callers assign the series affects only the order of
            // notifications, not the stored values.
            set { if (d_coche14 != value || IsInitializing) { d_coche14 = value; OnPropertyChanged("D_Coche14"); } }
        }
        private short? d_coche15;
        public short? D_Coche15
        {
            get { return d_coche15; }
            set { if (d_coche15 != value || IsInitializing) { d_coche15 = value; OnPropertyChanged("D_Coche15"); } }
        }
        private short? d_coche16;
        public short? D_Coche16
        {
            get { return d_coche16; }
            set { if (d_coche16 != value || IsInitializing) { d_coche16 = value; OnPropertyChanged("D_Coche16"); } }
        }
        private short? d_coche17;
        public short? D_Coche17
        {
            get { return d_coche17; }
            set { if (d_coche17 != value || IsInitializing) { d_coche17 = value; OnPropertyChanged("D_Coche17"); } }
        }
        private short? d_coche18;
        public short? D_Coche18
        {
            get { return d_coche18; }
            set { if (d_coche18 != value || IsInitializing) { d_coche18 = value; OnPropertyChanged("D_Coche18"); } }
        }
        private short? d_coche19;
        public short? D_Coche19
        {
            get { return d_coche19; }
            set { if (d_coche19 != value || IsInitializing) { d_coche19 = value; OnPropertyChanged("D_Coche19"); } }
        }
        private short? d_coche20;
        public short? D_Coche20
        {
            get { return d_coche20; }
            // The number in the property name and the number in its notification string are kept
            // in step by hand. D_Coche20 raises "D_Coche20", and a mismatch there would not be
            // caught by the compiler.
            set { if (d_coche20 != value || IsInitializing) { d_coche20 = value; OnPropertyChanged("D_Coche20"); } }
        }
        private short? d_coche21;
        public short? D_Coche21
        {
            get { return d_coche21; }
            set { if (d_coche21 != value || IsInitializing) { d_coche21 = value; OnPropertyChanged("D_Coche21"); } }
        }
        private short? d_coche22;
        public short? D_Coche22
        {
            get { return d_coche22; }
            set { if (d_coche22 != value || IsInitializing) { d_coche22 = value; OnPropertyChanged("D_Coche22"); } }
        }
        private short? d_coche23;
        public short? D_Coche23
        {
            get { return d_coche23; }
            set { if (d_coche23 != value || IsInitializing) { d_coche23 = value; OnPropertyChanged("D_Coche23"); } }
        }
        private short? d_coche24;
        public short? D_Coche24
        {
            get { return d_coche24; }
            set { if (d_coche24 != value || IsInitializing) { d_coche24 = value; OnPropertyChanged("D_Coche24"); } }
        }
        private short? d_coche25;
        public short? D_Coche25
        {
            get { return d_coche25; }
            set { if (d_coche25 != value || IsInitializing) { d_coche25 = value; OnPropertyChanged("D_Coche25"); } }
        }
        private short? d_coche26;
        public short? D_Coche26
        {
            get { return d_coche26; }
            set { if (d_coche26 != value || IsInitializing) { d_coche26 = value; OnPropertyChanged("D_Coche26"); } }
        }
        private short? d_coche27;
        public short? D_Coche27
        {
            get { return d_coche27; }
            set { if (d_coche27 != value || IsInitializing) { d_coche27 = value; OnPropertyChanged("D_Coche27"); } }
        }
        private short? d_coche28;
        public short? D_Coche28
        {
            get { return d_coche28; }
            set { if (d_coche28 != value || IsInitializing) { d_coche28 = value; OnPropertyChanged("D_Coche28"); } }
        }
        private short? d_coche29;
        public short? D_Coche29
        {
            get { return d_coche29; }
            set { if (d_coche29 != value || IsInitializing) { d_coche29 = value; OnPropertyChanged("D_Coche29"); } }
        }
        private short? d_coche30;
        public short? D_Coche30
        {
            get { return d_coche30; }
            set { if (d_coche30 != value || IsInitializing) { d_coche30 = value; OnPropertyChanged("D_Coche30"); } }
        }
        private short? d_coche31;
        public short? D_Coche31
        {
            get { return d_coche31; }
            // The getter has no side effects and raises nothing, so reading this property, or any
            // other, never produces a notification.
            set { if (d_coche31 != value || IsInitializing) { d_coche31 = value; OnPropertyChanged("D_Coche31"); } }
        }
        private short? d_coche32;
        public short? D_Coche32
        {
            get { return d_coche32; }
            set { if (d_coche32 != value || IsInitializing) { d_coche32 = value; OnPropertyChanged("D_Coche32"); } }
        }
        private short? d_coche33;
        public short? D_Coche33
        {
            get { return d_coche33; }
            set { if (d_coche33 != value || IsInitializing) { d_coche33 = value; OnPropertyChanged("D_Coche33"); } }
        }
        private short? d_coche34;
        public short? D_Coche34
        {
            get { return d_coche34; }
            set { if (d_coche34 != value || IsInitializing) { d_coche34 = value; OnPropertyChanged("D_Coche34"); } }
        }
        private short? d_coche35;
        public short? D_Coche35
        {
            get { return d_coche35; }
            set { if (d_coche35 != value || IsInitializing) { d_coche35 = value; OnPropertyChanged("D_Coche35"); } }
        }
        private short? d_coche36;
        public short? D_Coche36
        {
            get { return d_coche36; }
            set { if (d_coche36 != value || IsInitializing) { d_coche36 = value; OnPropertyChanged("D_Coche36"); } }
        }
        private short? d_coche37;
        public short? D_Coche37
        {
            get { return d_coche37; }
            set { if (d_coche37 != value || IsInitializing) { d_coche37 = value; OnPropertyChanged("D_Coche37"); } }
        }
        private short? d_coche38;
        public short? D_Coche38
        {
            get { return d_coche38; }
            set { if (d_coche38 != value || IsInitializing) { d_coche38 = value; OnPropertyChanged("D_Coche38"); } }
        }
        private short? d_coche39;
        public short? D_Coche39
        {
            get { return d_coche39; }
            set { if (d_coche39 != value || IsInitializing) { d_coche39 = value; OnPropertyChanged("D_Coche39"); } }
        }
        private short? d_coche40;
        public short? D_Coche40
        {
            get { return d_coche40; }
            set { if (d_coche40 != value || IsInitializing) { d_coche40 = value; OnPropertyChanged("D_Coche40"); } }
        }
        private short? d_coche41;
        public short? D_Coche41
        {
            get { return d_coche41; }
            set { if (d_coche41 != value || IsInitializing) { d_coche41 = value; OnPropertyChanged("D_Coche41"); } }
        }
        private short? d_coche42;
        public short? D_Coche42
        {
            get { return d_coche42; }
            set { if (d_coche42 != value || IsInitializing) { d_coche42 = value; OnPropertyChanged("D_Coche42"); } }
        }
        private short? d_coche43;
        public short? D_Coche43
        {
            get { return d_coche43; }
            set { if (d_coche43 != value || IsInitializing) { d_coche43 = value; OnPropertyChanged("D_Coche43"); } }
        }
        private short? d_coche44;
        public short? D_Coche44
        {
            get { return d_coche44; }
            set { if (d_coche44 != value || IsInitializing) { d_coche44 = value; OnPropertyChanged("D_Coche44"); } }
        }
        private short? d_coche45;
        public short? D_Coche45
        {
            get { return d_coche45; }
            set { if (d_coche45 != value || IsInitializing) { d_coche45 = value; OnPropertyChanged("D_Coche45"); } }
        }
        private short? d_coche46;
        public short? D_Coche46
        {
            get { return d_coche46; }
            set { if (d_coche46 != value || IsInitializing) { d_coche46 = value; OnPropertyChanged("D_Coche46"); } }
        }
        private short? d_coche47;
        public short? D_Coche47
        {
            get { return d_coche47; }
            set { if (d_coche47 != value || IsInitializing) { d_coche47 = value; OnPropertyChanged("D_Coche47"); } }
        }
        private short? d_coche48;
        public short? D_Coche48
        {
            get { return d_coche48; }
            set { if (d_coche48 != value || IsInitializing) { d_coche48 = value; OnPropertyChanged("D_Coche48"); } }
        }
        private short? d_coche49;
        public short? D_Coche49
        {
            get { return d_coche49; }
            set { if (d_coche49 != value || IsInitializing) { d_coche49 = value; OnPropertyChanged("D_Coche49"); } }
        }
        private short? d_coche50;
        public short? D_Coche50
        {
            get { return d_coche50; }
            // Like every D_Coche property, D_Coche50 is set to 0 by Initialize, while a freshly
            // constructed object still holds null here. Code reading it must treat null and 0 as
            // different states.
            set { if (d_coche50 != value || IsInitializing) { d_coche50 = value; OnPropertyChanged("D_Coche50"); } }
        }
        private short? d_coche51;
        public short? D_Coche51
        {
            get { return d_coche51; }
            set { if (d_coche51 != value || IsInitializing) { d_coche51 = value; OnPropertyChanged("D_Coche51"); } }
        }
        private short? d_coche52;
        public short? D_Coche52
        {
            get { return d_coche52; }
            set { if (d_coche52 != value || IsInitializing) { d_coche52 = value; OnPropertyChanged("D_Coche52"); } }
        }
        private short? d_coche53;
        public short? D_Coche53
        {
            get { return d_coche53; }
            set { if (d_coche53 != value || IsInitializing) { d_coche53 = value; OnPropertyChanged("D_Coche53"); } }
        }
        private short? d_coche54;
        public short? D_Coche54
        {
            get { return d_coche54; }
            set { if (d_coche54 != value || IsInitializing) { d_coche54 = value; OnPropertyChanged("D_Coche54"); } }
        }
        private short? d_coche55;
        public short? D_Coche55
        {
            get { return d_coche55; }
            set { if (d_coche55 != value || IsInitializing) { d_coche55 = value; OnPropertyChanged("D_Coche55"); } }
        }
        private short? d_coche56;
        public short? D_Coche56
        {
            get { return d_coche56; }
            set { if (d_coche56 != value || IsInitializing) { d_coche56 = value; OnPropertyChanged("D_Coche56"); } }
        }
        private short? d_coche57;
        public short? D_Coche57
        {
            get { return d_coche57; }
            set { if (d_coche57 != value || IsInitializing) { d_coche57 = value; OnPropertyChanged("D_Coche57"); } }
        }
        private short? d_coche58;
        public short? D_Coche58
        {
            get { return d_coche58; }
            set { if (d_coche58 != value || IsInitializing) { d_coche58 = value; OnPropertyChanged("D_Coche58"); } }
        }
        private short? d_coche59;
        public short? D_Coche59
        {
            get { return d_coche59; }
            set { if (d_coche59 != value || IsInitializing) { d_coche59 = value; OnPropertyChanged("D_Coche59"); } }
        }
        private short? d_coche60;
        public short? D_Coche60
        {
            get { return d_coche60; }
            set { if (d_coche60 != value || IsInitializing) { d_coche60 = value; OnPropertyChanged("D_Coche60"); } }
        }
        private short? d_coche61;
        public short? D_Coche61
        {
            get { return d_coche61; }
            set { if (d_coche61 != value || IsInitializing) { d_coche61 = value; OnPropertyChanged("D_Coche61"); } }
        }
        private short? d_coche62;
        public short? D_Coche62
        {
            get { return d_coche62; }
            set { if (d_coche62 != value || IsInitializing) { d_coche62 = value; OnPropertyChanged("D_Coche62"); } }
        }
        private short? d_coche63;
        public short? D_Coche63
        {
            get { return d_coche63; }
            set { if (d_coche63 != value || IsInitializing) { d_coche63 = value; OnPropertyChanged("D_Coche63"); } }
        }
        private short? d_coche64;
        public short? D_Coche64
        {
            get { return d_coche64; }
            set { if (d_coche64 != value || IsInitializing) { d_coche64 = value; OnPropertyChanged("D_Coche64"); } }
        }
        private short? d_coche65;
        public short? D_Coche65
        {
            get { return d_coche65; }
            // A skipped assignment gives the caller no signal. From outside, a write ignored by
            // the change test can only be told apart from an accepted one by whether a
            // notification arrived.
            set { if (d_coche65 != value || IsInitializing) { d_coche65 = value; OnPropertyChanged("D_Coche65"); } }
        }
        private short? d_coche66;
        public short? D_Coche66
        {
            get { return d_coche66; }
            set { if (d_coche66 != value || IsInitializing) { d_coche66 = value; OnPropertyChanged("D_Coche66"); } }
        }
        private short? d_coche67;
        public short? D_Coche67
        {
            get { return d_coche67; }
            set { if (d_coche67 != value || IsInitializing) { d_coche67 = value; OnPropertyChanged("D_Coche67"); } }
        }
        private short? d_coche68;
        public short? D_Coche68
        {
            get { return d_coche68; }
            set { if (d_coche68 != value || IsInitializing) { d_coche68 = value; OnPropertyChanged("D_Coche68"); } }
        }
        private short? d_coche69;
        public short? D_Coche69
        {
            get { return d_coche69; }
            set { if (d_coche69 != value || IsInitializing) { d_coche69 = value; OnPropertyChanged("D_Coche69"); } }
        }
        private short? d_coche70;
        public short? D_Coche70
        {
            get { return d_coche70; }
            set { if (d_coche70 != value || IsInitializing) { d_coche70 = value; OnPropertyChanged("D_Coche70"); } }
        }
        private short? d_coche71;
        public short? D_Coche71
        {
            get { return d_coche71; }
            set { if (d_coche71 != value || IsInitializing) { d_coche71 = value; OnPropertyChanged("D_Coche71"); } }
        }
        private short? d_coche72;
        public short? D_Coche72
        {
            get { return d_coche72; }
            set { if (d_coche72 != value || IsInitializing) { d_coche72 = value; OnPropertyChanged("D_Coche72"); } }
        }
        private short? d_coche73;
        public short? D_Coche73
        {
            get { return d_coche73; }
            set { if (d_coche73 != value || IsInitializing) { d_coche73 = value; OnPropertyChanged("D_Coche73"); } }
        }
        private short? d_coche74;
        public short? D_Coche74
        {
            get { return d_coche74; }
            set { if (d_coche74 != value || IsInitializing) { d_coche74 = value; OnPropertyChanged("D_Coche74"); } }
        }
        private short? d_coche75;
        public short? D_Coche75
        {
            get { return d_coche75; }
            set { if (d_coche75 != value || IsInitializing) { d_coche75 = value; OnPropertyChanged("D_Coche75"); } }
        }
        private short? d_coche76;
        public short? D_Coche76
        {
            get { return d_coche76; }
            set { if (d_coche76 != value || IsInitializing) { d_coche76 = value; OnPropertyChanged("D_Coche76"); } }
        }
        private short? d_coche77;
        public short? D_Coche77
        {
            get { return d_coche77; }
            set { if (d_coche77 != value || IsInitializing) { d_coche77 = value; OnPropertyChanged("D_Coche77"); } }
        }
        private short? d_coche78;
        public short? D_Coche78
        {
            get { return d_coche78; }
            set { if (d_coche78 != value || IsInitializing) { d_coche78 = value; OnPropertyChanged("D_Coche78"); } }
        }
        private short? d_coche79;
        public short? D_Coche79
        {
            get { return d_coche79; }
            set { if (d_coche79 != value || IsInitializing) { d_coche79 = value; OnPropertyChanged("D_Coche79"); } }
        }
        private short? d_coche80;
        public short? D_Coche80
        {
            get { return d_coche80; }
            set { if (d_coche80 != value || IsInitializing) { d_coche80 = value; OnPropertyChanged("D_Coche80"); } }
        }
        private short? d_coche81;
        public short? D_Coche81
        {
            get { return d_coche81; }
            set { if (d_coche81 != value || IsInitializing) { d_coche81 = value; OnPropertyChanged("D_Coche81"); } }
        }
        private short? d_coche82;
        public short? D_Coche82
        {
            get { return d_coche82; }
            set { if (d_coche82 != value || IsInitializing) { d_coche82 = value; OnPropertyChanged("D_Coche82"); } }
        }
        private short? d_coche83;
        public short? D_Coche83
        {
            get { return d_coche83; }
            set { if (d_coche83 != value || IsInitializing) { d_coche83 = value; OnPropertyChanged("D_Coche83"); } }
        }
        private short? d_coche84;
        public short? D_Coche84
        {
            get { return d_coche84; }
            set { if (d_coche84 != value || IsInitializing) { d_coche84 = value; OnPropertyChanged("D_Coche84"); } }
        }
        private short? d_coche85;
        public short? D_Coche85
        {
            get { return d_coche85; }
            set { if (d_coche85 != value || IsInitializing) { d_coche85 = value; OnPropertyChanged("D_Coche85"); } }
        }
        private short? d_coche86;
        public short? D_Coche86
        {
            get { return d_coche86; }
            set { if (d_coche86 != value || IsInitializing) { d_coche86 = value; OnPropertyChanged("D_Coche86"); } }
        }
        private short? d_coche87;
        public short? D_Coche87
        {
            get { return d_coche87; }
            set { if (d_coche87 != value || IsInitializing) { d_coche87 = value; OnPropertyChanged("D_Coche87"); } }
        }
        private short? d_coche88;
        public short? D_Coche88
        {
            get { return d_coche88; }
            set { if (d_coche88 != value || IsInitializing) { d_coche88 = value; OnPropertyChanged("D_Coche88"); } }
        }
        private short? d_coche89;
        public short? D_Coche89
        {
            get { return d_coche89; }
            set { if (d_coche89 != value || IsInitializing) { d_coche89 = value; OnPropertyChanged("D_Coche89"); } }
        }
        private short? d_coche90;
        public short? D_Coche90
        {
            get { return d_coche90; }
            set { if (d_coche90 != value || IsInitializing) { d_coche90 = value; OnPropertyChanged("D_Coche90"); } }
        }
        private short? d_coche91;
        public short? D_Coche91
        {
            get { return d_coche91; }
            set { if (d_coche91 != value || IsInitializing) { d_coche91 = value; OnPropertyChanged("D_Coche91"); } }
        }
        private short? d_coche92;
        public short? D_Coche92
        {
            get { return d_coche92; }
            set { if (d_coche92 != value || IsInitializing) { d_coche92 = value; OnPropertyChanged("D_Coche92"); } }
        }
        private short? d_coche93;
        public short? D_Coche93
        {
            get { return d_coche93; }
            set { if (d_coche93 != value || IsInitializing) { d_coche93 = value; OnPropertyChanged("D_Coche93"); } }
        }
        private short? d_coche94;
        public short? D_Coche94
        {
            get { return d_coche94; }
            set { if (d_coche94 != value || IsInitializing) { d_coche94 = value; OnPropertyChanged("D_Coche94"); } }
        }
        private short? d_coche95;
        public short? D_Coche95
        {
            get { return d_coche95; }
            set { if (d_coche95 != value || IsInitializing) { d_coche95 = value; OnPropertyChanged("D_Coche95"); } }
        }
        private short? d_coche96;
        public short? D_Coche96
        {
            get { return d_coche96; }
            set { if (d_coche96 != value || IsInitializing) { d_coche96 = value; OnPropertyChanged("D_Coche96"); } }
        }
        private short? d_coche97;
        public short? D_Coche97
        {
            get { return d_coche97; }
            set { if (d_coche97 != value || IsInitializing) { d_coche97 = value; OnPropertyChanged("D_Coche97"); } }
        }
        private short? d_coche98;
        public short? D_Coche98
        {
            get { return d_coche98; }
            set { if (d_coche98 != value || IsInitializing) { d_coche98 = value; OnPropertyChanged("D_Coche98"); } }
        }
        private short? d_coche99;
        public short? D_Coche99
        {
            get { return d_coche99; }
            set { if (d_coche99 != value || IsInitializing) { d_coche99 = value; OnPropertyChanged("D_Coche99"); } }
        }
        private short? d_coche100;
        public short? D_Coche100
        {
            get { return d_coche100; }
            // From D_Coche100 the names carry three digits with no other change. The notification
            // string is "D_Coche100", built the same way as the two-digit ones.
            set { if (d_coche100 != value || IsInitializing) { d_coche100 = value; OnPropertyChanged("D_Coche100"); } }
        }
        private short? d_coche101;
        public short? D_Coche101
        {
            get { return d_coche101; }
            set { if (d_coche101 != value || IsInitializing) { d_coche101 = value; OnPropertyChanged("D_Coche101"); } }
        }
        private short? d_coche102;
        public short? D_Coche102
        {
            get { return d_coche102; }
            set { if (d_coche102 != value || IsInitializing) { d_coche102 = value; OnPropertyChanged("D_Coche102"); } }
        }
        private short? d_coche103;
        public short? D_Coche103
        {
            get { return d_coche103; }
            set { if (d_coche103 != value || IsInitializing) { d_coche103 = value; OnPropertyChanged("D_Coche103"); } }
        }
        private short? d_coche104;
        public short? D_Coche104
        {
            get { return d_coche104; }
            set { if (d_coche104 != value || IsInitializing) { d_coche104 = value; OnPropertyChanged("D_Coche104"); } }
        }
        private short? d_coche105;
        public short? D_Coche105
        {
            get { return d_coche105; }
            set { if (d_coche105 != value || IsInitializing) { d_coche105 = value; OnPropertyChanged("D_Coche105"); } }
        }
        private short? d_coche106;
        public short? D_Coche106
        {
            get { return d_coche106; }
            set { if (d_coche106 != value || IsInitializing) { d_coche106 = value; OnPropertyChanged("D_Coche106"); } }
        }
        private short? d_coche107;
        public short? D_Coche107
        {
            get { return d_coche107; }
            set { if (d_coche107 != value || IsInitializing) { d_coche107 = value; OnPropertyChanged("D_Coche107"); } }
        }
        private short? d_coche108;
        public short? D_Coche108
        {
            get { return d_coche108; }
            set { if (d_coche108 != value || IsInitializing) { d_coche108 = value; OnPropertyChanged("D_Coche108"); } }
        }
        private short? d_coche109;
        public short? D_Coche109
        {
            get { return d_coche109; }
            set { if (d_coche109 != value || IsInitializing) { d_coche109 = value; OnPropertyChanged("D_Coche109"); } }
        }
        private short? d_coche110;
        public short? D_Coche110
        {
            get { return d_coche110; }
            set { if (d_coche110 != value || IsInitializing) { d_coche110 = value; OnPropertyChanged("D_Coche110"); } }
        }
        private short? d_coche111;
        public short? D_Coche111
        {
            get { return d_coche111; }
            set { if (d_coche111 != value || IsInitializing) { d_coche111 = value; OnPropertyChanged("D_Coche111"); } }
        }
        private short? d_coche112;
        public short? D_Coche112
        {
            get { return d_coche112; }
            set { if (d_coche112 != value || IsInitializing) { d_coche112 = value; OnPropertyChanged("D_Coche112"); } }
        }
        private short? d_coche113;
        public short? D_Coche113
        {
            get { return d_coche113; }
            set { if (d_coche113 != value || IsInitializing) { d_coche113 = value; OnPropertyChanged("D_Coche113"); } }
        }
        private short? d_coche114;
        public short? D_Coche114
        {
            get { return d_coche114; }
            set { if (d_coche114 != value || IsInitializing) { d_coche114 = value; OnPropertyChanged("D_Coche114"); } }
        }
        private short? d_coche115;
        public short? D_Coche115
        {
            get { return d_coche115; }
            set { if (d_coche115 != value || IsInitializing) { d_coche115 = value; OnPropertyChanged("D_Coche115"); } }
        }
        private short? d_coche116;
        public short? D_Coche116
        {
            get { return d_coche116; }
            set { if (d_coche116 != value || IsInitializing) { d_coche116 = value; OnPropertyChanged("D_Coche116"); } }
        }
        private short? d_coche117;
        public short? D_Coche117
        {
            get { return d_coche117; }
            set { if (d_coche117 != value || IsInitializing) { d_coche117 = value; OnPropertyChanged("D_Coche117"); } }
        }
        private short? d_coche118;
        public short? D_Coche118
        {
            get { return d_coche118; }
            set { if (d_coche118 != value || IsInitializing) { d_coche118 = value; OnPropertyChanged("D_Coche118"); } }
        }
        private short? d_coche119;
        public short? D_Coche119
        {
            get { return d_coche119; }
            set { if (d_coche119 != value || IsInitializing) { d_coche119 = value; OnPropertyChanged("D_Coche119"); } }
        }
        private short? d_coche120;
        public short? D_Coche120
        {
            get { return d_coche120; }
            set { if (d_coche120 != value || IsInitializing) { d_coche120 = value; OnPropertyChanged("D_Coche120"); } }
        }
        private short? d_coche121;
        public short? D_Coche121
        {
            get { return d_coche121; }
            set { if (d_coche121 != value || IsInitializing) { d_coche121 = value; OnPropertyChanged("D_Coche121"); } }
        }
        private short? d_coche122;
        public short? D_Coche122
        {
            get { return d_coche122; }
            set { if (d_coche122 != value || IsInitializing) { d_coche122 = value; OnPropertyChanged("D_Coche122"); } }
        }
        private short? d_coche123;
        public short? D_Coche123
        {
            get { return d_coche123; }
            set { if (d_coche123 != value || IsInitializing) { d_coche123 = value; OnPropertyChanged("D_Coche123"); } }
        }
        private short? d_coche124;
        public short? D_Coche124
        {
            get { return d_coche124; }
            set { if (d_coche124 != value || IsInitializing) { d_coche124 = value; OnPropertyChanged("D_Coche124"); } }
        }
        private short? d_coche125;
        public short? D_Coche125
        {
            get { return d_coche125; }
            set { if (d_coche125 != value || IsInitializing) { d_coche125 = value; OnPropertyChanged("D_Coche125"); } }
        }
        private short? d_coche126;
        public short? D_Coche126
        {
            get { return d_coche126; }
            set { if (d_coche126 != value || IsInitializing) { d_coche126 = value; OnPropertyChanged("D_Coche126"); } }
        }
        private short? d_coche127;
        public short? D_Coche127
        {
            get { return d_coche127; }
            set { if (d_coche127 != value || IsInitializing) { d_coche127 = value; OnPropertyChanged("D_Coche127"); } }
        }
        private short? d_coche128;
        public short? D_Coche128
        {
            get { return d_coche128; }
            set { if (d_coche128 != value || IsInitializing) { d_coche128 = value; OnPropertyChanged("D_Coche128"); } }
        }
        private short? d_coche129;
        public short? D_Coche129
        {
            get { return d_coche129; }
            set { if (d_coche129 != value || IsInitializing) { d_coche129 = value; OnPropertyChanged("D_Coche129"); } }
        }
        private short? d_coche130;
        public short? D_Coche130
        {
            get { return d_coche130; }
            set { if (d_coche130 != value || IsInitializing) { d_coche130 = value; OnPropertyChanged("D_Coche130"); } }
        }
        private short? d_coche131;
        public short? D_Coche131
        {
            get { return d_coche131; }
            set { if (d_coche131 != value || IsInitializing) { d_coche131 = value; OnPropertyChanged("D_Coche131"); } }
        }
        private short? d_coche132;
        public short? D_Coche132
        {
            get { return d_coche132; }
            // D_Coche132 is the last of the contiguous numbered series; the next one, D_Coche133,
            // appears after D_Archive.
            set { if (d_coche132 != value || IsInitializing) { d_coche132 = value; OnPropertyChanged("D_Coche132"); } }
        }
        /// <summary>
        /// D_Saisie, D_Confirme and D_Defaut use the same nullable short pattern as the numbered
        /// series, with no extra checks.
        /// </summary>
        private short? d_saisie;
        public short? D_Saisie
        {
            get { return d_saisie; }
            set { if (d_saisie != value || IsInitializing) { d_saisie = value; OnPropertyChanged("D_Saisie"); } }
        }
        private short? d_confirme;
        public short? D_Confirme
        {
            get { return d_confirme; }
            set { if (d_confirme != value || IsInitializing) { d_confirme = value; OnPropertyChanged("D_Confirme"); } }
        }
        private short? d_defaut;
        public short? D_Defaut
        {
            get { return d_defaut; }
            set { if (d_defaut != value || IsInitializing) { d_defaut = value; OnPropertyChanged("D_Defaut"); } }
        }
        /// <summary>
        /// The three D_Nombre properties are typed short? like the flags. A caller holding a wider
        /// integer such as 40000 must handle it before assigning, because the conversion it writes
        /// to reach short is not done here.
        /// </summary>
        private short? d_nombre01;
        public short? D_Nombre01
        {
            get { return d_nombre01; }
            set { if (d_nombre01 != value || IsInitializing) { d_nombre01 = value; OnPropertyChanged("D_Nombre01"); } }
        }
        private short? d_nombre02;
        public short? D_Nombre02
        {
            get { return d_nombre02; }
            set { if (d_nombre02 != value || IsInitializing) { d_nombre02 = value; OnPropertyChanged("D_Nombre02"); } }
        }
        private short? d_nombre03;
        public short? D_Nombre03
        {
            get { return d_nombre03; }
            set { if (d_nombre03 != value || IsInitializing) { d_nombre03 = value; OnPropertyChanged("D_Nombre03"); } }
        }
        /// <summary>
        /// For strings, != compares content with ordinal rules, not references. Assigning a new
        /// string with the same characters is ignored, while "abc" to "ABC" counts as a change and
        /// notifies.
        /// </summary>
        private string d_libellesaisie;
        public string D_LibelleSaisie
        {
            get { return d_libellesaisie; }
            // Null and the empty string count as different here: null to "" gives true and raises
            // "D_LibelleSaisie". Callers that normalise one to the other will trigger a
            // notification.
            set { if (d_libellesaisie != value || IsInitializing) { d_libellesaisie = value; OnPropertyChanged("D_LibelleSaisie"); } }
        }
        private string d_libelleconfirme;
        public string D_LibelleConfirme
        {
            get { return d_libelleconfirme; }
            set { if (d_libelleconfirme != value || IsInitializing) { d_libelleconfirme = value; OnPropertyChanged("D_LibelleConfirme"); } }
        }
        private string d_libellevalide;
        public string D_LibelleValide
        {
            get { return d_libellevalide; }
            // No trimming, length check or other normalisation is applied; the string is stored
            // exactly as assigned.
            set { if (d_libellevalide != value || IsInitializing) { d_libellevalide = value; OnPropertyChanged("D_LibelleValide"); } }
        }
        /// <summary>
        /// cbIndice breaks the D_ prefix and starts lowercase. The notification string "cbIndice"
        /// matches that exact casing, which listeners that compare names case-sensitively depend
        /// on.
        /// </summary>
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }
        /// <summary>
        /// D_Perdu and D_Archive follow the nullable short pattern and sit between cbIndice and
        /// D_Coche133 in declaration order, which Initialize repeats.
        /// </summary>
        private short? d_perdu;
        public short? D_Perdu
        {
            get { return d_perdu; }
            set { if (d_perdu != value || IsInitializing) { d_perdu = value; OnPropertyChanged("D_Perdu"); } }
        }
        private short? d_archive;
        public short? D_Archive
        {
            get { return d_archive; }
            set { if (d_archive != value || IsInitializing) { d_archive = value; OnPropertyChanged("D_Archive"); } }
        }
        /// <summary>
        /// Declared out of numeric order, after D_Archive rather than after D_Coche132. Initialize
        /// resets it last for the same reason.
        /// </summary>
        private short? d_coche133;
        public short? D_Coche133
        {
            get { return d_coche133; }
            set { if (d_coche133 != value || IsInitializing) { d_coche133 = value; OnPropertyChanged("D_Coche133"); } }
        }
        /// <summary>
        /// Resets the record by assigning through the public setters rather than the fields, so
        /// each assignment obeys the change test. With IsInitializing false, a property already at
        /// 0 raises nothing, while one still null raises its notification.
        /// </summary>
        public override void Initialize()
        {
            // The (short)0 cast converts implicitly to short?. On a new instance every field is
            // null, so each of these assignments stores 0 and, given the lifted !=, raises a
            // notification whether or not IsInitializing is set.
            this.D_Valide = (short)0;
            // Assignments run in declaration order, so any notifications arrive from D_Valide
            // first through D_Coche133 last.
            this.D_Coche01 = (short)0;
            this.D_Coche02 = (short)0;
            this.D_Coche03 = (short)0;
            this.D_Coche04 = (short)0;
            this.D_Coche05 = (short)0;
            this.D_Coche06 = (short)0;
            this.D_Coche07 = (short)0;
            this.D_Coche08 = (short)0;
            this.D_Coche09 = (short)0;
            this.D_Coche10 = (short)0;
            this.D_Coche11 = (short)0;
            this.D_Coche12 = (short)0;
            this.D_Coche13 = (short)0;
            this.D_Coche14 = (short)0;
            this.D_Coche15 = (short)0;
            this.D_Coche16 = (short)0;
            this.D_Coche17 = (short)0;
            this.D_Coche18 = (short)0;
            this.D_Coche19 = (short)0;
            this.D_Coche20 = (short)0;
            this.D_Coche21 = (short)0;
            this.D_Coche22 = (short)0;
            this.D_Coche23 = (short)0;
            this.D_Coche24 = (short)0;
            this.D_Coche25 = (short)0;
            this.D_Coche26 = (short)0;
            this.D_Coche27 = (short)0;
            this.D_Coche28 = (short)0;
            this.D_Coche29 = (short)0;
            this.D_Coche30 = (short)0;
            this.D_Coche31 = (short)0;
            this.D_Coche32 = (short)0;
            this.D_Coche33 = (short)0;
            this.D_Coche34 = (short)0;
            this.D_Coche35 = (short)0;
            this.D_Coche36 = (short)0;
            this.D_Coche37 = (short)0;
            this.D_Coche38 = (short)0;
            this.D_Coche39 = (short)0;
            this.D_Coche40 = (short)0;
            this.D_Coche41 = (short)0;
            this.D_Coche42 = (short)0;
            this.D_Coche43 = (short)0;
            this.D_Coche44 = (short)0;
            this.D_Coche45 = (short)0;
            this.D_Coche46 = (short)0;
            this.D_Coche47 = (short)0;
            this.D_Coche48 = (short)0;
            this.D_Coche49 = (short)0;
            this.D_Coche50 = (short)0;
            this.D_Coche51 = (short)0;
            this.D_Coche52 = (short)0;
            this.D_Coche53 = (short)0;
            this.D_Coche54 = (short)0;
            this.D_Coche55 = (short)0;
            this.D_Coche56 = (short)0;
            this.D_Coche57 = (short)0;
            this.D_Coche58 = (short)0;
            this.D_Coche59 = (short)0;
            this.D_Coche60 = (short)0;
            this.D_Coche61 = (short)0;
            this.D_Coche62 = (short)0;
            this.D_Coche63 = (short)0;
            this.D_Coche64 = (short)0;
            this.D_Coche65 = (short)0;
            this.D_Coche66 = (short)0;
            this.D_Coche67 = (short)0;
            this.D_Coche68 = (short)0;
            this.D_Coche69 = (short)0;
            this.D_Coche70 = (short)0;
            this.D_Coche71 = (short)0;
            this.D_Coche72 = (short)0;
            this.D_Coche73 = (short)0;
            this.D_Coche74 = (short)0;
            this.D_Coche75 = (short)0;
            this.D_Coche76 = (short)0;
            this.D_Coche77 = (short)0;
            this.D_Coche78 = (short)0;
            this.D_Coche79 = (short)0;
            this.D_Coche80 = (short)0;
            this.D_Coche81 = (short)0;
            this.D_Coche82 = (short)0;
            this.D_Coche83 = (short)0;
            this.D_Coche84 = (short)0;
            this.D_Coche85 = (short)0;
            this.D_Coche86 = (short)0;
            this.D_Coche87 = (short)0;
            this.D_Coche88 = (short)0;
            this.D_Coche89 = (short)0;
            this.D_Coche90 = (short)0;
            this.D_Coche91 = (short)0;
            this.D_Coche92 = (short)0;
            this.D_Coche93 = (short)0;
            this.D_Coche94 = (short)0;
            this.D_Coche95 = (short)0;
            this.D_Coche96 = (short)0;
            this.D_Coche97 = (short)0;
            this.D_Coche98 = (short)0;
            this.D_Coche99 = (short)0;
            this.D_Coche100 = (short)0;
            this.D_Coche101 = (short)0;
            this.D_Coche102 = (short)0;
            this.D_Coche103 = (short)0;
            this.D_Coche104 = (short)0;
            this.D_Coche105 = (short)0;
            this.D_Coche106 = (short)0;
            this.D_Coche107 = (short)0;
            this.D_Coche108 = (short)0;
            this.D_Coche109 = (short)0;
            this.D_Coche110 = (short)0;
            this.D_Coche111 = (short)0;
            this.D_Coche112 = (short)0;
            this.D_Coche113 = (short)0;
            this.D_Coche114 = (short)0;
            this.D_Coche115 = (short)0;
            this.D_Coche116 = (short)0;
            this.D_Coche117 = (short)0;
            this.D_Coche118 = (short)0;
            this.D_Coche119 = (short)0;
            this.D_Coche120 = (short)0;
            this.D_Coche121 = (short)0;
            this.D_Coche122 = (short)0;
            this.D_Coche123 = (short)0;
            this.D_Coche124 = (short)0;
            this.D_Coche125 = (short)0;
            this.D_Coche126 = (short)0;
            this.D_Coche127 = (short)0;
            this.D_Coche128 = (short)0;
            this.D_Coche129 = (short)0;
            this.D_Coche130 = (short)0;
            this.D_Coche131 = (short)0;
            this.D_Coche132 = (short)0;
            // These three and the D_Nombre values also go to 0. Any field that held null or
            // another number differs from 0 and is overwritten, so after this call no short
            // property is null.
            this.D_Saisie = (short)0;
            this.D_Confirme = (short)0;
            this.D_Defaut = (short)0;
            this.D_Nombre01 = (short)0;
            this.D_Nombre02 = (short)0;
            this.D_Nombre03 = (short)0;
            // Strings reset to null, not to the empty string. On a fresh instance they are already
            // null, so null != null is false and no notification fires unless IsInitializing is
            // true; a string holding text is cleared and notifies.
            this.D_LibelleSaisie = null;
            this.D_LibelleConfirme = null;
            this.D_LibelleValide = null;
            // cbIndice is cleared to 0 like the flags, despite its different naming.
            this.cbIndice = (short)0;
            this.D_Perdu = (short)0;
            this.D_Archive = (short)0;
            // D_Coche133 is reset last, matching its late declaration. After this call every short
            // property holds 0 and every string is null.
            this.D_Coche133 = (short)0;
        }
    }
}
