using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5 {
	/// <summary>Représente un objet P_ORGAVEN avec toutes ses propriétés spécifiques.</summary>
	internal class P_ORGAVEN : SageObject {

	
		private Nullable<short> d_valide;
		/// <summary>Valide.</summary>
		public Nullable<short> D_Valide { get {return d_valide; } set { if(d_valide != value || IsInitializing) { d_valide = value; OnPropertyChanged("D_Valide"); } } }
	
		private Nullable<short> d_coche01;
		/// <summary>Coche 01.</summary>
		public Nullable<short> D_Coche01 { get {return d_coche01; } set { if(d_coche01 != value || IsInitializing) { d_coche01 = value; OnPropertyChanged("D_Coche01"); } } }
	
		private Nullable<short> d_coche02;
		/// <summary>Coche 02.</summary>
		public Nullable<short> D_Coche02 { get {return d_coche02; } set { if(d_coche02 != value || IsInitializing) { d_coche02 = value; OnPropertyChanged("D_Coche02"); } } }
	
		private Nullable<short> d_coche03;
		/// <summary>Coche 03.</summary>
		public Nullable<short> D_Coche03 { get {return d_coche03; } set { if(d_coche03 != value || IsInitializing) { d_coche03 = value; OnPropertyChanged("D_Coche03"); } } }
	
		private Nullable<short> d_coche04;
		/// <summary>Coche 04.</summary>
		public Nullable<short> D_Coche04 { get {return d_coche04; } set { if(d_coche04 != value || IsInitializing) { d_coche04 = value; OnPropertyChanged("D_Coche04"); } } }
	
		private Nullable<short> d_coche05;
		/// <summary>Coche 05.</summary>
		public Nullable<short> D_Coche05 { get {return d_coche05; } set { if(d_coche05 != value || IsInitializing) { d_coche05 = value; OnPropertyChanged("D_Coche05"); } } }
	
		private Nullable<short> d_coche06;
		/// <summary>Coche 06.</summary>
		public Nullable<short> D_Coche06 { get {return d_coche06; } set { if(d_coche06 != value || IsInitializing) { d_coche06 = value; OnPropertyChanged("D_Coche06"); } } }
	
		private Nullable<short> d_coche07;
		/// <summary>Coche 07.</summary>
		public Nullable<short> D_Coche07 { get {return d_coche07; } set { if(d_coche07 != value || IsInitializing) { d_coche07 = value; OnPropertyChanged("D_Coche07"); } } }
	
		private Nullable<short> d_coche08;
		/// <summary>Coche 08.</summary>
		public Nullable<short> D_Coche08 { get {return d_coche08; } set { if(d_coche08 != value || IsInitializing) { d_coche08 = value; OnPropertyChanged("D_Coche08"); } } }
	
		private Nullable<short> d_coche09;
		/// <summary>Coche 09.</summary>
		public Nullable<short> D_Coche09 { get {return d_coche09; } set { if(d_coche09 != value || IsInitializing) { d_coche09 = value; OnPropertyChanged("D_Coche09"); } } }
	
		private Nullable<short> d_coche10;
		/// <summary>Coche 10.</summary>
		public Nullable<short> D_Coche10 { get {return d_coche10; } set { if(d_coche10 != value || IsInitializing) { d_coche10 = value; OnPropertyChanged("D_Coche10"); } } }
	
		private Nullable<short> d_coche11;
		/// <summary>Coche 11.</summary>
		public Nullable<short> D_Coche11 { get {return d_coche11; } set { if(d_coche11 != value || IsInitializing) { d_coche11 = value; OnPropertyChanged("D_Coche11"); } } }
	
		private Nullable<short> d_coche12;
		/// <summary>Coche 12.</summary>
		public Nullable<short> D_Coche12 { get {return d_coche12; } set { if(d_coche12 != value || IsInitializing) { d_coche12 = value; OnPropertyChanged("D_Coche12"); } } }
	
		private Nullable<short> d_coche13;
		/// <summary>Coche 13.</summary>
		public Nullable<short> D_Coche13 { get {return d_coche13; } set { if(d_coche13 != value || IsInitializing) { d_coche13 = value; OnPropertyChanged("D_Coche13"); } } }
	
		private Nullable<short> d_coche14;
		/// <summary>Coche 14.</summary>
		public Nullable<short> D_Coche14 { get {return d_coche14; } set { if(d_coche14 != value || IsInitializing) { d_coche14 = value; OnPropertyChanged("D_Coche14"); } } }
	
		private Nullable<short> d_coche15;
		/// <summary>Coche 15.</summary>
		public Nullable<short> D_Coche15 { get {return d_coche15; } set { if(d_coche15 != value || IsInitializing) { d_coche15 = value; OnPropertyChanged("D_Coche15"); } } }
	
		private Nullable<short> d_coche16;
		/// <summary>Coche 16.</summary>
		public Nullable<short> D_Coche16 { get {return d_coche16; } set { if(d_coche16 != value || IsInitializing) { d_coche16 = value; OnPropertyChanged("D_Coche16"); } } }
	
		private Nullable<short> d_coche17;
		/// <summary>Coche 17.</summary>
		public Nullable<short> D_Coche17 { get {return d_coche17; } set { if(d_coche17 != value || IsInitializing) { d_coche17 = value; OnPropertyChanged("D_Coche17"); } } }
	
		private Nullable<short> d_coche18;
		/// <summary>Coche 18.</summary>
		public Nullable<short> D_Coche18 { get {return d_coche18; } set { if(d_coche18 != value || IsInitializing) { d_coche18 = value; OnPropertyChanged("D_Coche18"); } } }
	
		private Nullable<short> d_coche19;
		/// <summary>Coche 19.</summary>
		public Nullable<short> D_Coche19 { get {return d_coche19; } set { if(d_coche19 != value || IsInitializing) { d_coche19 = value; OnPropertyChanged("D_Coche19"); } } }
	
		private Nullable<short> d_coche20;
		/// <summary>Coche 20.</summary>
		public Nullable<short> D_Coche20 { get {return d_coche20; } set { if(d_coche20 != value || IsInitializing) { d_coche20 = value; OnPropertyChanged("D_Coche20"); } } }
	
		private Nullable<short> d_coche21;
		/// <summary>Coche 21.</summary>
		public Nullable<short> D_Coche21 { get {return d_coche21; } set { if(d_coche21 != value || IsInitializing) { d_coche21 = value; OnPropertyChanged("D_Coche21"); } } }
	
		private Nullable<short> d_coche22;
		/// <summary>Coche 22.</summary>
		public Nullable<short> D_Coche22 { get {return d_coche22; } set { if(d_coche22 != value || IsInitializing) { d_coche22 = value; OnPropertyChanged("D_Coche22"); } } }
	
		private Nullable<short> d_coche23;
		/// <summary>Coche 23.</summary>
		public Nullable<short> D_Coche23 { get {return d_coche23; } set { if(d_coche23 != value || IsInitializing) { d_coche23 = value; OnPropertyChanged("D_Coche23"); } } }
	
		private Nullable<short> d_coche24;
		/// <summary>Coche 24.</summary>
		public Nullable<short> D_Coche24 { get {return d_coche24; } set { if(d_coche24 != value || IsInitializing) { d_coche24 = value; OnPropertyChanged("D_Coche24"); } } }
	
		private Nullable<short> d_coche25;
		/// <summary>Coche 25.</summary>
		public Nullable<short> D_Coche25 { get {return d_coche25; } set { if(d_coche25 != value || IsInitializing) { d_coche25 = value; OnPropertyChanged("D_Coche25"); } } }
	
		private Nullable<short> d_coche26;
		/// <summary>Coche 26.</summary>
		public Nullable<short> D_Coche26 { get {return d_coche26; } set { if(d_coche26 != value || IsInitializing) { d_coche26 = value; OnPropertyChanged("D_Coche26"); } } }
	
		private Nullable<short> d_coche27;
		/// <summary>Coche 27.</summary>
		public Nullable<short> D_Coche27 { get {return d_coche27; } set { if(d_coche27 != value || IsInitializing) { d_coche27 = value; OnPropertyChanged("D_Coche27"); } } }
	
		private Nullable<short> d_coche28;
		/// <summary>Coche 28.</summary>
		public Nullable<short> D_Coche28 { get {return d_coche28; } set { if(d_coche28 != value || IsInitializing) { d_coche28 = value; OnPropertyChanged("D_Coche28"); } } }
	
		private Nullable<short> d_coche29;
		/// <summary>Coche 29.</summary>
		public Nullable<short> D_Coche29 { get {return d_coche29; } set { if(d_coche29 != value || IsInitializing) { d_coche29 = value; OnPropertyChanged("D_Coche29"); } } }
	
		private Nullable<short> d_coche30;
		/// <summary>Coche 30.</summary>
		public Nullable<short> D_Coche30 { get {return d_coche30; } set { if(d_coche30 != value || IsInitializing) { d_coche30 = value; OnPropertyChanged("D_Coche30"); } } }
	
		private Nullable<short> d_coche31;
		/// <summary>Coche 31.</summary>
		public Nullable<short> D_Coche31 { get {return d_coche31; } set { if(d_coche31 != value || IsInitializing) { d_coche31 = value; OnPropertyChanged("D_Coche31"); } } }
	
		private Nullable<short> d_coche32;
		/// <summary>Coche 32.</summary>
		public Nullable<short> D_Coche32 { get {return d_coche32; } set { if(d_coche32 != value || IsInitializing) { d_coche32 = value; OnPropertyChanged("D_Coche32"); } } }
	
		private Nullable<short> d_coche33;
		/// <summary>Coche 33.</summary>
		public Nullable<short> D_Coche33 { get {return d_coche33; } set { if(d_coche33 != value || IsInitializing) { d_coche33 = value; OnPropertyChanged("D_Coche33"); } } }
	
		private Nullable<short> d_coche34;
		/// <summary>Coche 34.</summary>
		public Nullable<short> D_Coche34 { get {return d_coche34; } set { if(d_coche34 != value || IsInitializing) { d_coche34 = value; OnPropertyChanged("D_Coche34"); } } }
	
		private Nullable<short> d_coche35;
		/// <summary>Coche 35.</summary>
		public Nullable<short> D_Coche35 { get {return d_coche35; } set { if(d_coche35 != value || IsInitializing) { d_coche35 = value; OnPropertyChanged("D_Coche35"); } } }
	
		private Nullable<short> d_coche36;
		/// <summary>Coche 36.</summary>
		public Nullable<short> D_Coche36 { get {return d_coche36; } set { if(d_coche36 != value || IsInitializing) { d_coche36 = value; OnPropertyChanged("D_Coche36"); } } }
	
		private Nullable<short> d_coche37;
		/// <summary>Coche 37.</summary>
		public Nullable<short> D_Coche37 { get {return d_coche37; } set { if(d_coche37 != value || IsInitializing) { d_coche37 = value; OnPropertyChanged("D_Coche37"); } } }
	
		private Nullable<short> d_coche38;
		/// <summary>Coche 38.</summary>
		public Nullable<short> D_Coche38 { get {return d_coche38; } set { if(d_coche38 != value || IsInitializing) { d_coche38 = value; OnPropertyChanged("D_Coche38"); } } }
	
		private Nullable<short> d_coche39;
		/// <summary>Coche 39.</summary>
		public Nullable<short> D_Coche39 { get {return d_coche39; } set { if(d_coche39 != value || IsInitializing) { d_coche39 = value; OnPropertyChanged("D_Coche39"); } } }
	
		private Nullable<short> d_coche40;
		/// <summary>Coche 40.</summary>
		public Nullable<short> D_Coche40 { get {return d_coche40; } set { if(d_coche40 != value || IsInitializing) { d_coche40 = value; OnPropertyChanged("D_Coche40"); } } }
	
		private Nullable<short> d_coche41;
		/// <summary>Coche 41.</summary>
		public Nullable<short> D_Coche41 { get {return d_coche41; } set { if(d_coche41 != value || IsInitializing) { d_coche41 = value; OnPropertyChanged("D_Coche41"); } } }
	
		private Nullable<short> d_coche42;
		/// <summary>Coche 42.</summary>
		public Nullable<short> D_Coche42 { get {return d_coche42; } set { if(d_coche42 != value || IsInitializing) { d_coche42 = value; OnPropertyChanged("D_Coche42"); } } }
	
		private Nullable<short> d_coche43;
		/// <summary>Coche 43.</summary>
		public Nullable<short> D_Coche43 { get {return d_coche43; } set { if(d_coche43 != value || IsInitializing) { d_coche43 = value; OnPropertyChanged("D_Coche43"); } } }
	
		private Nullable<short> d_coche44;
		/// <summary>Coche 44.</summary>
		public Nullable<short> D_Coche44 { get {return d_coche44; } set { if(d_coche44 != value || IsInitializing) { d_coche44 = value; OnPropertyChanged("D_Coche44"); } } }
	
		private Nullable<short> d_coche45;
		/// <summary>Coche 45.</summary>
		public Nullable<short> D_Coche45 { get {return d_coche45; } set { if(d_coche45 != value || IsInitializing) { d_coche45 = value; OnPropertyChanged("D_Coche45"); } } }
	
		private Nullable<short> d_coche46;
		/// <summary>Coche 46.</summary>
		public Nullable<short> D_Coche46 { get {return d_coche46; } set { if(d_coche46 != value || IsInitializing) { d_coche46 = value; OnPropertyChanged("D_Coche46"); } } }
	
		private Nullable<short> d_coche47;
		/// <summary>Coche 47.</summary>
		public Nullable<short> D_Coche47 { get {return d_coche47; } set { if(d_coche47 != value || IsInitializing) { d_coche47 = value; OnPropertyChanged("D_Coche47"); } } }
	
		private Nullable<short> d_coche48;
		/// <summary>Coche 48.</summary>
		public Nullable<short> D_Coche48 { get {return d_coche48; } set { if(d_coche48 != value || IsInitializing) { d_coche48 = value; OnPropertyChanged("D_Coche48"); } } }
	
		private Nullable<short> d_coche49;
		/// <summary>Coche 49.</summary>
		public Nullable<short> D_Coche49 { get {return d_coche49; } set { if(d_coche49 != value || IsInitializing) { d_coche49 = value; OnPropertyChanged("D_Coche49"); } } }
	
		private Nullable<short> d_coche50;
		/// <summary>Coche 50.</summary>
		public Nullable<short> D_Coche50 { get {return d_coche50; } set { if(d_coche50 != value || IsInitializing) { d_coche50 = value; OnPropertyChanged("D_Coche50"); } } }
	
		private Nullable<short> d_coche51;
		/// <summary>Coche 51.</summary>
		public Nullable<short> D_Coche51 { get {return d_coche51; } set { if(d_coche51 != value || IsInitializing) { d_coche51 = value; OnPropertyChanged("D_Coche51"); } } }
	
		private Nullable<short> d_coche52;
		/// <summary>Coche 52.</summary>
		public Nullable<short> D_Coche52 { get {return d_coche52; } set { if(d_coche52 != value || IsInitializing) { d_coche52 = value; OnPropertyChanged("D_Coche52"); } } }
	
		private Nullable<short> d_coche53;
		/// <summary>Coche 53.</summary>
		public Nullable<short> D_Coche53 { get {return d_coche53; } set { if(d_coche53 != value || IsInitializing) { d_coche53 = value; OnPropertyChanged("D_Coche53"); } } }
	
		private Nullable<short> d_coche54;
		/// <summary>Coche 54.</summary>
		public Nullable<short> D_Coche54 { get {return d_coche54; } set { if(d_coche54 != value || IsInitializing) { d_coche54 = value; OnPropertyChanged("D_Coche54"); } } }
	
		private Nullable<short> d_coche55;
		/// <summary>Coche 55.</summary>
		public Nullable<short> D_Coche55 { get {return d_coche55; } set { if(d_coche55 != value || IsInitializing) { d_coche55 = value; OnPropertyChanged("D_Coche55"); } } }
	
		private Nullable<short> d_coche56;
		/// <summary>Coche 56.</summary>
		public Nullable<short> D_Coche56 { get {return d_coche56; } set { if(d_coche56 != value || IsInitializing) { d_coche56 = value; OnPropertyChanged("D_Coche56"); } } }
	
		private Nullable<short> d_coche57;
		/// <summary>Coche 57.</summary>
		public Nullable<short> D_Coche57 { get {return d_coche57; } set { if(d_coche57 != value || IsInitializing) { d_coche57 = value; OnPropertyChanged("D_Coche57"); } } }
	
		private Nullable<short> d_coche58;
		/// <summary>Coche 58.</summary>
		public Nullable<short> D_Coche58 { get {return d_coche58; } set { if(d_coche58 != value || IsInitializing) { d_coche58 = value; OnPropertyChanged("D_Coche58"); } } }
	
		private Nullable<short> d_coche59;
		/// <summary>Coche 59.</summary>
		public Nullable<short> D_Coche59 { get {return d_coche59; } set { if(d_coche59 != value || IsInitializing) { d_coche59 = value; OnPropertyChanged("D_Coche59"); } } }
	
		private Nullable<short> d_coche60;
		/// <summary>Coche 60.</summary>
		public Nullable<short> D_Coche60 { get {return d_coche60; } set { if(d_coche60 != value || IsInitializing) { d_coche60 = value; OnPropertyChanged("D_Coche60"); } } }
	
		private Nullable<short> d_coche61;
		/// <summary>Coche 61.</summary>
		public Nullable<short> D_Coche61 { get {return d_coche61; } set { if(d_coche61 != value || IsInitializing) { d_coche61 = value; OnPropertyChanged("D_Coche61"); } } }
	
		private Nullable<short> d_coche62;
		/// <summary>Coche 62.</summary>
		public Nullable<short> D_Coche62 { get {return d_coche62; } set { if(d_coche62 != value || IsInitializing) { d_coche62 = value; OnPropertyChanged("D_Coche62"); } } }
	
		private Nullable<short> d_coche63;
		/// <summary>Coche 63.</summary>
		public Nullable<short> D_Coche63 { get {return d_coche63; } set { if(d_coche63 != value || IsInitializing) { d_coche63 = value; OnPropertyChanged("D_Coche63"); } } }
	
		private Nullable<short> d_coche64;
		/// <summary>Coche 64.</summary>
		public Nullable<short> D_Coche64 { get {return d_coche64; } set { if(d_coche64 != value || IsInitializing) { d_coche64 = value; OnPropertyChanged("D_Coche64"); } } }
	
		private Nullable<short> d_coche65;
		/// <summary>Coche 65.</summary>
		public Nullable<short> D_Coche65 { get {return d_coche65; } set { if(d_coche65 != value || IsInitializing) { d_coche65 = value; OnPropertyChanged("D_Coche65"); } } }
	
		private Nullable<short> d_coche66;
		/// <summary>Coche 66.</summary>
		public Nullable<short> D_Coche66 { get {return d_coche66; } set { if(d_coche66 != value || IsInitializing) { d_coche66 = value; OnPropertyChanged("D_Coche66"); } } }
	
		private Nullable<short> d_coche67;
		/// <summary>Coche 67.</summary>
		public Nullable<short> D_Coche67 { get {return d_coche67; } set { if(d_coche67 != value || IsInitializing) { d_coche67 = value; OnPropertyChanged("D_Coche67"); } } }
	
		private Nullable<short> d_coche68;
		/// <summary>Coche 68.</summary>
		public Nullable<short> D_Coche68 { get {return d_coche68; } set { if(d_coche68 != value || IsInitializing) { d_coche68 = value; OnPropertyChanged("D_Coche68"); } } }
	
		private Nullable<short> d_coche69;
		/// <summary>Coche 69.</summary>
		public Nullable<short> D_Coche69 { get {return d_coche69; } set { if(d_coche69 != value || IsInitializing) { d_coche69 = value; OnPropertyChanged("D_Coche69"); } } }
	
		private Nullable<short> d_coche70;
		/// <summary>Coche 70.</summary>
		public Nullable<short> D_Coche70 { get {return d_coche70; } set { if(d_coche70 != value || IsInitializing) { d_coche70 = value; OnPropertyChanged("D_Coche70"); } } }
	
		private Nullable<short> d_coche71;
		/// <summary>Coche 71.</summary>
		public Nullable<short> D_Coche71 { get {return d_coche71; } set { if(d_coche71 != value || IsInitializing) { d_coche71 = value; OnPropertyChanged("D_Coche71"); } } }
	
		private Nullable<short> d_coche72;
		/// <summary>Coche 72.</summary>
		public Nullable<short> D_Coche72 { get {return d_coche72; } set { if(d_coche72 != value || IsInitializing) { d_coche72 = value; OnPropertyChanged("D_Coche72"); } } }
	
		private Nullable<short> d_coche73;
		/// <summary>Coche 73.</summary>
		public Nullable<short> D_Coche73 { get {return d_coche73; } set { if(d_coche73 != value || IsInitializing) { d_coche73 = value; OnPropertyChanged("D_Coche73"); } } }
	
		private Nullable<short> d_coche74;
		/// <summary>Coche 74.</summary>
		public Nullable<short> D_Coche74 { get {return d_coche74; } set { if(d_coche74 != value || IsInitializing) { d_coche74 = value; OnPropertyChanged("D_Coche74"); } } }
	
		private Nullable<short> d_coche75;
		/// <summary>Coche 75.</summary>
		public Nullable<short> D_Coche75 { get {return d_coche75; } set { if(d_coche75 != value || IsInitializing) { d_coche75 = value; OnPropertyChanged("D_Coche75"); } } }
	
		private Nullable<short> d_coche76;
		/// <summary>Coche 76.</summary>
		public Nullable<short> D_Coche76 { get {return d_coche76; } set { if(d_coche76 != value || IsInitializing) { d_coche76 = value; OnPropertyChanged("D_Coche76"); } } }
	
		private Nullable<short> d_coche77;
		/// <summary>Coche 77.</summary>
		public Nullable<short> D_Coche77 { get {return d_coche77; } set { if(d_coche77 != value || IsInitializing) { d_coche77 = value; OnPropertyChanged("D_Coche77"); } } }
	
		private Nullable<short> d_coche78;
		/// <summary>Coche 78.</summary>
		public Nullable<short> D_Coche78 { get {return d_coche78; } set { if(d_coche78 != value || IsInitializing) { d_coche78 = value; OnPropertyChanged("D_Coche78"); } } }
	
		private Nullable<short> d_coche79;
		/// <summary>Coche 79.</summary>
		public Nullable<short> D_Coche79 { get {return d_coche79; } set { if(d_coche79 != value || IsInitializing) { d_coche79 = value; OnPropertyChanged("D_Coche79"); } } }
	
		private Nullable<short> d_coche80;
		/// <summary>Coche 80.</summary>
		public Nullable<short> D_Coche80 { get {return d_coche80; } set { if(d_coche80 != value || IsInitializing) { d_coche80 = value; OnPropertyChanged("D_Coche80"); } } }
	
		private Nullable<short> d_coche81;
		/// <summary>Coche 81.</summary>
		public Nullable<short> D_Coche81 { get {return d_coche81; } set { if(d_coche81 != value || IsInitializing) { d_coche81 = value; OnPropertyChanged("D_Coche81"); } } }
	
		private Nullable<short> d_coche82;
		/// <summary>Coche 82.</summary>
		public Nullable<short> D_Coche82 { get {return d_coche82; } set { if(d_coche82 != value || IsInitializing) { d_coche82 = value; OnPropertyChanged("D_Coche82"); } } }
	
		private Nullable<short> d_coche83;
		/// <summary>Coche 83.</summary>
		public Nullable<short> D_Coche83 { get {return d_coche83; } set { if(d_coche83 != value || IsInitializing) { d_coche83 = value; OnPropertyChanged("D_Coche83"); } } }
	
		private Nullable<short> d_coche84;
		/// <summary>Coche 84.</summary>
		public Nullable<short> D_Coche84 { get {return d_coche84; } set { if(d_coche84 != value || IsInitializing) { d_coche84 = value; OnPropertyChanged("D_Coche84"); } } }
	
		private Nullable<short> d_coche85;
		/// <summary>Coche 85.</summary>
		public Nullable<short> D_Coche85 { get {return d_coche85; } set { if(d_coche85 != value || IsInitializing) { d_coche85 = value; OnPropertyChanged("D_Coche85"); } } }
	
		private Nullable<short> d_coche86;
		/// <summary>Coche 86.</summary>
		public Nullable<short> D_Coche86 { get {return d_coche86; } set { if(d_coche86 != value || IsInitializing) { d_coche86 = value; OnPropertyChanged("D_Coche86"); } } }
	
		private Nullable<short> d_coche87;
		/// <summary>Coche 87.</summary>
		public Nullable<short> D_Coche87 { get {return d_coche87; } set { if(d_coche87 != value || IsInitializing) { d_coche87 = value; OnPropertyChanged("D_Coche87"); } } }
	
		private Nullable<short> d_coche88;
		/// <summary>Coche 88.</summary>
		public Nullable<short> D_Coche88 { get {return d_coche88; } set { if(d_coche88 != value || IsInitializing) { d_coche88 = value; OnPropertyChanged("D_Coche88"); } } }
	
		private Nullable<short> d_coche89;
		/// <summary>Coche 89.</summary>
		public Nullable<short> D_Coche89 { get {return d_coche89; } set { if(d_coche89 != value || IsInitializing) { d_coche89 = value; OnPropertyChanged("D_Coche89"); } } }
	
		private Nullable<short> d_coche90;
		/// <summary>Coche 90.</summary>
		public Nullable<short> D_Coche90 { get {return d_coche90; } set { if(d_coche90 != value || IsInitializing) { d_coche90 = value; OnPropertyChanged("D_Coche90"); } } }
	
		private Nullable<short> d_coche91;
		/// <summary>Coche 91.</summary>
		public Nullable<short> D_Coche91 { get {return d_coche91; } set { if(d_coche91 != value || IsInitializing) { d_coche91 = value; OnPropertyChanged("D_Coche91"); } } }
	
		private Nullable<short> d_coche92;
		/// <summary>Coche 92.</summary>
		public Nullable<short> D_Coche92 { get {return d_coche92; } set { if(d_coche92 != value || IsInitializing) { d_coche92 = value; OnPropertyChanged("D_Coche92"); } } }
	
		private Nullable<short> d_coche93;
		/// <summary>Coche 93.</summary>
		public Nullable<short> D_Coche93 { get {return d_coche93; } set { if(d_coche93 != value || IsInitializing) { d_coche93 = value; OnPropertyChanged("D_Coche93"); } } }
	
		private Nullable<short> d_coche94;
		/// <summary>Coche 94.</summary>
		public Nullable<short> D_Coche94 { get {return d_coche94; } set { if(d_coche94 != value || IsInitializing) { d_coche94 = value; OnPropertyChanged("D_Coche94"); } } }
	
		private Nullable<short> d_coche95;
		/// <summary>Coche 95.</summary>
		public Nullable<short> D_Coche95 { get {return d_coche95; } set { if(d_coche95 != value || IsInitializing) { d_coche95 = value; OnPropertyChanged("D_Coche95"); } } }
	
		private Nullable<short> d_coche96;
		/// <summary>Coche 96.</summary>
		public Nullable<short> D_Coche96 { get {return d_coche96; } set { if(d_coche96 != value || IsInitializing) { d_coche96 = value; OnPropertyChanged("D_Coche96"); } } }
	
		private Nullable<short> d_coche97;
		/// <summary>Coche 97.</summary>
		public Nullable<short> D_Coche97 { get {return d_coche97; } set { if(d_coche97 != value || IsInitializing) { d_coche97 = value; OnPropertyChanged("D_Coche97"); } } }
	
		private Nullable<short> d_coche98;
		/// <summary>Coche 98.</summary>
		public Nullable<short> D_Coche98 { get {return d_coche98; } set { if(d_coche98 != value || IsInitializing) { d_coche98 = value; OnPropertyChanged("D_Coche98"); } } }
	
		private Nullable<short> d_coche99;
		/// <summary>Coche 99.</summary>
		public Nullable<short> D_Coche99 { get {return d_coche99; } set { if(d_coche99 != value || IsInitializing) { d_coche99 = value; OnPropertyChanged("D_Coche99"); } } }
	
		private Nullable<short> d_coche100;
		/// <summary>Coche 100.</summary>
		public Nullable<short> D_Coche100 { get {return d_coche100; } set { if(d_coche100 != value || IsInitializing) { d_coche100 = value; OnPropertyChanged("D_Coche100"); } } }
	
		private Nullable<short> d_coche101;
		/// <summary>Coche 101.</summary>
		public Nullable<short> D_Coche101 { get {return d_coche101; } set { if(d_coche101 != value || IsInitializing) { d_coche101 = value; OnPropertyChanged("D_Coche101"); } } }
	
		private Nullable<short> d_coche102;
		/// <summary>Coche 102.</summary>
		public Nullable<short> D_Coche102 { get {return d_coche102; } set { if(d_coche102 != value || IsInitializing) { d_coche102 = value; OnPropertyChanged("D_Coche102"); } } }
	
		private Nullable<short> d_coche103;
		/// <summary>Coche 103.</summary>
		public Nullable<short> D_Coche103 { get {return d_coche103; } set { if(d_coche103 != value || IsInitializing) { d_coche103 = value; OnPropertyChanged("D_Coche103"); } } }
	
		private Nullable<short> d_coche104;
		/// <summary>Coche 104.</summary>
		public Nullable<short> D_Coche104 { get {return d_coche104; } set { if(d_coche104 != value || IsInitializing) { d_coche104 = value; OnPropertyChanged("D_Coche104"); } } }
	
		private Nullable<short> d_coche105;
		/// <summary>Coche 105.</summary>
		public Nullable<short> D_Coche105 { get {return d_coche105; } set { if(d_coche105 != value || IsInitializing) { d_coche105 = value; OnPropertyChanged("D_Coche105"); } } }
	
		private Nullable<short> d_coche106;
		/// <summary>Coche 106.</summary>
		public Nullable<short> D_Coche106 { get {return d_coche106; } set { if(d_coche106 != value || IsInitializing) { d_coche106 = value; OnPropertyChanged("D_Coche106"); } } }
	
		private Nullable<short> d_coche107;
		/// <summary>Coche 107.</summary>
		public Nullable<short> D_Coche107 { get {return d_coche107; } set { if(d_coche107 != value || IsInitializing) { d_coche107 = value; OnPropertyChanged("D_Coche107"); } } }
	
		private Nullable<short> d_coche108;
		/// <summary>Coche 108.</summary>
		public Nullable<short> D_Coche108 { get {return d_coche108; } set { if(d_coche108 != value || IsInitializing) { d_coche108 = value; OnPropertyChanged("D_Coche108"); } } }
	
		private Nullable<short> d_coche109;
		/// <summary>Coche 109.</summary>
		public Nullable<short> D_Coche109 { get {return d_coche109; } set { if(d_coche109 != value || IsInitializing) { d_coche109 = value; OnPropertyChanged("D_Coche109"); } } }
	
		private Nullable<short> d_coche110;
		/// <summary>Coche 110.</summary>
		public Nullable<short> D_Coche110 { get {return d_coche110; } set { if(d_coche110 != value || IsInitializing) { d_coche110 = value; OnPropertyChanged("D_Coche110"); } } }
	
		private Nullable<short> d_coche111;
		/// <summary>Coche 111.</summary>
		public Nullable<short> D_Coche111 { get {return d_coche111; } set { if(d_coche111 != value || IsInitializing) { d_coche111 = value; OnPropertyChanged("D_Coche111"); } } }
	
		private Nullable<short> d_coche112;
		/// <summary>Coche 112.</summary>
		public Nullable<short> D_Coche112 { get {return d_coche112; } set { if(d_coche112 != value || IsInitializing) { d_coche112 = value; OnPropertyChanged("D_Coche112"); } } }
	
		private Nullable<short> d_coche113;
		/// <summary>Coche 113.</summary>
		public Nullable<short> D_Coche113 { get {return d_coche113; } set { if(d_coche113 != value || IsInitializing) { d_coche113 = value; OnPropertyChanged("D_Coche113"); } } }
	
		private Nullable<short> d_coche114;
		/// <summary>Coche 114.</summary>
		public Nullable<short> D_Coche114 { get {return d_coche114; } set { if(d_coche114 != value || IsInitializing) { d_coche114 = value; OnPropertyChanged("D_Coche114"); } } }
	
		private Nullable<short> d_coche115;
		/// <summary>Coche 115.</summary>
		public Nullable<short> D_Coche115 { get {return d_coche115; } set { if(d_coche115 != value || IsInitializing) { d_coche115 = value; OnPropertyChanged("D_Coche115"); } } }
	
		private Nullable<short> d_coche116;
		/// <summary>Coche 116.</summary>
		public Nullable<short> D_Coche116 { get {return d_coche116; } set { if(d_coche116 != value || IsInitializing) { d_coche116 = value; OnPropertyChanged("D_Coche116"); } } }
	
		private Nullable<short> d_coche117;
		/// <summary>Coche 117.</summary>
		public Nullable<short> D_Coche117 { get {return d_coche117; } set { if(d_coche117 != value || IsInitializing) { d_coche117 = value; OnPropertyChanged("D_Coche117"); } } }
	
		private Nullable<short> d_coche118;
		/// <summary>Coche 118.</summary>
		public Nullable<short> D_Coche118 { get {return d_coche118; } set { if(d_coche118 != value || IsInitializing) { d_coche118 = value; OnPropertyChanged("D_Coche118"); } } }
	
		private Nullable<short> d_coche119;
		/// <summary>Coche 119.</summary>
		public Nullable<short> D_Coche119 { get {return d_coche119; } set { if(d_coche119 != value || IsInitializing) { d_coche119 = value; OnPropertyChanged("D_Coche119"); } } }
	
		private Nullable<short> d_coche120;
		/// <summary>Coche 120.</summary>
		public Nullable<short> D_Coche120 { get {return d_coche120; } set { if(d_coche120 != value || IsInitializing) { d_coche120 = value; OnPropertyChanged("D_Coche120"); } } }
	
		private Nullable<short> d_coche121;
		/// <summary>Coche 121.</summary>
		public Nullable<short> D_Coche121 { get {return d_coche121; } set { if(d_coche121 != value || IsInitializing) { d_coche121 = value; OnPropertyChanged("D_Coche121"); } } }
	
		private Nullable<short> d_coche122;
		/// <summary>Coche 122.</summary>
		public Nullable<short> D_Coche122 { get {return d_coche122; } set { if(d_coche122 != value || IsInitializing) { d_coche122 = value; OnPropertyChanged("D_Coche122"); } } }
	
		private Nullable<short> d_coche123;
		/// <summary>Coche 123.</summary>
		public Nullable<short> D_Coche123 { get {return d_coche123; } set { if(d_coche123 != value || IsInitializing) { d_coche123 = value; OnPropertyChanged("D_Coche123"); } } }
	
		private Nullable<short> d_coche124;
		/// <summary>Coche 124.</summary>
		public Nullable<short> D_Coche124 { get {return d_coche124; } set { if(d_coche124 != value || IsInitializing) { d_coche124 = value; OnPropertyChanged("D_Coche124"); } } }
	
		private Nullable<short> d_coche125;
		/// <summary>Coche 125.</summary>
		public Nullable<short> D_Coche125 { get {return d_coche125; } set { if(d_coche125 != value || IsInitializing) { d_coche125 = value; OnPropertyChanged("D_Coche125"); } } }
	
		private Nullable<short> d_coche126;
		/// <summary>Coche 126.</summary>
		public Nullable<short> D_Coche126 { get {return d_coche126; } set { if(d_coche126 != value || IsInitializing) { d_coche126 = value; OnPropertyChanged("D_Coche126"); } } }
	
		private Nullable<short> d_coche127;
		/// <summary>Coche 127.</summary>
		public Nullable<short> D_Coche127 { get {return d_coche127; } set { if(d_coche127 != value || IsInitializing) { d_coche127 = value; OnPropertyChanged("D_Coche127"); } } }
	
		private Nullable<short> d_coche128;
		/// <summary>Coche 128.</summary>
		public Nullable<short> D_Coche128 { get {return d_coche128; } set { if(d_coche128 != value || IsInitializing) { d_coche128 = value; OnPropertyChanged("D_Coche128"); } } }
	
		private Nullable<short> d_coche129;
		/// <summary>Coche 129.</summary>
		public Nullable<short> D_Coche129 { get {return d_coche129; } set { if(d_coche129 != value || IsInitializing) { d_coche129 = value; OnPropertyChanged("D_Coche129"); } } }
	
		private Nullable<short> d_coche130;
		/// <summary>Coche 130.</summary>
		public Nullable<short> D_Coche130 { get {return d_coche130; } set { if(d_coche130 != value || IsInitializing) { d_coche130 = value; OnPropertyChanged("D_Coche130"); } } }
	
		private Nullable<short> d_coche131;
		/// <summary>Coche 131.</summary>
		public Nullable<short> D_Coche131 { get {return d_coche131; } set { if(d_coche131 != value || IsInitializing) { d_coche131 = value; OnPropertyChanged("D_Coche131"); } } }
	
		private Nullable<short> d_coche132;
		/// <summary>Coche 132.</summary>
		public Nullable<short> D_Coche132 { get {return d_coche132; } set { if(d_coche132 != value || IsInitializing) { d_coche132 = value; OnPropertyChanged("D_Coche132"); } } }
	
		private Nullable<short> d_saisie;
		/// <summary>D Saisie.</summary>
		public Nullable<short> D_Saisie { get {return d_saisie; } set { if(d_saisie != value || IsInitializing) { d_saisie = value; OnPropertyChanged("D_Saisie"); } } }
	
		private Nullable<short> d_confirme;
		/// <summary>D Confirme.</summary>
		public Nullable<short> D_Confirme { get {return d_confirme; } set { if(d_confirme != value || IsInitializing) { d_confirme = value; OnPropertyChanged("D_Confirme"); } } }
	
		private Nullable<short> d_defaut;
		/// <summary>Défaut.</summary>
		public Nullable<short> D_Defaut { get {return d_defaut; } set { if(d_defaut != value || IsInitializing) { d_defaut = value; OnPropertyChanged("D_Defaut"); } } }
	
		private Nullable<short> d_nombre01;
		/// <summary>Nombre01.</summary>
		public Nullable<short> D_Nombre01 { get {return d_nombre01; } set { if(d_nombre01 != value || IsInitializing) { d_nombre01 = value; OnPropertyChanged("D_Nombre01"); } } }
	
		private Nullable<short> d_nombre02;
		/// <summary>Nombre02.</summary>
		public Nullable<short> D_Nombre02 { get {return d_nombre02; } set { if(d_nombre02 != value || IsInitializing) { d_nombre02 = value; OnPropertyChanged("D_Nombre02"); } } }
	
		private Nullable<short> d_nombre03;
		/// <summary>Nombre03.</summary>
		public Nullable<short> D_Nombre03 { get {return d_nombre03; } set { if(d_nombre03 != value || IsInitializing) { d_nombre03 = value; OnPropertyChanged("D_Nombre03"); } } }
	
		private string d_libellesaisie;
		public string D_LibelleSaisie { get {return d_libellesaisie; } set { if(d_libellesaisie != value || IsInitializing) { d_libellesaisie = value; OnPropertyChanged("D_LibelleSaisie"); } } }
	
		private string d_libelleconfirme;
		public string D_LibelleConfirme { get {return d_libelleconfirme; } set { if(d_libelleconfirme != value || IsInitializing) { d_libelleconfirme = value; OnPropertyChanged("D_LibelleConfirme"); } } }
	
		private string d_libellevalide;
		public string D_LibelleValide { get {return d_libellevalide; } set { if(d_libellevalide != value || IsInitializing) { d_libellevalide = value; OnPropertyChanged("D_LibelleValide"); } } }
	
		private Nullable<short> cbindice;
		/// <summary>CbIndice.</summary>
		public Nullable<short> cbIndice { get {return cbindice; } set { if(cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } } }
	
		private Nullable<short> d_perdu;
		/// <summary>D Perdu.</summary>
		public Nullable<short> D_Perdu { get {return d_perdu; } set { if(d_perdu != value || IsInitializing) { d_perdu = value; OnPropertyChanged("D_Perdu"); } } }
	
		private Nullable<short> d_archive;
		/// <summary>D Archive.</summary>
		public Nullable<short> D_Archive { get {return d_archive; } set { if(d_archive != value || IsInitializing) { d_archive = value; OnPropertyChanged("D_Archive"); } } }
	

		/// <summary>Initialise cet objet avec les propriétés par défaut.</summary>
		public override void Initialize() {
			this.D_Valide = (short?)0;
			this.D_Coche01 = (short?)0;
			this.D_Coche02 = (short?)0;
			this.D_Coche03 = (short?)0;
			this.D_Coche04 = (short?)0;
			this.D_Coche05 = (short?)0;
			this.D_Coche06 = (short?)0;
			this.D_Coche07 = (short?)0;
			this.D_Coche08 = (short?)0;
			this.D_Coche09 = (short?)0;
			this.D_Coche10 = (short?)0;
			this.D_Coche11 = (short?)0;
			this.D_Coche12 = (short?)0;
			this.D_Coche13 = (short?)0;
			this.D_Coche14 = (short?)0;
			this.D_Coche15 = (short?)0;
			this.D_Coche16 = (short?)0;
			this.D_Coche17 = (short?)0;
			this.D_Coche18 = (short?)0;
			this.D_Coche19 = (short?)0;
			this.D_Coche20 = (short?)0;
			this.D_Coche21 = (short?)0;
			this.D_Coche22 = (short?)0;
			this.D_Coche23 = (short?)0;
			this.D_Coche24 = (short?)0;
			this.D_Coche25 = (short?)0;
			this.D_Coche26 = (short?)0;
			this.D_Coche27 = (short?)0;
			this.D_Coche28 = (short?)0;
			this.D_Coche29 = (short?)0;
			this.D_Coche30 = (short?)0;
			this.D_Coche31 = (short?)0;
			this.D_Coche32 = (short?)0;
			this.D_Coche33 = (short?)0;
			this.D_Coche34 = (short?)0;
			this.D_Coche35 = (short?)0;
			this.D_Coche36 = (short?)0;
			this.D_Coche37 = (short?)0;
			this.D_Coche38 = (short?)0;
			this.D_Coche39 = (short?)0;
			this.D_Coche40 = (short?)0;
			this.D_Coche41 = (short?)0;
			this.D_Coche42 = (short?)0;
			this.D_Coche43 = (short?)0;
			this.D_Coche44 = (short?)0;
			this.D_Coche45 = (short?)0;
			this.D_Coche46 = (short?)0;
			this.D_Coche47 = (short?)0;
			this.D_Coche48 = (short?)0;
			this.D_Coche49 = (short?)0;
			this.D_Coche50 = (short?)0;
			this.D_Coche51 = (short?)0;
			this.D_Coche52 = (short?)0;
			this.D_Coche53 = (short?)0;
			this.D_Coche54 = (short?)0;
			this.D_Coche55 = (short?)0;
			this.D_Coche56 = (short?)0;
			this.D_Coche57 = (short?)0;
			this.D_Coche58 = (short?)0;
			this.D_Coche59 = (short?)0;
			this.D_Coche60 = (short?)0;
			this.D_Coche61 = (short?)0;
			this.D_Coche62 = (short?)0;
			this.D_Coche63 = (short?)0;
			this.D_Coche64 = (short?)0;
			this.D_Coche65 = (short?)0;
			this.D_Coche66 = (short?)0;
			this.D_Coche67 = (short?)0;
			this.D_Coche68 = (short?)0;
			this.D_Coche69 = (short?)0;
			this.D_Coche70 = (short?)0;
			this.D_Coche71 = (short?)0;
			this.D_Coche72 = (short?)0;
			this.D_Coche73 = (short?)0;
			this.D_Coche74 = (short?)0;
			this.D_Coche75 = (short?)0;
			this.D_Coche76 = (short?)0;
			this.D_Coche77 = (short?)0;
			this.D_Coche78 = (short?)0;
			this.D_Coche79 = (short?)0;
			this.D_Coche80 = (short?)0;
			this.D_Coche81 = (short?)0;
			this.D_Coche82 = (short?)0;
			this.D_Coche83 = (short?)0;
			this.D_Coche84 = (short?)0;
			this.D_Coche85 = (short?)0;
			this.D_Coche86 = (short?)0;
			this.D_Coche87 = (short?)0;
			this.D_Coche88 = (short?)0;
			this.D_Coche89 = (short?)0;
			this.D_Coche90 = (short?)0;
			this.D_Coche91 = (short?)0;
			this.D_Coche92 = (short?)0;
			this.D_Coche93 = (short?)0;
			this.D_Coche94 = (short?)0;
			this.D_Coche95 = (short?)0;
			this.D_Coche96 = (short?)0;
			this.D_Coche97 = (short?)0;
			this.D_Coche98 = (short?)0;
			this.D_Coche99 = (short?)0;
			this.D_Coche100 = (short?)0;
			this.D_Coche101 = (short?)0;
			this.D_Coche102 = (short?)0;
			this.D_Coche103 = (short?)0;
			this.D_Coche104 = (short?)0;
			this.D_Coche105 = (short?)0;
			this.D_Coche106 = (short?)0;
			this.D_Coche107 = (short?)0;
			this.D_Coche108 = (short?)0;
			this.D_Coche109 = (short?)0;
			this.D_Coche110 = (short?)0;
			this.D_Coche111 = (short?)0;
			this.D_Coche112 = (short?)0;
			this.D_Coche113 = (short?)0;
			this.D_Coche114 = (short?)0;
			this.D_Coche115 = (short?)0;
			this.D_Coche116 = (short?)0;
			this.D_Coche117 = (short?)0;
			this.D_Coche118 = (short?)0;
			this.D_Coche119 = (short?)0;
			this.D_Coche120 = (short?)0;
			this.D_Coche121 = (short?)0;
			this.D_Coche122 = (short?)0;
			this.D_Coche123 = (short?)0;
			this.D_Coche124 = (short?)0;
			this.D_Coche125 = (short?)0;
			this.D_Coche126 = (short?)0;
			this.D_Coche127 = (short?)0;
			this.D_Coche128 = (short?)0;
			this.D_Coche129 = (short?)0;
			this.D_Coche130 = (short?)0;
			this.D_Coche131 = (short?)0;
			this.D_Coche132 = (short?)0;
			this.D_Saisie = (short?)0;
			this.D_Confirme = (short?)0;
			this.D_Defaut = (short?)0;
			this.D_Nombre01 = (short?)0;
			this.D_Nombre02 = (short?)0;
			this.D_Nombre03 = (short?)0;
			this.D_LibelleSaisie = null;
			this.D_LibelleConfirme = null;
			this.D_LibelleValide = null;
			this.cbIndice = (short?)0;
			this.D_Perdu = (short?)0;
			this.D_Archive = (short?)0;
		}
	}
}
