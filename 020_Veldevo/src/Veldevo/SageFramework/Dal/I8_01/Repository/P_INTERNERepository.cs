/*
 * Converts between rows of the P_INTERNE table and P_INTERNE objects by overriding three members
 * of SageRepositoryV1<P_INTERNE>: a table name, a row-to-object reader and a per-field SQL
 * parameter builder. The reader takes each column by name out of a DataRow. It turns DBNull into
 * null and unboxes every other value into the object's nullable properties, with IsInitializing
 * held on while it does so. The builder goes the other way for one field at a time: it picks the
 * SqlDbType that matches how the reader typed that column and turns a null property back into
 * DBNull. The reader, the builder and the FIELDNAME_ constants on P_INTERNE must list the same
 * columns with the same types, so adding or retyping a column needs a matching change in all three
 * places.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Common.Extensions;


namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Holds no state of its own; anything beyond the context given to the base constructor lives
	/// in SageRepositoryV1. Being internal, it can be created only from inside its own assembly,
	/// and the generic argument ties every override below to P_INTERNE.
	/// </summary>
	internal class P_INTERNERepository : SageRepositoryV1<P_INTERNE>
	{
		/// <summary>
		/// Passes the context straight to the base class without checking or storing it here, so
		/// how a null context is handled rests with SageRepositoryV1.
		/// </summary>
		public P_INTERNERepository(ISageContext context) : base(context) { }

		/// <summary>
		/// Returns the fixed name P_INTERNE on every call. The $ prefix has no placeholders, so the
		/// result is the plain literal and never varies with the context or the data.
		/// </summary>
		public override string GetTableName()
		{
			return $"P_INTERNE";
		}

		/// <summary>
		/// Builds one P_INTERNE from one row by reading each column by name. The row's table must
		/// have every column listed below. The DataRow indexer throws ArgumentException for a name
		/// it lacks, so a query that selects only some columns fails here instead of leaving those
		/// properties null. Only DBNull becomes null; any other value is used as it is, with no
		/// conversion.
		/// </summary>
		public override P_INTERNE GetObjectFromDataRow(DataRow dataRow)
		{
			// Object initializer assignments run in the order they are written, so IsInitializing
			// is set to true before any column property and must stay first in the list. Each
			// column then passes the same test: DBNull.Value gives null, and anything else is
			// unboxed with an exact-type cast. For example, a D_Coche05 cell holding a boxed Int16
			// of 1 gives 1, and a DBNull cell gives null. A cell holding a boxed Int32 of 1 throws
			// InvalidCastException, because unboxing to Int16? does not convert between integer
			// types.
			var result = new P_INTERNE
			{
			    IsInitializing = true,
			    D_Intitule = (dataRow["D_Intitule"] == DBNull.Value) ? null : (String)dataRow["D_Intitule"],
			    D_MvtStock = (dataRow["D_MvtStock"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_MvtStock"]),
			    D_Valide = (dataRow["D_Valide"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Valide"]),
			    D_Coche01 = (dataRow["D_Coche01"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche01"]),
			    D_Coche02 = (dataRow["D_Coche02"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche02"]),
			    D_Coche03 = (dataRow["D_Coche03"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche03"]),
			    D_Coche04 = (dataRow["D_Coche04"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche04"]),
			    D_Coche05 = (dataRow["D_Coche05"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche05"]),
			    D_Coche06 = (dataRow["D_Coche06"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche06"]),
			    D_Coche07 = (dataRow["D_Coche07"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche07"]),
			    D_Coche08 = (dataRow["D_Coche08"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche08"]),
			    D_Coche09 = (dataRow["D_Coche09"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche09"]),
			    D_Coche10 = (dataRow["D_Coche10"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche10"]),
			    D_Coche11 = (dataRow["D_Coche11"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche11"]),
			    D_Coche12 = (dataRow["D_Coche12"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche12"]),
			    D_Coche13 = (dataRow["D_Coche13"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche13"]),
			    D_Coche14 = (dataRow["D_Coche14"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche14"]),
			    D_Coche15 = (dataRow["D_Coche15"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche15"]),
			    D_Coche16 = (dataRow["D_Coche16"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche16"]),
			    D_Coche17 = (dataRow["D_Coche17"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche17"]),
			    D_Coche18 = (dataRow["D_Coche18"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche18"]),
			    D_Coche19 = (dataRow["D_Coche19"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche19"]),
			    D_Coche20 = (dataRow["D_Coche20"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche20"]),
			    D_Coche21 = (dataRow["D_Coche21"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche21"]),
			    D_Coche22 = (dataRow["D_Coche22"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche22"]),
			    D_Coche23 = (dataRow["D_Coche23"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche23"]),
			    D_Coche24 = (dataRow["D_Coche24"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche24"]),
			    D_Coche25 = (dataRow["D_Coche25"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche25"]),
			    D_Coche26 = (dataRow["D_Coche26"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche26"]),
			    D_Coche27 = (dataRow["D_Coche27"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche27"]),
			    D_Coche28 = (dataRow["D_Coche28"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche28"]),
			    D_Coche29 = (dataRow["D_Coche29"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche29"]),
			    D_Coche30 = (dataRow["D_Coche30"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche30"]),
			    D_Coche31 = (dataRow["D_Coche31"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche31"]),
			    D_Coche32 = (dataRow["D_Coche32"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche32"]),
			    D_Coche33 = (dataRow["D_Coche33"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche33"]),
			    D_Coche34 = (dataRow["D_Coche34"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche34"]),
			    D_Coche35 = (dataRow["D_Coche35"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche35"]),
			    D_Coche36 = (dataRow["D_Coche36"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche36"]),
			    D_Coche37 = (dataRow["D_Coche37"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche37"]),
			    D_Coche38 = (dataRow["D_Coche38"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche38"]),
			    D_Coche39 = (dataRow["D_Coche39"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche39"]),
			    D_Coche40 = (dataRow["D_Coche40"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche40"]),
			    D_Coche41 = (dataRow["D_Coche41"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche41"]),
			    D_Coche42 = (dataRow["D_Coche42"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche42"]),
			    D_Coche43 = (dataRow["D_Coche43"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche43"]),
			    D_Coche44 = (dataRow["D_Coche44"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche44"]),
			    D_Coche45 = (dataRow["D_Coche45"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche45"]),
			    D_Coche46 = (dataRow["D_Coche46"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche46"]),
			    D_Coche47 = (dataRow["D_Coche47"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche47"]),
			    D_Coche48 = (dataRow["D_Coche48"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche48"]),
			    D_Coche49 = (dataRow["D_Coche49"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche49"]),
			    D_Coche50 = (dataRow["D_Coche50"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche50"]),
			    D_Coche51 = (dataRow["D_Coche51"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche51"]),
			    D_Coche52 = (dataRow["D_Coche52"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche52"]),
			    D_Coche53 = (dataRow["D_Coche53"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche53"]),
			    D_Coche54 = (dataRow["D_Coche54"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche54"]),
			    D_Coche55 = (dataRow["D_Coche55"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche55"]),
			    D_Coche56 = (dataRow["D_Coche56"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche56"]),
			    D_Coche57 = (dataRow["D_Coche57"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche57"]),
			    D_Coche58 = (dataRow["D_Coche58"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche58"]),
			    D_Coche59 = (dataRow["D_Coche59"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche59"]),
			    D_Coche60 = (dataRow["D_Coche60"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche60"]),
			    D_Coche61 = (dataRow["D_Coche61"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche61"]),
			    D_Coche62 = (dataRow["D_Coche62"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche62"]),
			    D_Coche63 = (dataRow["D_Coche63"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche63"]),
			    D_Coche64 = (dataRow["D_Coche64"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche64"]),
			    D_Coche65 = (dataRow["D_Coche65"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche65"]),
			    D_Coche66 = (dataRow["D_Coche66"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche66"]),
			    D_Coche67 = (dataRow["D_Coche67"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche67"]),
			    D_Coche68 = (dataRow["D_Coche68"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche68"]),
			    D_Coche69 = (dataRow["D_Coche69"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche69"]),
			    D_Coche70 = (dataRow["D_Coche70"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche70"]),
			    D_Coche71 = (dataRow["D_Coche71"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche71"]),
			    D_Coche72 = (dataRow["D_Coche72"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche72"]),
			    D_Coche73 = (dataRow["D_Coche73"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche73"]),
			    D_Coche74 = (dataRow["D_Coche74"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche74"]),
			    D_Coche75 = (dataRow["D_Coche75"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche75"]),
			    D_Coche76 = (dataRow["D_Coche76"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche76"]),
			    D_Coche77 = (dataRow["D_Coche77"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche77"]),
			    D_Coche78 = (dataRow["D_Coche78"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche78"]),
			    D_Coche79 = (dataRow["D_Coche79"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche79"]),
			    D_Coche80 = (dataRow["D_Coche80"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche80"]),
			    D_Coche81 = (dataRow["D_Coche81"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche81"]),
			    D_Coche82 = (dataRow["D_Coche82"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche82"]),
			    D_Coche83 = (dataRow["D_Coche83"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche83"]),
			    D_Coche84 = (dataRow["D_Coche84"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche84"]),
			    D_Coche85 = (dataRow["D_Coche85"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche85"]),
			    D_Coche86 = (dataRow["D_Coche86"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche86"]),
			    D_Coche87 = (dataRow["D_Coche87"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche87"]),
			    D_Coche88 = (dataRow["D_Coche88"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche88"]),
			    D_Coche89 = (dataRow["D_Coche89"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche89"]),
			    D_Coche90 = (dataRow["D_Coche90"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche90"]),
			    D_Coche91 = (dataRow["D_Coche91"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche91"]),
			    D_Coche92 = (dataRow["D_Coche92"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche92"]),
			    D_Coche93 = (dataRow["D_Coche93"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche93"]),
			    D_Coche94 = (dataRow["D_Coche94"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche94"]),
			    D_Coche95 = (dataRow["D_Coche95"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche95"]),
			    D_Coche96 = (dataRow["D_Coche96"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche96"]),
			    D_Coche97 = (dataRow["D_Coche97"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche97"]),
			    D_Coche98 = (dataRow["D_Coche98"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche98"]),
			    D_Coche99 = (dataRow["D_Coche99"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche99"]),
			    D_Coche100 = (dataRow["D_Coche100"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche100"]),
			    D_Coche101 = (dataRow["D_Coche101"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche101"]),
			    D_Coche102 = (dataRow["D_Coche102"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche102"]),
			    D_Coche103 = (dataRow["D_Coche103"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche103"]),
			    D_Coche104 = (dataRow["D_Coche104"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche104"]),
			    D_Coche105 = (dataRow["D_Coche105"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche105"]),
			    D_Coche106 = (dataRow["D_Coche106"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche106"]),
			    D_Coche107 = (dataRow["D_Coche107"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche107"]),
			    D_Coche108 = (dataRow["D_Coche108"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche108"]),
			    D_Coche109 = (dataRow["D_Coche109"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche109"]),
			    D_Coche110 = (dataRow["D_Coche110"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche110"]),
			    D_Coche111 = (dataRow["D_Coche111"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche111"]),
			    D_Coche112 = (dataRow["D_Coche112"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche112"]),
			    D_Coche113 = (dataRow["D_Coche113"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche113"]),
			    D_Coche114 = (dataRow["D_Coche114"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche114"]),
			    D_Coche115 = (dataRow["D_Coche115"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche115"]),
			    D_Coche116 = (dataRow["D_Coche116"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche116"]),
			    D_Coche117 = (dataRow["D_Coche117"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche117"]),
			    D_Coche118 = (dataRow["D_Coche118"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche118"]),
			    D_Coche119 = (dataRow["D_Coche119"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche119"]),
			    D_Coche120 = (dataRow["D_Coche120"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche120"]),
			    D_Coche121 = (dataRow["D_Coche121"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche121"]),
			    D_Coche122 = (dataRow["D_Coche122"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche122"]),
			    D_Coche123 = (dataRow["D_Coche123"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche123"]),
			    D_Coche124 = (dataRow["D_Coche124"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche124"]),
			    D_Coche125 = (dataRow["D_Coche125"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche125"]),
			    D_Coche126 = (dataRow["D_Coche126"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche126"]),
			    D_Coche127 = (dataRow["D_Coche127"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche127"]),
			    D_Coche128 = (dataRow["D_Coche128"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche128"]),
			    D_Coche129 = (dataRow["D_Coche129"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche129"]),
			    D_Coche130 = (dataRow["D_Coche130"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche130"]),
			    D_Coche131 = (dataRow["D_Coche131"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche131"]),
			    D_Coche132 = (dataRow["D_Coche132"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Coche132"]),
			    D_Saisie = (dataRow["D_Saisie"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Saisie"]),
			    D_Confirme = (dataRow["D_Confirme"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Confirme"]),
			    D_Defaut = (dataRow["D_Defaut"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["D_Defaut"]),
			    DE_No = (dataRow["DE_No"] == DBNull.Value) ? default(Int32?) : (Int32?)(dataRow["DE_No"]),
			    D_LibelleSaisie = (dataRow["D_LibelleSaisie"] == DBNull.Value) ? null : (String)dataRow["D_LibelleSaisie"],
			    D_LibelleConfirme = (dataRow["D_LibelleConfirme"] == DBNull.Value) ? null : (String)dataRow["D_LibelleConfirme"],
			    D_LibelleValide = (dataRow["D_LibelleValide"] == DBNull.Value) ? null : (String)dataRow["D_LibelleValide"],
			    cbIndice = (dataRow["cbIndice"] == DBNull.Value) ? default(Int16?) : (Int16?)(dataRow["cbIndice"]),
			};
			// Turned off only after the whole initializer has finished, so the flag is true during
			// every column assignment and false on the object the caller receives. If a cast above
			// throws, this line is never reached, but the object is never returned either, so no
			// caller sees it with the flag still on.
			result.IsInitializing = false;
			// Each call returns a new instance, and the repository keeps nothing between rows, so
			// reading many rows gives independent objects.
			return result;
		}

		/// <summary>
		/// Produces one named, typed parameter for the field whose name is passed, reading the
		/// matching property of item. The switch compares fieldName with P_INTERNE's FIELDNAME_
		/// constants. Those must therefore be compile-time constants with distinct values, because
		/// two equal values would fail to compile as duplicate case labels. A name that matches
		/// none of them gives null instead of an exception, so a caller looping over field names
		/// gets null for any name this table does not know.
		/// </summary>
		public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, P_INTERNE item)
		{
			// Created before the switch so that each case only fills in the type and the value. On
			// the default path this object is dropped and null is returned instead. The provider
			// type is written with its full namespace because only System.Data is imported at the
			// top.
			var parameter = new System.Data.SqlClient.SqlParameter();
			// The parameter name is fieldName after RemoveDiacritics, with @ in front, while the
			// switch below still matches on the unchanged fieldName. Any SQL text that refers to
			// this parameter has to use the transformed spelling, not necessarily the raw field
			// name. RemoveDiacritics runs before the switch, so it is applied even to names that
			// end up on the default path.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

			// Every case has the same shape: set SqlDbType, set Value to DBNull.Value when the
			// property is null or to its value otherwise, then break. C# does not let control fall
			// from one non-empty case into the next, so every break is required and neighbouring
			// cases cannot share their ending.
			switch (fieldName)
			{
				// Text columns are sent as VarChar, the same mapping used for the three Libelle
				// fields further down. This method assigns no Size, so the parameter's length is
				// whatever SqlClient settles on for the value given.
				case P_INTERNE.FIELDNAME_D_INTITULE:
					parameter.SqlDbType = SqlDbType.VarChar;
					// A null reference is replaced by DBNull.Value because ADO.NET treats a
					// parameter whose Value is null as one with no value supplied, not as SQL
					// NULL. An empty string is not null, so it is sent as empty VarChar text
					// rather than NULL.
					if (item.D_Intitule == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (String)item.D_Intitule;
					break;
				// D_MvtStock is read as Int16? in GetObjectFromDataRow and written here as
				// SmallInt, the SQL Server type that SqlClient returns as Int16. A value that is
				// read and then written back therefore keeps its type in both directions.
				case P_INTERNE.FIELDNAME_D_MVTSTOCK:
					parameter.SqlDbType = SqlDbType.SmallInt;
					// Comparing a Nullable<Int16> with null checks HasValue. When a value is
					// present, the (Int16?) cast below changes nothing, and boxing it stores a
					// plain Int16 rather than a nullable wrapper.
					if (item.D_MvtStock == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_MvtStock);
					break;
				// Uses the same SmallInt mapping as D_MvtStock. A stored 0 is a real value and is
				// sent as 0; only a missing value becomes DBNull, so zero and NULL stay distinct
				// in the database.
				case P_INTERNE.FIELDNAME_D_VALIDE:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Valide == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Valide);
					break;
				// First of the numbered D_Coche cases, FIELDNAME_D_COCHE01 through
				// FIELDNAME_D_COCHE132, each pairing one constant with the property of the same
				// number. The cases differ only in the constant and property they name. A new
				// numbered column therefore needs its own constant, its own initializer line in
				// GetObjectFromDataRow and its own case here. A case whose constant pointed at the
				// wrong property would send another column's value without any error.
				case P_INTERNE.FIELDNAME_D_COCHE01:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche01 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche01);
					break;
				// With fieldName equal to FIELDNAME_D_COCHE02 and item.D_Coche02 holding 1, this
				// case sets SqlDbType.SmallInt and a boxed Int16 of 1. With item.D_Coche02 null,
				// the type is still SmallInt but Value is DBNull.Value, so the parameter carries
				// an explicitly typed NULL rather than an untyped one.
				case P_INTERNE.FIELDNAME_D_COCHE02:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche02 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche02);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE03:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche03 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche03);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE04:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche04 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche04);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE05:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche05 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche05);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE06:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche06 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche06);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE07:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche07 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche07);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE08:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche08 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche08);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE09:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche09 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche09);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE10:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche10 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche10);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE11:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche11 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche11);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE12:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche12 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche12);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE13:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche13 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche13);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE14:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche14 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche14);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE15:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche15 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche15);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE16:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche16 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche16);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE17:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche17 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche17);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE18:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche18 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche18);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE19:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche19 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche19);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE20:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche20 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche20);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE21:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche21 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche21);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE22:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche22 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche22);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE23:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche23 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche23);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE24:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche24 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche24);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE25:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche25 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche25);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE26:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche26 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche26);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE27:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche27 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche27);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE28:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche28 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche28);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE29:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche29 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche29);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE30:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche30 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche30);
					break;
				// Nothing here checks the range or meaning of a D_Coche value. Any Int16 from
				// -32768 to 32767 passes through unchanged, not only 0 or 1.
				case P_INTERNE.FIELDNAME_D_COCHE31:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche31 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche31);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE32:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche32 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche32);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE33:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche33 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche33);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE34:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche34 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche34);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE35:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche35 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche35);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE36:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche36 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche36);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE37:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche37 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche37);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE38:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche38 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche38);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE39:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche39 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche39);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE40:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche40 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche40);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE41:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche41 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche41);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE42:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche42 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche42);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE43:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche43 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche43);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE44:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche44 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche44);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE45:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche45 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche45);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE46:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche46 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche46);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE47:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche47 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche47);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE48:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche48 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche48);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE49:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche49 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche49);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE50:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche50 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche50);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE51:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche51 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche51);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE52:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche52 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche52);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE53:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche53 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche53);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE54:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche54 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche54);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE55:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche55 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche55);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE56:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche56 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche56);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE57:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche57 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche57);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE58:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche58 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche58);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE59:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche59 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche59);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE60:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche60 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche60);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE61:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche61 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche61);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE62:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche62 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche62);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE63:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche63 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche63);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE64:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche64 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche64);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE65:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche65 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche65);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE66:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche66 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche66);
					break;
				// The order of the cases has no effect on which one runs, since a string switch
				// matches by equality. The numeric order of these cases is only there to make them
				// easier to read.
				case P_INTERNE.FIELDNAME_D_COCHE67:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche67 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche67);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE68:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche68 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche68);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE69:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche69 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche69);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE70:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche70 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche70);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE71:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche71 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche71);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE72:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche72 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche72);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE73:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche73 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche73);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE74:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche74 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche74);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE75:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche75 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche75);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE76:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche76 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche76);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE77:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche77 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche77);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE78:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche78 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche78);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE79:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche79 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche79);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE80:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche80 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche80);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE81:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche81 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche81);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE82:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche82 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche82);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE83:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche83 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche83);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE84:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche84 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche84);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE85:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche85 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche85);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE86:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche86 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche86);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE87:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche87 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche87);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE88:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche88 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche88);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE89:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche89 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche89);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE90:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche90 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche90);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE91:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche91 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche91);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE92:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche92 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche92);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE93:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche93 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche93);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE94:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche94 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche94);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE95:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche95 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche95);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE96:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche96 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche96);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE97:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche97 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche97);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE98:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche98 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche98);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE99:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche99 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche99);
					break;
				// From 100 upward the constants and properties use three digits, as in D_Coche100,
				// while those below ten carry a leading zero, as in D_Coche05. Code that builds
				// these names from a number cannot use a single fixed width for the whole range.
				case P_INTERNE.FIELDNAME_D_COCHE100:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche100 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche100);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE101:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche101 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche101);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE102:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche102 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche102);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE103:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche103 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche103);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE104:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche104 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche104);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE105:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche105 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche105);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE106:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche106 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche106);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE107:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche107 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche107);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE108:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche108 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche108);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE109:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche109 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche109);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE110:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche110 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche110);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE111:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche111 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche111);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE112:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche112 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche112);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE113:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche113 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche113);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE114:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche114 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche114);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE115:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche115 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche115);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE116:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche116 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche116);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE117:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche117 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche117);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE118:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche118 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche118);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE119:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche119 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche119);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE120:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche120 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche120);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE121:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche121 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche121);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE122:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche122 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche122);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE123:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche123 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche123);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE124:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche124 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche124);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE125:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche125 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche125);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE126:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche126 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche126);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE127:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche127 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche127);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE128:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche128 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche128);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE129:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche129 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche129);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE130:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche130 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche130);
					break;
				case P_INTERNE.FIELDNAME_D_COCHE131:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche131 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche131);
					break;
				// Last numbered case. The reader also stops at D_Coche132, so both directions
				// cover the same numbered range.
				case P_INTERNE.FIELDNAME_D_COCHE132:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Coche132 == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Coche132);
					break;
				// D_Saisie, D_Confirme and D_Defaut, like cbIndice at the end, are Int16?
				// properties sent as SmallInt with the same null-to-DBNull rule as the numbered
				// cases.
				case P_INTERNE.FIELDNAME_D_SAISIE:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Saisie == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Saisie);
					break;
				case P_INTERNE.FIELDNAME_D_CONFIRME:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Confirme == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Confirme);
					break;
				case P_INTERNE.FIELDNAME_D_DEFAUT:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Defaut == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.D_Defaut);
					break;
				// DE_No is the only field sent as Int, matching its Int32? read in
				// GetObjectFromDataRow. It can hold values beyond the -32768 to 32767 range that
				// bounds every Int16 field above. For example, 40000 fits here but could not be
				// held in any of the Int16? properties.
				case P_INTERNE.FIELDNAME_DE_NO:
					parameter.SqlDbType = SqlDbType.Int;
					// A null DE_No becomes DBNull.Value while 0 is sent as 0, so a zero and a
					// missing value stay distinct when written.
					if (item.DE_No == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int32?)(item.DE_No);
					break;
				// The three Libelle cases are separate only because each reads a different
				// property. They share D_Intitule's VarChar type and its rule that only a null
				// reference becomes DBNull.
				case P_INTERNE.FIELDNAME_D_LIBELLESAISIE:
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleSaisie == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (String)item.D_LibelleSaisie;
					break;
				case P_INTERNE.FIELDNAME_D_LIBELLECONFIRME:
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleConfirme == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (String)item.D_LibelleConfirme;
					break;
				case P_INTERNE.FIELDNAME_D_LIBELLEVALIDE:
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_LibelleValide == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (String)item.D_LibelleValide;
					break;
				// cbIndice is handled exactly like the other Int16? fields. Whether it is ever
				// written depends on which names the caller passes, not on this method.
				case P_INTERNE.FIELDNAME_CBINDICE:
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.cbIndice == null)
						parameter.Value = System.DBNull.Value;
					else
						parameter.Value = (Int16?)(item.cbIndice);
					break;
				// Any fieldName without a case ends here and returns null. This includes a name
				// that differs from a constant only in letter case, because a string switch
				// compares ordinally and case-sensitively. item is not touched on this path, so a
				// null item with an unknown name returns null, while a null item with a known name
				// throws NullReferenceException inside its case.
				default:
					return null;
			}

			// Reached only through a break, so the returned parameter always has both its
			// SqlDbType and its Value set by exactly one case.
			return parameter;
		}
	}
}
