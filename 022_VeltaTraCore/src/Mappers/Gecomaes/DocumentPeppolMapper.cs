/*
 * Converts eight Peppol-related request, parameter and result types between the contract and data
 * model sides, in both directions, singly or as lists. The class sits in a sub-namespace, but the
 * types it pairs come from whichever DataContract and DataModel namespaces MapperBase's name
 * lookup resolves them to. The pairing itself is done entirely by MapperBase. Each overload is a
 * one-line delegation, so a new type needs the same four-line pattern and a same-named class on
 * each side.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers.Gecomaes
{
    /// <summary>
    /// Maps ApplyTransmissionParameters, ChangeStatusParameters, ChangeStatusPeppolResult, DocumentInvoicePeppol, InvoicePeppol, InvoicePeppolParameters, ParametresLectureDocumentPeppol, PeppolDocumentData between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class DocumentPeppolMapper : MapperBase
    {
        /// <summary>
        /// This instance is created once, during type initialization. Mapping reads only static
        /// lookups, so one instance serves all callers.
        /// </summary>
        public static DocumentPeppolMapper Instance { get; } = new DocumentPeppolMapper();

        private DocumentPeppolMapper() { }

        /// <summary>
        /// Convert first asks Counterpart for the namesake of the source's runtime type and uses it
        /// only when it can be assigned to the requested type. For example, a data model subclass
        /// of ApplyTransmissionParameters whose contract namesake derives from contract
        /// ApplyTransmissionParameters comes back as that contract subclass.
        /// </summary>
        public VeltaTra.Model.DataContract.ApplyTransmissionParameters Map(Veldevo.SageFramework.DataModel.ApplyTransmissionParameters source) => MapItem<VeltaTra.Model.DataContract.ApplyTransmissionParameters>(source);
        public Veldevo.SageFramework.DataModel.ApplyTransmissionParameters Map(VeltaTra.Model.DataContract.ApplyTransmissionParameters source) => MapItem<Veldevo.SageFramework.DataModel.ApplyTransmissionParameters>(source);
        public List<VeltaTra.Model.DataContract.ApplyTransmissionParameters> Map(IEnumerable<Veldevo.SageFramework.DataModel.ApplyTransmissionParameters> source) => MapList<VeltaTra.Model.DataContract.ApplyTransmissionParameters>(source);
        public List<Veldevo.SageFramework.DataModel.ApplyTransmissionParameters> Map(IEnumerable<VeltaTra.Model.DataContract.ApplyTransmissionParameters> source) => MapList<Veldevo.SageFramework.DataModel.ApplyTransmissionParameters>(source);

        /// <summary>
        /// If no namesake is found, Convert passes the object to Convert.ChangeType with the
        /// requested type. For an object that is not IConvertible this throws InvalidCastException,
        /// so the call fails and no partly filled object is returned.
        /// </summary>
        public VeltaTra.Model.DataContract.ChangeStatusParameters Map(Veldevo.SageFramework.DataModel.ChangeStatusParameters source) => MapItem<VeltaTra.Model.DataContract.ChangeStatusParameters>(source);
        public Veldevo.SageFramework.DataModel.ChangeStatusParameters Map(VeltaTra.Model.DataContract.ChangeStatusParameters source) => MapItem<Veldevo.SageFramework.DataModel.ChangeStatusParameters>(source);
        public List<VeltaTra.Model.DataContract.ChangeStatusParameters> Map(IEnumerable<Veldevo.SageFramework.DataModel.ChangeStatusParameters> source) => MapList<VeltaTra.Model.DataContract.ChangeStatusParameters>(source);
        public List<Veldevo.SageFramework.DataModel.ChangeStatusParameters> Map(IEnumerable<VeltaTra.Model.DataContract.ChangeStatusParameters> source) => MapList<Veldevo.SageFramework.DataModel.ChangeStatusParameters>(source);

        /// <summary>
        /// Enum properties are mapped by member name with Enum.Parse, so a member that exists on
        /// only one side throws ArgumentException. An undefined value prints as digits and is
        /// carried over by number. A plain number going into an enum goes through Enum.ToObject.
        /// </summary>
        public VeltaTra.Model.DataContract.ChangeStatusPeppolResult Map(Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult source) => MapItem<VeltaTra.Model.DataContract.ChangeStatusPeppolResult>(source);
        public Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult Map(VeltaTra.Model.DataContract.ChangeStatusPeppolResult source) => MapItem<Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult>(source);
        public List<VeltaTra.Model.DataContract.ChangeStatusPeppolResult> Map(IEnumerable<Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult> source) => MapList<VeltaTra.Model.DataContract.ChangeStatusPeppolResult>(source);
        public List<Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult> Map(IEnumerable<VeltaTra.Model.DataContract.ChangeStatusPeppolResult> source) => MapList<Veldevo.SageFramework.DataModel.ChangeStatusPeppolResult>(source);

        /// <summary>
        /// Protected internal properties are also copied, by an InternalInjection closed over the
        /// exact runtime source type and the target type.
        /// </summary>
        public VeltaTra.Model.DataContract.DocumentInvoicePeppol Map(Veldevo.SageFramework.DataModel.DocumentInvoicePeppol source) => MapItem<VeltaTra.Model.DataContract.DocumentInvoicePeppol>(source);
        public Veldevo.SageFramework.DataModel.DocumentInvoicePeppol Map(VeltaTra.Model.DataContract.DocumentInvoicePeppol source) => MapItem<Veldevo.SageFramework.DataModel.DocumentInvoicePeppol>(source);
        public List<VeltaTra.Model.DataContract.DocumentInvoicePeppol> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentInvoicePeppol> source) => MapList<VeltaTra.Model.DataContract.DocumentInvoicePeppol>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentInvoicePeppol> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentInvoicePeppol> source) => MapList<Veldevo.SageFramework.DataModel.DocumentInvoicePeppol>(source);

        /// <summary>
        /// A null source value going into a non-nullable value-type property becomes that type's
        /// default. For example, a null int? copied into an int property gives 0.
        /// </summary>
        public VeltaTra.Model.DataContract.InvoicePeppol Map(Veldevo.SageFramework.DataModel.InvoicePeppol source) => MapItem<VeltaTra.Model.DataContract.InvoicePeppol>(source);
        public Veldevo.SageFramework.DataModel.InvoicePeppol Map(VeltaTra.Model.DataContract.InvoicePeppol source) => MapItem<Veldevo.SageFramework.DataModel.InvoicePeppol>(source);
        public List<VeltaTra.Model.DataContract.InvoicePeppol> Map(IEnumerable<Veldevo.SageFramework.DataModel.InvoicePeppol> source) => MapList<VeltaTra.Model.DataContract.InvoicePeppol>(source);
        public List<Veldevo.SageFramework.DataModel.InvoicePeppol> Map(IEnumerable<VeltaTra.Model.DataContract.InvoicePeppol> source) => MapList<Veldevo.SageFramework.DataModel.InvoicePeppol>(source);

        /// <summary>
        /// Properties of different primitive or decimal types are matched and converted with
        /// Convert.ChangeType under the invariant culture. For example, a double 2.5 copied into an
        /// int property gives 2, because ChangeType rounds halves to even, and a value out of the
        /// target's range throws OverflowException.
        /// </summary>
        public VeltaTra.Model.DataContract.InvoicePeppolParameters Map(Veldevo.SageFramework.DataModel.InvoicePeppolParameters source) => MapItem<VeltaTra.Model.DataContract.InvoicePeppolParameters>(source);
        public Veldevo.SageFramework.DataModel.InvoicePeppolParameters Map(VeltaTra.Model.DataContract.InvoicePeppolParameters source) => MapItem<Veldevo.SageFramework.DataModel.InvoicePeppolParameters>(source);
        public List<VeltaTra.Model.DataContract.InvoicePeppolParameters> Map(IEnumerable<Veldevo.SageFramework.DataModel.InvoicePeppolParameters> source) => MapList<VeltaTra.Model.DataContract.InvoicePeppolParameters>(source);
        public List<Veldevo.SageFramework.DataModel.InvoicePeppolParameters> Map(IEnumerable<VeltaTra.Model.DataContract.InvoicePeppolParameters> source) => MapList<Veldevo.SageFramework.DataModel.InvoicePeppolParameters>(source);

        /// <summary>
        /// Each list element is converted on its own. A list mixing base and derived data model
        /// objects therefore yields a list of their respective contract namesakes.
        /// </summary>
        public VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol Map(Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol source) => MapItem<VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol>(source);
        public Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol Map(VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol source) => MapItem<Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol>(source);
        public List<VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol> source) => MapList<VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol>(source);
        public List<Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol> Map(IEnumerable<VeltaTra.Model.DataContract.ParametresLectureDocumentPeppol> source) => MapList<Veldevo.SageFramework.DataModel.ParametresLectureDocumentPeppol>(source);

        /// <summary>
        /// A dictionary-typed property is rebuilt entry by entry, converting both key and value. If
        /// two source keys convert to the same target key, Add throws.
        /// </summary>
        public VeltaTra.Model.DataContract.PeppolDocumentData Map(Veldevo.SageFramework.DataModel.PeppolDocumentData source) => MapItem<VeltaTra.Model.DataContract.PeppolDocumentData>(source);
        public Veldevo.SageFramework.DataModel.PeppolDocumentData Map(VeltaTra.Model.DataContract.PeppolDocumentData source) => MapItem<Veldevo.SageFramework.DataModel.PeppolDocumentData>(source);
        public List<VeltaTra.Model.DataContract.PeppolDocumentData> Map(IEnumerable<Veldevo.SageFramework.DataModel.PeppolDocumentData> source) => MapList<VeltaTra.Model.DataContract.PeppolDocumentData>(source);
        public List<Veldevo.SageFramework.DataModel.PeppolDocumentData> Map(IEnumerable<VeltaTra.Model.DataContract.PeppolDocumentData> source) => MapList<Veldevo.SageFramework.DataModel.PeppolDocumentData>(source);
    }
}
