/*
 * Fills Ecriture.IdDevise from Ecriture.CodeIsoDevise. It collects the distinct non-blank ISO
 * codes, loads the matching devises from HelperHolder.DeviseMapper into two fields, and rejects
 * codes with no devise. It then rejects ecritures whose IdDevise is already set but disagrees with
 * its code, and finally fills IdDevise where it is 0. The order matters: LoadDevises sets the
 * fields that every later step reads, and the existence check runs before the lookups that depend
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class CodeIsoIdDeviseHelper : AbstractHelperHolderable, ICodeIsoDeviseHelper
    {
        /// <summary>
        /// Devises whose CodeIso appears in the current batch, replaced on each call that finds at
        /// least one code.
        /// </summary>
        private IList<Devise> _devises;
        /// <summary>
        /// Maps an ISO code to a devise Id, ignoring case; built from _devises by LoadDevises.
        /// </summary>
        private Dictionary<string, short> _dicoCodeIsoToIdDevise;

        public CodeIsoIdDeviseHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void MapIdDeviseSelonCodeIso(IEnumerable<Ecriture> ecrituresCollection)
        {
            if (ecrituresCollection == null)
            {
                throw new ArgumentNullException(nameof(ecrituresCollection));
            }

            // The query is deferred, so Any, ToHashSet and CheckCodeIsoExistence each run it again
            // over ecrituresCollection. Distinct is case-sensitive, so "eur" and "EUR" stay
            // separate here.
            IEnumerable<string> codesIsoPieces = ecrituresCollection
                .Select(ec => ec.CodeIsoDevise)
                .Distinct()
                .Where(code => !string.IsNullOrWhiteSpace(code));
            // With no usable code, nothing is loaded or changed, and the fields keep the values
            // from any earlier call.
            if (!codesIsoPieces.Any())
            {
                return;
            }

            LoadDevises(codesIsoPieces.ToHashSet(StringComparer.OrdinalIgnoreCase));

            CheckCodeIsoExistence(codesIsoPieces);

            CheckCoherence(ecrituresCollection);

            SetIdDevise(ecrituresCollection);
        }

        private void CheckCodeIsoExistence(IEnumerable<string> codesIsoPieces)
        {
            HashSet<string> codesIsoExistant = _devises
                .Select(d => d.CodeIso)
                .ToHashSet(StringComparer.OrdinalIgnoreCase);

            // Compares without regard to case, so "eur" matches a devise stored as "EUR". Every
            // missing code is listed in a single exception.
            var inexistants = codesIsoPieces
                .Where(c => !codesIsoExistant.Contains(c))
                .ToList();

            if (inexistants.Count > 0)
            {
                throw new Exception(
                    $"Aucune(s) devise(s) existantes avec le(s) code(s) ISO suivant(s) : '{string.Join(", ", inexistants)}'");
            }
        }

        private void CheckCoherence(IEnumerable<Ecriture> ecritures)
        {
            var listIncoherence = ecritures
                                    .Where(ec => !string.IsNullOrWhiteSpace(ec.CodeIsoDevise) && ec.IdDevise != 0)
                                    .Where(ec =>
                                    {
                                        if (!_dicoCodeIsoToIdDevise.TryGetValue(ec.CodeIsoDevise, out short idDevise))
                                        {
                                            // This branch cannot occur after
                                            // CheckCodeIsoExistence; it treats an unknown code as
                                            // coherent.
                                            return false;
                                        }

                                        return (idDevise != ec.IdDevise);
                                    })
                                    .Select(ec => (ec.CodeIsoDevise, ec.IdDevise))
                                    .Distinct()
                                    .ToList();

            if (listIncoherence.Count > 0)
            {
                var errors = string.Join(System.Environment.NewLine, listIncoherence
                                .Select(bm => $"Le code ISO '{bm.CodeIsoDevise}' ne correspond pas à l'{nameof(Ecriture.IdDevise)} '{bm.IdDevise}'."));

                throw new Exception("Erreur de cohérence de devise !" + Environment.NewLine + errors);
            }
        }

        private void SetIdDevise(IEnumerable<Ecriture> ecritures)
        {
            foreach (var currentEcriture in ecritures)
            {
                // Only an IdDevise of 0 is overwritten; a non-zero value has already passed
                // CheckCoherence.
                if (!string.IsNullOrWhiteSpace(currentEcriture.CodeIsoDevise) && currentEcriture.IdDevise == 0)
                {
                    if (_dicoCodeIsoToIdDevise.TryGetValue(currentEcriture.CodeIsoDevise, out short idDevise))
                    {
                        currentEcriture.IdDevise = idDevise;
                    }
                }
            }
        }

        private void LoadDevises(HashSet<string> codeIsoInEcritures)
        {
            // The hash set ignores case, so devises are kept whatever the case of their CodeIso.
            _devises = HelperHolder.DeviseMapper.GetList().Where(d => codeIsoInEcritures.Contains(d.CodeIso)).ToList();

            // Groups by exact CodeIso. If two kept devises share a code, the error asks the user
            // to check the devise setup in Sage before any Id is mapped.
            List<string> duplicatedCodeIso = _devises.GroupBy(d => d.CodeIso)
                .Where(g => g.Count() > 1)
                .Select(g => g.Key)
                .ToList();

            if (duplicatedCodeIso.Count > 0)
            {
                string errorMessage = duplicatedCodeIso.Count == 1

                    ? $"Le code ISO '{duplicatedCodeIso[0]}' est utilisé sur plusieurs devises !" 
                    : $"Les codes ISO '{string.Join(", ", duplicatedCodeIso)}' sont utilisés sur plusieurs devises !";

                StringBuilder errorCfgMessageBuilder = new StringBuilder();

                errorCfgMessageBuilder.AppendLine(errorMessage);
                errorCfgMessageBuilder.AppendLine("Veuillez vérifier votre configuration des devises dans Sage !");

                throw new Exception(errorCfgMessageBuilder.ToString());
            }

            // Built only after the duplicate check, so every key in the ordinary case has exactly
            // one Id.
            _dicoCodeIsoToIdDevise = _devises.ToDictionary(x => x.CodeIso, x => x.Id, StringComparer.OrdinalIgnoreCase);
        }
    }
}
