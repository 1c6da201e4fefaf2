/*
 * Rejects a reception routing entry whose Type lies outside the TypeCodeRoutage range from
 * CodeService to Autre, and names the Sage version in the message; the entry is never changed.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;


namespace SageFramework2.BL._100C_V10
{
	class RoutageReceptionFactureElectroniqueTypeRoutageChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueTypeRoutageChecker
	{
		public RoutageReceptionFactureElectroniqueTypeRoutageChecker(IHelperHolder helperHolder) : base (helperHolder)
		{
		}

		public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
		{

			TypeCodeRoutage valeurCourante = routageReceptionFactureElectronique.Type;

			// The test uses the enum's numeric order, so an integer cast to TypeCodeRoutage beyond
			// either bound is caught.
			if (valeurCourante < TypeCodeRoutage.CodeService || valeurCourante > TypeCodeRoutage.Autre)
				throw new Exception(@"La valeur '" + routageReceptionFactureElectronique.Type + @"' de la propriété " + nameof(RoutageReceptionFactureElectronique.Type) + @" n'est pas une valeur autorisée dans la version " + VersionSage + @" de Sage !");
		}
	}
}
