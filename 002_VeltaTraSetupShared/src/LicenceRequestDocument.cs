/*
 * Serializes a LicenceRequest into an XML request document, and reads the activation flag back
 * from an existing one. Build writes the fields as elements under DefaultSettings/LicenceData and
 * repeats them as a readable Notes block, labelling each field through the caller's nameOf.
 * IsWaitingForActivation parses a document and looks only at the WaitingLicenseActivation element
 * directly under DefaultSettings. A document produced by Build always carries that flag as false,
 * so reading it back gives false.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// Builds and reads the LicenseRequestData.xml licence request document.
    /// </summary>
    public static class LicenceRequestDocument
    {
        /// <summary>
        /// The first line of the <c>Notes</c> element, followed by one "name = *value*" line per field.
        /// </summary>
        public const string NotesHeader = "Installation silencieuse";

        private const string LicenceType = "Standard";

        /// <summary>
        /// Both arguments are checked before any writing starts; nameOf only supplies the field
        /// labels inside Notes and never the element names.
        /// </summary>
        public static byte[] Build(LicenceRequest request, Func<LicenceRequestField, string> nameOf)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (nameOf == null) throw new ArgumentNullException("nameOf");

            // UTF8Encoding(false) keeps the byte-order mark out of the output, and Entitize keeps
            // the CR/LF line breaks inside Notes intact when the document is read back by a
            // normalizing XML reader.
            var settings = new XmlWriterSettings
            {
                Encoding = new UTF8Encoding(false),
                Indent = true,
                IndentChars = "  ",
                NewLineHandling = NewLineHandling.Entitize
            };

            // The inner using disposes and so flushes the writer before buffer.ToArray runs;
            // reading the buffer inside it could return a truncated document.
            using (var buffer = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(buffer, settings))
                {
                    writer.WriteStartDocument();
                    // The root declares the xsi and xsd prefixes, and WaitingLicenseActivation is
                    // written beside LicenceData directly under this root, which is the path
                    // IsWaitingForActivation queries.
                    writer.WriteStartElement("DefaultSettings");
                    writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                    writer.WriteStartElement("LicenceData");
                    // Type always holds the fixed LicenceType value, whichever options were
                    // chosen.
                    writer.WriteElementString("Type", LicenceType);
                    writer.WriteElementString("SellerName", request.PartnerCode);
                    writer.WriteElementString("AccountName", request.CustomerCode);
                    writer.WriteElementString("FirstName", request.FirstName);
                    writer.WriteElementString("LastName", request.LastName);
                    writer.WriteElementString("Email", request.Email);
                    writer.WriteElementString("Notes", Notes(request, nameOf));
                    // Each option becomes its own string element in request order, and with no
                    // options SelectedOptions is written empty.
                    writer.WriteStartElement("SelectedOptions");
                    foreach (var option in request.Options)
                    {
                        writer.WriteElementString("string", option);
                    }
                    writer.WriteEndElement();
                    // Closing LicenceData here makes the flag written next a child of the root.
                    writer.WriteEndElement();
                    // A freshly built request is marked not waiting, so a later Apply replaces it
                    // instead of skipping it.
                    writer.WriteElementString("WaitingLicenseActivation", "false");
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }

                return buffer.ToArray();
            }
        }

        /// <summary>
        /// The header comes first, then one line per field in a fixed order; for example, options A
        /// and B give the line "&lt;options label&gt; = *A,B*".
        /// </summary>
        private static string Notes(LicenceRequest request, Func<LicenceRequestField, string> nameOf)
        {
            var notes = new StringBuilder(NotesHeader);
            Line(notes, nameOf(LicenceRequestField.Options), LicenceOptions.Join(request.Options));
            Line(notes, nameOf(LicenceRequestField.PartnerCode), request.PartnerCode);
            Line(notes, nameOf(LicenceRequestField.CustomerCode), request.CustomerCode);
            Line(notes, nameOf(LicenceRequestField.FirstName), request.FirstName);
            Line(notes, nameOf(LicenceRequestField.LastName), request.LastName);
            Line(notes, nameOf(LicenceRequestField.Email), request.Email);
            return notes.ToString();
        }

        /// <summary>
        /// Each line starts with CRLF, so the header stays on the first line and nothing trails the
        /// last field; a null value leaves the asterisks empty, as in "Email = **".
        /// </summary>
        private static void Line(StringBuilder notes, string name, string value)
        {
            notes.Append("\r\n")
                 .Append(name).Append(" = *")
                 .Append(value)
                 .Append('*');
        }

        /// <summary>
        /// Whether a request file records that the product is still waiting for its licence activation.
        /// </summary>
        public static bool IsWaitingForActivation(byte[] document)
        {
            // A missing or empty file counts as not waiting, so Apply overwrites it.
            if (document == null || document.Length == 0)
            {
                return false;
            }

            try
            {
                // With no resolver and DTDs prohibited, no external entity or DTD is loaded; a
                // document that contains a DTD raises XmlException and is treated as not waiting.
                var xml = new XmlDocument { XmlResolver = null };
                using (var buffer = new MemoryStream(document))
                using (var reader = XmlReader.Create(
                    buffer,
                    new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    xml.Load(reader);
                }

                // Only "true", in any case and with surrounding whitespace ignored, counts; a
                // missing element or any other text such as "1" gives false.
                var flag = xml.SelectSingleNode("/DefaultSettings/WaitingLicenseActivation");
                return flag != null && string.Equals(
                    flag.InnerText.Trim(),
                    "true",
                    StringComparison.OrdinalIgnoreCase);
            }
            catch (XmlException)
            {
                // Malformed XML reads as not waiting, so a damaged request file gets replaced
                // instead of kept.
                return false;
            }
        }
    }
}
