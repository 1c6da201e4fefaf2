/*
 * Transforms a commercial document by handing TransformationDocumentInfos and a call token to the
 * helper holder's document transformator, and returns the string it produces.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
	class TransformationDocumentManager : AbstractSageManagerable, ITransformationDocumentManager
	{
		/// <summary>
		/// Static, so every instance shares this one list; it is passed to the base constructor to
		/// tie the manager to GestionCommerciale.
		/// </summary>
		private static readonly IEnumerable<TypeApplicationSage> typeApplications = new List<TypeApplicationSage>
		                               	{
		                               		TypeApplicationSage.GestionCommerciale
		                               	};

		public TransformationDocumentManager(ISageManager manager) : base(manager, typeApplications)
		{
		}

		#region Méthodes publiques

		public string TransformeDocument(
			TransformationDocumentInfos transformationDocumentInfos, Guid idCallToken)
		{
			// Null infos are rejected before any helper holder is obtained.
			if (transformationDocumentInfos == null)
				throw new ArgumentNullException("transformationDocumentInfos");

			// The same idCallToken is given both to ExecuteOnHelperHolder and to the
			// transformator.
			return ExecuteOnHelperHolder(idCallToken, helperHolder =>
			                                          	{
			                                          		return helperHolder.DocumentTransformator.TransformeDocument(transformationDocumentInfos,
			                                          		                                                             idCallToken);
			                                          	});
		}		
		#endregion
	}
}
