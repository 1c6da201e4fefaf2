/*
 * Refuses the whole list when any line has a null, empty or whitespace-only document number,
 * before any document is looked up; an empty list passes.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class LigneDocumentMandatoryFieldsAndExistenceChecker : AbstractHelperHolderable, ILigneDocumentMandatoryFieldsAndExistenceChecker
    {
        public LigneDocumentMandatoryFieldsAndExistenceChecker(IHelperHolder helperHolder) : base(helperHolder) { }

        public void Check(List<LigneDocument> lignesDocument)
        {
            // The later checks in LigneOMChecker group lines by this number, which is why it runs
            // first.
            if (lignesDocument.Any(ligne => string.IsNullOrWhiteSpace(ligne.NumeroDocument)))
            {
                throw new Exception("La propriété 'NumeroDocument' est obligatoire pour chaque ligne !");
            }
        }
    }
}
