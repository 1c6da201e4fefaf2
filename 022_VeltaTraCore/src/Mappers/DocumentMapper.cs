/*
 * Holds the conversions for twelve contract and data model type pairs, each in both directions and
 * for one object or a sequence. It also has a value converter for field updates and three one-way
 * enum conversions, all reached through one shared instance. Every member forwards to MapItem or
 * MapList with the target type named as the generic argument, so the conversion itself happens
 * there and this class only fixes the source and target pairs. With fifty-one Map overloads under
 * one name, the argument's declared type picks the one that runs, and a bare null literal needs a
 * cast to choose.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ConditionReglementDocument, Document, DocumentAchat, DocumentInterne, DocumentInterneInfo, DocumentStock, DocumentTypeLibelle, DocumentVente, ListUpdateEnteteDoc, MotifPerteDevis, Reglement, TransformationDocumentInfos between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class DocumentMapper : MapperBase
    {
        /// <summary>
        /// Created once by the static initializer; this class declares no fields, so one instance
        /// serves every caller and every call.
        /// </summary>
        public static DocumentMapper Instance { get; } = new DocumentMapper();

        /// <summary>
        /// Private, so Instance is the only DocumentMapper; code outside the class cannot construct
        /// another.
        /// </summary>
        private DocumentMapper() { }

        /// <summary>
        /// CommonMapper also maps ConditionReglementDocument with the same four signatures and the
        /// same target types, so callers can reach it through either instance.
        /// </summary>
        public VeltaTra.Model.DataContract.ConditionReglementDocument Map(Veldevo.SageFramework.DataModel.ConditionReglementDocument source) => MapItem<VeltaTra.Model.DataContract.ConditionReglementDocument>(source);
        /// <summary>
        /// Contract to data model, the inverse signature of the overload above; the target type
        /// named in MapItem is what sets the direction.
        /// </summary>
        public Veldevo.SageFramework.DataModel.ConditionReglementDocument Map(VeltaTra.Model.DataContract.ConditionReglementDocument source) => MapItem<Veldevo.SageFramework.DataModel.ConditionReglementDocument>(source);
        public List<VeltaTra.Model.DataContract.ConditionReglementDocument> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionReglementDocument> source) => MapList<VeltaTra.Model.DataContract.ConditionReglementDocument>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionReglementDocument> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionReglementDocument> source) => MapList<Veldevo.SageFramework.DataModel.ConditionReglementDocument>(source);

        /// <summary>
        /// Document, DocumentAchat, DocumentInterne, DocumentStock and DocumentVente each have
        /// their own overloads, and the choice among them is made at compile time from the declared
        /// type of the argument, not its runtime type.
        /// </summary>
        public VeltaTra.Model.DataContract.Document Map(Veldevo.SageFramework.DataModel.Document source) => MapItem<VeltaTra.Model.DataContract.Document>(source);
        public Veldevo.SageFramework.DataModel.Document Map(VeltaTra.Model.DataContract.Document source) => MapItem<Veldevo.SageFramework.DataModel.Document>(source);
        /// <summary>
        /// Takes any sequence of data model Document, such as an array or a query, and returns a
        /// List of the contract type, which cannot be the source list itself because the element
        /// type differs.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Document> Map(IEnumerable<Veldevo.SageFramework.DataModel.Document> source) => MapList<VeltaTra.Model.DataContract.Document>(source);
        public List<Veldevo.SageFramework.DataModel.Document> Map(IEnumerable<VeltaTra.Model.DataContract.Document> source) => MapList<Veldevo.SageFramework.DataModel.Document>(source);

        public VeltaTra.Model.DataContract.DocumentAchat Map(Veldevo.SageFramework.DataModel.DocumentAchat source) => MapItem<VeltaTra.Model.DataContract.DocumentAchat>(source);
        public Veldevo.SageFramework.DataModel.DocumentAchat Map(VeltaTra.Model.DataContract.DocumentAchat source) => MapItem<Veldevo.SageFramework.DataModel.DocumentAchat>(source);
        /// <summary>
        /// A sequence binds here only when its declared element type is the contract DocumentAchat;
        /// a sequence typed on Document binds to the Document list overload instead.
        /// </summary>
        public List<VeltaTra.Model.DataContract.DocumentAchat> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentAchat> source) => MapList<VeltaTra.Model.DataContract.DocumentAchat>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentAchat> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentAchat> source) => MapList<Veldevo.SageFramework.DataModel.DocumentAchat>(source);

        public VeltaTra.Model.DataContract.DocumentInterne Map(Veldevo.SageFramework.DataModel.DocumentInterne source) => MapItem<VeltaTra.Model.DataContract.DocumentInterne>(source);
        public Veldevo.SageFramework.DataModel.DocumentInterne Map(VeltaTra.Model.DataContract.DocumentInterne source) => MapItem<Veldevo.SageFramework.DataModel.DocumentInterne>(source);
        public List<VeltaTra.Model.DataContract.DocumentInterne> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentInterne> source) => MapList<VeltaTra.Model.DataContract.DocumentInterne>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentInterne> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentInterne> source) => MapList<Veldevo.SageFramework.DataModel.DocumentInterne>(source);

        /// <summary>
        /// DocumentInterneInfo is a separate type from DocumentInterne with its own four overloads,
        /// so a value of one does not bind to the other's overloads unless the types are related.
        /// </summary>
        public VeltaTra.Model.DataContract.DocumentInterneInfo Map(Veldevo.SageFramework.DataModel.DocumentInterneInfo source) => MapItem<VeltaTra.Model.DataContract.DocumentInterneInfo>(source);
        public Veldevo.SageFramework.DataModel.DocumentInterneInfo Map(VeltaTra.Model.DataContract.DocumentInterneInfo source) => MapItem<Veldevo.SageFramework.DataModel.DocumentInterneInfo>(source);
        public List<VeltaTra.Model.DataContract.DocumentInterneInfo> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentInterneInfo> source) => MapList<VeltaTra.Model.DataContract.DocumentInterneInfo>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentInterneInfo> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentInterneInfo> source) => MapList<Veldevo.SageFramework.DataModel.DocumentInterneInfo>(source);

        public VeltaTra.Model.DataContract.DocumentStock Map(Veldevo.SageFramework.DataModel.DocumentStock source) => MapItem<VeltaTra.Model.DataContract.DocumentStock>(source);
        public Veldevo.SageFramework.DataModel.DocumentStock Map(VeltaTra.Model.DataContract.DocumentStock source) => MapItem<Veldevo.SageFramework.DataModel.DocumentStock>(source);
        public List<VeltaTra.Model.DataContract.DocumentStock> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentStock> source) => MapList<VeltaTra.Model.DataContract.DocumentStock>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentStock> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentStock> source) => MapList<Veldevo.SageFramework.DataModel.DocumentStock>(source);

        /// <summary>
        /// DocumentTypeLibelle converts as a plain object through MapItem; it is distinct from the
        /// TypeDocument enum, which uses the one-way enum overload near the end of the class.
        /// </summary>
        public VeltaTra.Model.DataContract.DocumentTypeLibelle Map(Veldevo.SageFramework.DataModel.DocumentTypeLibelle source) => MapItem<VeltaTra.Model.DataContract.DocumentTypeLibelle>(source);
        public Veldevo.SageFramework.DataModel.DocumentTypeLibelle Map(VeltaTra.Model.DataContract.DocumentTypeLibelle source) => MapItem<Veldevo.SageFramework.DataModel.DocumentTypeLibelle>(source);
        public List<VeltaTra.Model.DataContract.DocumentTypeLibelle> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentTypeLibelle> source) => MapList<VeltaTra.Model.DataContract.DocumentTypeLibelle>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentTypeLibelle> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentTypeLibelle> source) => MapList<Veldevo.SageFramework.DataModel.DocumentTypeLibelle>(source);

        public VeltaTra.Model.DataContract.DocumentVente Map(Veldevo.SageFramework.DataModel.DocumentVente source) => MapItem<VeltaTra.Model.DataContract.DocumentVente>(source);
        public Veldevo.SageFramework.DataModel.DocumentVente Map(VeltaTra.Model.DataContract.DocumentVente source) => MapItem<Veldevo.SageFramework.DataModel.DocumentVente>(source);
        public List<VeltaTra.Model.DataContract.DocumentVente> Map(IEnumerable<Veldevo.SageFramework.DataModel.DocumentVente> source) => MapList<VeltaTra.Model.DataContract.DocumentVente>(source);
        public List<Veldevo.SageFramework.DataModel.DocumentVente> Map(IEnumerable<VeltaTra.Model.DataContract.DocumentVente> source) => MapList<Veldevo.SageFramework.DataModel.DocumentVente>(source);

        /// <summary>
        /// Converted as one object through MapItem like the other types; to convert several at
        /// once, use the sequence overloads below, which return a List of them.
        /// </summary>
        public VeltaTra.Model.DataContract.ListUpdateEnteteDoc Map(Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc source) => MapItem<VeltaTra.Model.DataContract.ListUpdateEnteteDoc>(source);
        public Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc Map(VeltaTra.Model.DataContract.ListUpdateEnteteDoc source) => MapItem<Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc>(source);
        public List<VeltaTra.Model.DataContract.ListUpdateEnteteDoc> Map(IEnumerable<Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc> source) => MapList<VeltaTra.Model.DataContract.ListUpdateEnteteDoc>(source);
        public List<Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc> Map(IEnumerable<VeltaTra.Model.DataContract.ListUpdateEnteteDoc> source) => MapList<Veldevo.SageFramework.DataModel.ListUpdateEnteteDoc>(source);

        public VeltaTra.Model.DataContract.MotifPerteDevis Map(Veldevo.SageFramework.DataModel.MotifPerteDevis source) => MapItem<VeltaTra.Model.DataContract.MotifPerteDevis>(source);
        public Veldevo.SageFramework.DataModel.MotifPerteDevis Map(VeltaTra.Model.DataContract.MotifPerteDevis source) => MapItem<Veldevo.SageFramework.DataModel.MotifPerteDevis>(source);
        public List<VeltaTra.Model.DataContract.MotifPerteDevis> Map(IEnumerable<Veldevo.SageFramework.DataModel.MotifPerteDevis> source) => MapList<VeltaTra.Model.DataContract.MotifPerteDevis>(source);
        public List<Veldevo.SageFramework.DataModel.MotifPerteDevis> Map(IEnumerable<VeltaTra.Model.DataContract.MotifPerteDevis> source) => MapList<Veldevo.SageFramework.DataModel.MotifPerteDevis>(source);

        /// <summary>
        /// Reglement is grouped with the document types but is forwarded the same way; nothing in
        /// this class links a Reglement to a Document.
        /// </summary>
        public VeltaTra.Model.DataContract.Reglement Map(Veldevo.SageFramework.DataModel.Reglement source) => MapItem<VeltaTra.Model.DataContract.Reglement>(source);
        public Veldevo.SageFramework.DataModel.Reglement Map(VeltaTra.Model.DataContract.Reglement source) => MapItem<Veldevo.SageFramework.DataModel.Reglement>(source);
        public List<VeltaTra.Model.DataContract.Reglement> Map(IEnumerable<Veldevo.SageFramework.DataModel.Reglement> source) => MapList<VeltaTra.Model.DataContract.Reglement>(source);
        public List<Veldevo.SageFramework.DataModel.Reglement> Map(IEnumerable<VeltaTra.Model.DataContract.Reglement> source) => MapList<Veldevo.SageFramework.DataModel.Reglement>(source);

        /// <summary>
        /// The last of the twelve type pairs. A new type added to this class needs each of the four
        /// shapes that callers use, since every direction and every single-or-sequence form is a
        /// separate overload.
        /// </summary>
        public VeltaTra.Model.DataContract.TransformationDocumentInfos Map(Veldevo.SageFramework.DataModel.TransformationDocumentInfos source) => MapItem<VeltaTra.Model.DataContract.TransformationDocumentInfos>(source);
        public Veldevo.SageFramework.DataModel.TransformationDocumentInfos Map(VeltaTra.Model.DataContract.TransformationDocumentInfos source) => MapItem<Veldevo.SageFramework.DataModel.TransformationDocumentInfos>(source);
        public List<VeltaTra.Model.DataContract.TransformationDocumentInfos> Map(IEnumerable<Veldevo.SageFramework.DataModel.TransformationDocumentInfos> source) => MapList<VeltaTra.Model.DataContract.TransformationDocumentInfos>(source);
        public List<Veldevo.SageFramework.DataModel.TransformationDocumentInfos> Map(IEnumerable<VeltaTra.Model.DataContract.TransformationDocumentInfos> source) => MapList<Veldevo.SageFramework.DataModel.TransformationDocumentInfos>(source);

        /// <summary>
        /// The value written by UpdateChampsDocument: a contract object or enum becomes its data
        /// model namesake; a plain value (text, number, date) is passed on as it is.
        /// </summary>
        public object MapValeurUpdateChampsDocument(object value) => MapItem<object>(value);

        // Enums, by member name.
        public Veldevo.SageFramework.DataModel.TypeDocument Map(VeltaTra.Model.DataContract.TypeDocument source) => MapItem<Veldevo.SageFramework.DataModel.TypeDocument>(source);
        /// <summary>
        /// Only the contract-to-data-model direction exists for DomaineDocument, as for
        /// TypeDocument above and ChampsDocumentUpdate below, so a data model value of these enums
        /// has no Map overload in this class.
        /// </summary>
        public Veldevo.SageFramework.DataModel.DomaineDocument Map(VeltaTra.Model.DataContract.DomaineDocument source) => MapItem<Veldevo.SageFramework.DataModel.DomaineDocument>(source);
        /// <summary>
        /// ChampsDocumentUpdate gets a typed overload, while the value to write goes through
        /// MapValeurUpdateChampsDocument, whose target type is only object, so the field and its
        /// value are converted by separate calls.
        /// </summary>
        public Veldevo.SageFramework.DataModel.ChampsDocumentUpdate Map(VeltaTra.Model.DataContract.ChampsDocumentUpdate source) => MapItem<Veldevo.SageFramework.DataModel.ChampsDocumentUpdate>(source);
    }
}
