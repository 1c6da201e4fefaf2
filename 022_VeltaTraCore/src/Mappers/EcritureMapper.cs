/*
 * Converts Ecriture, EcritureAnalytique, ElementsLettrageRequest, ElementsLettrageResult and
 * UpdateModeReglementResult between the contract and the data model, one object or a sequence at a
 * time, through one shared instance. Those overloads forward to MapItem or MapList with the target
 * type as the generic argument. Two further overloads convert a list of lists of Ecriture by
 * running each inner list through the flat Ecriture sequence overload, which is why System.Linq is
 * imported. A List<List<Ecriture>> binds only to the nested form, because it is a sequence of
 * lists and not a sequence of entries.
 */
using System.Linq;
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Ecriture, EcritureAnalytique, ElementsLettrageRequest, ElementsLettrageResult, UpdateModeReglementResult between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class EcritureMapper : MapperBase
    {
        /// <summary>
        /// Created once by the static initializer and shared; the nested overloads call back into
        /// this same instance's flat overloads, so no other mapper is involved.
        /// </summary>
        public static EcritureMapper Instance { get; } = new EcritureMapper();

        private EcritureMapper() { }

        public VeltaTra.Model.DataContract.Ecriture Map(Veldevo.SageFramework.DataModel.Ecriture source) => MapItem<VeltaTra.Model.DataContract.Ecriture>(source);
        public Veldevo.SageFramework.DataModel.Ecriture Map(VeltaTra.Model.DataContract.Ecriture source) => MapItem<Veldevo.SageFramework.DataModel.Ecriture>(source);
        /// <summary>
        /// The nested data-model overload at the end of the class also reaches this overload, once
        /// per inner list.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Ecriture> Map(IEnumerable<Veldevo.SageFramework.DataModel.Ecriture> source) => MapList<VeltaTra.Model.DataContract.Ecriture>(source);
        /// <summary>
        /// The nested contract overload also reaches this overload, once per inner list, so a
        /// change here affects both the flat and the nested contract-to-model paths.
        /// </summary>
        public List<Veldevo.SageFramework.DataModel.Ecriture> Map(IEnumerable<VeltaTra.Model.DataContract.Ecriture> source) => MapList<Veldevo.SageFramework.DataModel.Ecriture>(source);

        /// <summary>
        /// EcritureAnalytique has its own overloads; the nested forms below cover only Ecriture, so
        /// a list of lists of EcritureAnalytique has no matching overload here.
        /// </summary>
        public VeltaTra.Model.DataContract.EcritureAnalytique Map(Veldevo.SageFramework.DataModel.EcritureAnalytique source) => MapItem<VeltaTra.Model.DataContract.EcritureAnalytique>(source);
        public Veldevo.SageFramework.DataModel.EcritureAnalytique Map(VeltaTra.Model.DataContract.EcritureAnalytique source) => MapItem<Veldevo.SageFramework.DataModel.EcritureAnalytique>(source);
        public List<VeltaTra.Model.DataContract.EcritureAnalytique> Map(IEnumerable<Veldevo.SageFramework.DataModel.EcritureAnalytique> source) => MapList<VeltaTra.Model.DataContract.EcritureAnalytique>(source);
        public List<Veldevo.SageFramework.DataModel.EcritureAnalytique> Map(IEnumerable<VeltaTra.Model.DataContract.EcritureAnalytique> source) => MapList<Veldevo.SageFramework.DataModel.EcritureAnalytique>(source);

        /// <summary>
        /// ElementsLettrageRequest and ElementsLettrageResult are separate types, and each gets all
        /// four shapes, so either can be converted in both directions, singly or as a sequence.
        /// </summary>
        public VeltaTra.Model.DataContract.ElementsLettrageRequest Map(Veldevo.SageFramework.DataModel.ElementsLettrageRequest source) => MapItem<VeltaTra.Model.DataContract.ElementsLettrageRequest>(source);
        public Veldevo.SageFramework.DataModel.ElementsLettrageRequest Map(VeltaTra.Model.DataContract.ElementsLettrageRequest source) => MapItem<Veldevo.SageFramework.DataModel.ElementsLettrageRequest>(source);
        public List<VeltaTra.Model.DataContract.ElementsLettrageRequest> Map(IEnumerable<Veldevo.SageFramework.DataModel.ElementsLettrageRequest> source) => MapList<VeltaTra.Model.DataContract.ElementsLettrageRequest>(source);
        public List<Veldevo.SageFramework.DataModel.ElementsLettrageRequest> Map(IEnumerable<VeltaTra.Model.DataContract.ElementsLettrageRequest> source) => MapList<Veldevo.SageFramework.DataModel.ElementsLettrageRequest>(source);

        public VeltaTra.Model.DataContract.ElementsLettrageResult Map(Veldevo.SageFramework.DataModel.ElementsLettrageResult source) => MapItem<VeltaTra.Model.DataContract.ElementsLettrageResult>(source);
        public Veldevo.SageFramework.DataModel.ElementsLettrageResult Map(VeltaTra.Model.DataContract.ElementsLettrageResult source) => MapItem<Veldevo.SageFramework.DataModel.ElementsLettrageResult>(source);
        public List<VeltaTra.Model.DataContract.ElementsLettrageResult> Map(IEnumerable<Veldevo.SageFramework.DataModel.ElementsLettrageResult> source) => MapList<VeltaTra.Model.DataContract.ElementsLettrageResult>(source);
        public List<Veldevo.SageFramework.DataModel.ElementsLettrageResult> Map(IEnumerable<VeltaTra.Model.DataContract.ElementsLettrageResult> source) => MapList<Veldevo.SageFramework.DataModel.ElementsLettrageResult>(source);

        public VeltaTra.Model.DataContract.UpdateModeReglementResult Map(Veldevo.SageFramework.DataModel.UpdateModeReglementResult source) => MapItem<VeltaTra.Model.DataContract.UpdateModeReglementResult>(source);
        public Veldevo.SageFramework.DataModel.UpdateModeReglementResult Map(VeltaTra.Model.DataContract.UpdateModeReglementResult source) => MapItem<Veldevo.SageFramework.DataModel.UpdateModeReglementResult>(source);
        public List<VeltaTra.Model.DataContract.UpdateModeReglementResult> Map(IEnumerable<Veldevo.SageFramework.DataModel.UpdateModeReglementResult> source) => MapList<VeltaTra.Model.DataContract.UpdateModeReglementResult>(source);
        public List<Veldevo.SageFramework.DataModel.UpdateModeReglementResult> Map(IEnumerable<VeltaTra.Model.DataContract.UpdateModeReglementResult> source) => MapList<Veldevo.SageFramework.DataModel.UpdateModeReglementResult>(source);

        /// <summary>Pieces: each inner list holds the entries of one piece.</summary>
        public List<List<Veldevo.SageFramework.DataModel.Ecriture>> Map(List<List<VeltaTra.Model.DataContract.Ecriture>> source) => source?.Select(piece => Map(piece)).ToList();
        /// <summary>
        /// Each piece is a List of data model entries, so Map(piece) binds to the flat IEnumerable
        /// overload, and Select keeps the pieces in source order. A null outer list gives null
        /// without reaching MapList. ToList runs every piece right away, so a failure in any piece
        /// surfaces from this call. For example, three pieces of 2, 4 and 1 entries give an outer
        /// list of 3 converted lists in that same order.
        /// </summary>
        public List<List<VeltaTra.Model.DataContract.Ecriture>> Map(List<List<Veldevo.SageFramework.DataModel.Ecriture>> source) => source?.Select(piece => Map(piece)).ToList();
    }
}
