/*
 * Gathers into a set the DL_No of each document line in a collection that has an article.
 */
using Objets100cLibV9_02;
using System.Collections.Generic;

namespace LibraryOM100CV9.Extensions
{
	internal static class IBICollectionExtension
	{
		public static HashSet<int> ToHashSetDLNos(this IBICollection collection)
		{
			HashSet<int> DLNos = new HashSet<int>();

			foreach (IBODocumentLigne3 item in collection)
			{
				// Null entries and lines without an article are skipped; a repeated DL_No is
				// stored once.
				if (item != null && item.Article != null)
				{
					DLNos.Add(item.DL_No);
				}
			}

			return DLNos;
		}
	}
}
