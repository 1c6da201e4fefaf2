/*
 * Converts DocumentFileStream, DocumentFileStreamResult, EcritureFileStreamResult and
 * GetFilesStreamsRequest between the contract and data model sides, in both directions, one object
 * or a list at a time. Every overload hands off to MapperBase, using MapItem for one object and
 * MapList for a sequence. The compiler picks the overload from the argument's declared type, so
 * the result is the namesake of that declared type on the other side.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps DocumentFileStream, DocumentFileStreamResult, EcritureFileStreamResult, GetFilesStreamsRequest between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class FichierDocumentFileStreamMapper : MapperBase
    {
        /// <summary>
        /// This is the only instance, because the constructor is private. The class holds no state
        /// of its own, so all callers can share it.
        /// </summary>
        public static FichierDocumentFileStreamMapper Instance { get; } = new FichierDocumentFileStreamMapper();

        private FichierDocumentFileStreamMapper() { }

        /// <summary>
        /// A null source gives null. Otherwise a new contract object is built, and each same-named
        /// property that CanConvert accepts is copied, public and protected internal ones alike.
        /// Nested objects are converted recursively into new instances, while strings and values
        /// already of the target property's type are passed by reference.
        /// </summary>
        public VeltaTra.Model.DataContract.DocumentFileStream Map(Veldevo.SageFramework.DataModel.DocumentFileStream source) => MapItem<VeltaTra.Model.DataContract.DocumentFileStream>(source);
        public Veldevo.SageFramework.DataModel.DocumentFileStream Map(VeltaTra.Model.DataContract.DocumentFileStream source) => MapItem<Veldevo.SageFramework.DataModel.DocumentFileStream>(source);
        /// <summary>
        /// A null sequence returns null, not an empty list. Otherwise the list has one entry per
        /// element, in enumeration order, and a null element becomes a null entry.
        /// </summary>
        public List<VeltaTra.Model.DataContract.DocumentFileStream> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentFileStream> source) => MapList<VeltaTra.Model.DataContract.DocumentFileStream>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentFileStream> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentFileStream> source) => MapList<Veldevo.SageFramework.DataModel.DocumentFileStream>(source);

        public VeltaTra.Model.DataContract.DocumentFileStreamResult Map(Veldevo.SageFramework.DataModel.DocumentFileStreamResult source) => MapItem<VeltaTra.Model.DataContract.DocumentFileStreamResult>(source);
        public Veldevo.SageFramework.DataModel.DocumentFileStreamResult Map(VeltaTra.Model.DataContract.DocumentFileStreamResult source) => MapItem<Veldevo.SageFramework.DataModel.DocumentFileStreamResult>(source);
        public List<VeltaTra.Model.DataContract.DocumentFileStreamResult> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentFileStreamResult> source) => MapList<VeltaTra.Model.DataContract.DocumentFileStreamResult>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentFileStreamResult> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentFileStreamResult> source) => MapList<Veldevo.SageFramework.DataModel.DocumentFileStreamResult>(source);

        /// <summary>
        /// Any array-typed property, such as a byte array, is rebuilt by MapCollection as a new
        /// array with each element converted. The result therefore shares no array with its source.
        /// </summary>
        public VeltaTra.Model.DataContract.EcritureFileStreamResult Map(Veldevo.SageFramework.DataModel.EcritureFileStreamResult source) => MapItem<VeltaTra.Model.DataContract.EcritureFileStreamResult>(source);
        public Veldevo.SageFramework.DataModel.EcritureFileStreamResult Map(VeltaTra.Model.DataContract.EcritureFileStreamResult source) => MapItem<Veldevo.SageFramework.DataModel.EcritureFileStreamResult>(source);
        public List<VeltaTra.Model.DataContract.EcritureFileStreamResult> Map(IEnumerable<Veldevo.SageFramework.DataModel.EcritureFileStreamResult> source) => MapList<VeltaTra.Model.DataContract.EcritureFileStreamResult>(source);
        public List<Veldevo.SageFramework.DataModel.EcritureFileStreamResult> Map(IEnumerable<VeltaTra.Model.DataContract.EcritureFileStreamResult> source) => MapList<Veldevo.SageFramework.DataModel.EcritureFileStreamResult>(source);

        public VeltaTra.Model.DataContract.GetFilesStreamsRequest Map(Veldevo.SageFramework.DataModel.GetFilesStreamsRequest source) => MapItem<VeltaTra.Model.DataContract.GetFilesStreamsRequest>(source);
        public Veldevo.SageFramework.DataModel.GetFilesStreamsRequest Map(VeltaTra.Model.DataContract.GetFilesStreamsRequest source) => MapItem<Veldevo.SageFramework.DataModel.GetFilesStreamsRequest>(source);
        public List<VeltaTra.Model.DataContract.GetFilesStreamsRequest> Map(IEnumerable<Veldevo.SageFramework.DataModel.GetFilesStreamsRequest> source) => MapList<VeltaTra.Model.DataContract.GetFilesStreamsRequest>(source);
        public List<Veldevo.SageFramework.DataModel.GetFilesStreamsRequest> Map(IEnumerable<VeltaTra.Model.DataContract.GetFilesStreamsRequest> source) => MapList<Veldevo.SageFramework.DataModel.GetFilesStreamsRequest>(source);
    }
}
