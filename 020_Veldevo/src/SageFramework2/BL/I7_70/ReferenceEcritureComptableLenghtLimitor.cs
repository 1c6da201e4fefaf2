/*
 * Passes an entry's Reference to StringTool.LimitTextProcess with 17 and false as arguments and
 * writes the result back onto the same entry.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
	internal class ReferenceEcritureComptableLenghtLimitor : AbstractHelperHolderable, IReferenceEcritureComptableLenghtLimitor
	{
		public ReferenceEcritureComptableLenghtLimitor(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		public void Limit(Ecriture ecriture)
		{
			ecriture.Reference = StringTool.LimitTextProcess(ecriture.Reference, 17, false);
		}
	}
}
