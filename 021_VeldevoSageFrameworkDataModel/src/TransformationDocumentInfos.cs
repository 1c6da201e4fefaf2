/*
 * Bundles a transformation request: destination details, origin document options, extra lines, and
 * an optional creator guid that stays null when none is given.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
	public class TransformationDocumentInfos
    {
        public InformationsDocumentDestinationTransformation InformationsDocumentDestination { get; set; }
        public InformationsDocumentsOrigines InformationsDocumentsOrigines { get; set; }
		public LignesDocumentsData LignesDocumentAdditionelles { get; set; }
		public Guid? GuidCreateur { get; set; }
	}
}
