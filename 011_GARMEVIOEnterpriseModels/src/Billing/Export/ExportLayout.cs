/*
 * Turns a billing export layout into an XML string and back. Save builds an ExportLayout root
 * holding Id, Name, RecordDelimiter, LayoutType, the charge and credit column lists, Locked and an
 * ExportFieldValues block, then renders the document as text. Load parses such text and assigns
 * the same fields back, taking the id from its argument instead of the XML. Column lists are
 * rebuilt by matching stored entries against the columns ExportColumnsBuilder produces for
 * ExportType, so the export type given to the constructor decides which columns Load can restore.
 * A missing element, or enum or bool text that does not parse, makes Load throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Models.Billing.Export {
    public class ExportLayout {
        /// <summary>
        /// The export type is set only here and Load never changes it, yet Load_Columns depends on
        /// it to choose which stored columns survive.
        /// </summary>
        public ExportLayout(BillingExportType exportType) {
            this.ExportType = exportType;
        }

        /// <summary>
        /// A new Guid for each new instance; Load overwrites it with the caller's row id, not with
        /// the Id stored in the XML.
        /// </summary>
        public Guid Id = Guid.NewGuid();
        public string Name;
        public BillingExportType ExportType;
        public RecordDelimiter RecordDelimiter;
        public BillingExportLayoutType LayoutType;
        public List<ExportColumn> ChargeColumns = new List<ExportColumn>();
        public List<ExportColumn> CreditColumns = new List<ExportColumn>();
        public bool Locked = false;
        public ExportFieldValues ExportFieldValues = new ExportFieldValues();

        /// <summary>
        /// Inserts after the root's last child; for the first element LastChild is null, and
        /// InsertAfter then puts it first, so elements end up in call order.
        /// </summary>
        static private void AddTextElement(XmlDocument outer, string elementName, string innerText) {
            var element = outer.CreateElement(elementName);
            element.InnerText = innerText;

            outer.DocumentElement.InsertAfter(element, outer.DocumentElement.LastChild);
        }

        /// <summary>
        /// Same placement for an element that is already built, such as the column and field-value
        /// containers.
        /// </summary>
        static private void AddTextElement(XmlDocument outer, XmlElement element) {
            outer.DocumentElement.InsertAfter(element, outer.DocumentElement.LastChild);
        }

        /// <summary>
        /// Adds a text child to the given container rather than to the root; Save_ExportFieldValues
        /// calls it once per field.
        /// </summary>
        static private void AppendChild(XmlDocument xDoc, XmlElement parent, string elemName, string innerText) {
            var child = xDoc.CreateElement(elemName);
            child.InnerText = innerText;
            parent.AppendChild(child);
        }

        /// <summary>
        /// Expects XML in the shape Save writes. Each value is assigned onto this instance as soon
        /// as it is read, so an exception part way through leaves the earlier fields already
        /// replaced.
        /// </summary>
        public void Load(Guid rowId, string xml) {
            var xDoc = new XmlDocument();
            xDoc.LoadXml(xml);

            this.Id = rowId;
            this.Name = GetElementText(xDoc, "Name");
            this.RecordDelimiter = Load_RecordDelimiter(xDoc);
            this.LayoutType = Load_LayoutType(xDoc);
            this.ChargeColumns = Load_Columns(xDoc, "ChargeColumns");
            this.CreditColumns = Load_Columns(xDoc, "CreditColumns");
            // bool.Parse accepts the True or False text that bool.ToString writes, in any letter
            // case, and throws on anything else.
            this.Locked = bool.Parse(GetElementText(xDoc, "Locked"));
            this.ExportFieldValues = Load_ExportFieldValues(xDoc);
        }

        /// <summary>
        /// Rebuilds a column list in stored order by looking up each child's text by Key among the
        /// columns built for ExportType. Empty entries and entries with no match are dropped
        /// silently; for example, three stored entries with one unknown name give two columns.
        /// </summary>
        private List<ExportColumn> Load_Columns(XmlDocument xDoc, string tagName) {
            var exportColumns = ExportColumnsBuilder.Build(this.ExportType);
            var result = new List<ExportColumn>();

            // GetElementsByTagName searches the whole document; if no container has this name, [0]
            // yields null and this line throws.
            foreach(XmlNode xColumn in xDoc.GetElementsByTagName(tagName)[0].ChildNodes) {
                var keyInBook = xColumn.InnerText;

                if(!string.IsNullOrEmpty(keyInBook)) {
                    // Duplicate entries are kept, and each one adds the first column with that
                    // Key.
                    var column = exportColumns.ToList().FirstOrDefault(c => c.Key == keyInBook);

                    if(column != null) {
                        result.Add(column);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads every field by child name, so the order of elements inside the block does not
        /// matter; a missing child makes SelectSingleNode return null and its read throw.
        /// </summary>
        private ExportFieldValues Load_ExportFieldValues(XmlDocument xDoc) {
            var result = new ExportFieldValues();
            var exportFieldValues = xDoc.GetElementsByTagName("ExportFieldValues")[0];

            result.RecordHeader = exportFieldValues.SelectSingleNode("RecordHeader").InnerText;
            result.Reference1 = exportFieldValues.SelectSingleNode("Reference1").InnerText;
            result.Reference2 = exportFieldValues.SelectSingleNode("Reference2").InnerText;
            result.EndOfRecordMarker = exportFieldValues.SelectSingleNode("EndOfRecordMarker").InnerText;
            result.FixedRateToolsCostType = exportFieldValues.SelectSingleNode("FixedRateToolsCostType").InnerText;
            result.FixedRateToolsCostTypeDesc = exportFieldValues.SelectSingleNode("FixedRateToolsCostTypeDesc").InnerText;
            result.FixedRateToolsTransactionType = exportFieldValues.SelectSingleNode("FixedRateToolsTransactionType").InnerText;
            result.FixedRateToolsTransactionTypeDesc = exportFieldValues.SelectSingleNode("FixedRateToolsTransactionTypeDesc").InnerText;
            result.FixedRateToolsExportDesc = exportFieldValues.SelectSingleNode("FixedRateToolsExportDesc").InnerText;
            result.UsageToolsCostType = exportFieldValues.SelectSingleNode("UsageToolsCostType").InnerText;
            result.UsageToolsCostTypeDesc = exportFieldValues.SelectSingleNode("UsageToolsCostTypeDesc").InnerText;
            result.UsageToolsTransactionType = exportFieldValues.SelectSingleNode("UsageToolsTransactionType").InnerText;
            result.UsageToolsTransactionTypeDesc = exportFieldValues.SelectSingleNode("UsageToolsTransactionTypeDesc").InnerText;
            result.UsageToolsExportDesc = exportFieldValues.SelectSingleNode("UsageToolsExportDesc").InnerText;
            result.HourlyToolsCostType = exportFieldValues.SelectSingleNode("HourlyToolsCostType").InnerText;
            result.HourlyToolsCostTypeDesc = exportFieldValues.SelectSingleNode("HourlyToolsCostTypeDesc").InnerText;
            result.HourlyToolsTransactionType = exportFieldValues.SelectSingleNode("HourlyToolsTransactionType").InnerText;
            result.HourlyToolsTransactionTypeDesc = exportFieldValues.SelectSingleNode("HourlyToolsTransactionTypeDesc").InnerText;
            result.HourlyToolsExportDesc = exportFieldValues.SelectSingleNode("HourlyToolsExportDesc").InnerText;
            result.ConsumablesCostType = exportFieldValues.SelectSingleNode("ConsumablesCostType").InnerText;
            result.ConsumablesCostTypeDesc = exportFieldValues.SelectSingleNode("ConsumablesCostTypeDesc").InnerText;
            result.ConsumablesTransactionType = exportFieldValues.SelectSingleNode("ConsumablesTransactionType").InnerText;
            result.ConsumablesTransactionTypeDesc = exportFieldValues.SelectSingleNode("ConsumablesTransactionTypeDesc").InnerText;
            result.ConsumablesExportDesc = exportFieldValues.SelectSingleNode("ConsumablesExportDesc").InnerText;
            result.ServiceCostType = exportFieldValues.SelectSingleNode("ServiceCostType").InnerText;
            result.ServiceCostTypeDesc = exportFieldValues.SelectSingleNode("ServiceCostTypeDesc").InnerText;
            result.ServiceTransactionType = exportFieldValues.SelectSingleNode("ServiceTransactionType").InnerText;
            result.ServiceTransactionTypeDesc = exportFieldValues.SelectSingleNode("ServiceTransactionTypeDesc").InnerText;
            result.ServiceExportDesc = exportFieldValues.SelectSingleNode("ServiceExportDesc").InnerText;

            return result;
        }

        /// <summary>
        /// Enum.Parse turns the member name that Save wrote through ToString back into a value. It
        /// is case-sensitive and throws on text that is neither a member name nor a number.
        /// </summary>
        private BillingExportLayoutType Load_LayoutType(XmlDocument xDoc) {
            var layoutType = GetElementText(xDoc, "LayoutType");

            return (BillingExportLayoutType)Enum.Parse(typeof(BillingExportLayoutType), layoutType);
        }

        /// <summary>
        /// Uses the same name-based parse for the record delimiter.
        /// </summary>
        private RecordDelimiter Load_RecordDelimiter(XmlDocument xDoc) {
            var recordDelimiter = GetElementText(xDoc, "RecordDelimiter");

            return (RecordDelimiter)Enum.Parse(typeof(RecordDelimiter), recordDelimiter);
        }

        /// <summary>
        /// Returns the text of the first element with this name anywhere in the document, and
        /// throws when no such element exists.
        /// </summary>
        private static string GetElementText(XmlDocument xDoc, string tagName) {
            return xDoc.GetElementsByTagName(tagName)[0].InnerText;
        }

        /// <summary>
        /// The root has to be created first, because every AddTextElement call inserts under
        /// DocumentElement.
        /// </summary>
        public string Save() {
            XmlDocument xDoc = new XmlDocument();
            xDoc.AppendChild(xDoc.CreateElement("ExportLayout"));

            // Id is written even though Load ignores it and uses the row id it is given.
            AddTextElement(xDoc, "Id", this.Id.ToString());
            AddTextElement(xDoc, "Name", this.Name);
            AddTextElement(xDoc, "RecordDelimiter", this.RecordDelimiter.ToString());
            AddTextElement(xDoc, "LayoutType", this.LayoutType.ToString());
            // The containers are created from xDoc so they belong to this document; nodes created
            // by another XmlDocument could not be inserted.
            AddTextElement(xDoc, Save_Columns(xDoc, "ChargeColumns", this.ChargeColumns));
            AddTextElement(xDoc, Save_Columns(xDoc, "CreditColumns", this.CreditColumns));
            AddTextElement(xDoc, "Locked", this.Locked.ToString());
            AddTextElement(xDoc, Save_ExportFieldValues(xDoc));

            return _XmlDocToString(xDoc);
        }

        /// <summary>
        /// Writes one ExportableColumn element per column holding its FieldName, in list order; an
        /// empty list gives an empty container.
        /// </summary>
        private XmlElement Save_Columns(XmlDocument xDoc, string elementName, List<ExportColumn> columns) {
            XmlElement container = xDoc.CreateElement(elementName);

            foreach(var column in columns) {
                var element = xDoc.CreateElement("ExportableColumn");
                element.InnerText = column.FieldName;
                container.AppendChild(element);
            }

            return container;
        }

        /// <summary>
        /// Writes the values in a fixed order, but Load reads them by name, so nothing depends on
        /// this order.
        /// </summary>
        private XmlElement Save_ExportFieldValues(XmlDocument xDoc) {
            XmlElement container = xDoc.CreateElement("ExportFieldValues");

            AppendChild(xDoc, container, "RecordHeader", this.ExportFieldValues.RecordHeader);
            AppendChild(xDoc, container, "Reference1", this.ExportFieldValues.Reference1);
            AppendChild(xDoc, container, "Reference2", this.ExportFieldValues.Reference2);
            AppendChild(xDoc, container, "EndOfRecordMarker", this.ExportFieldValues.EndOfRecordMarker);
            AppendChild(xDoc, container, "FixedRateToolsCostType", this.ExportFieldValues.FixedRateToolsCostType);
            AppendChild(xDoc, container, "FixedRateToolsCostTypeDesc", this.ExportFieldValues.FixedRateToolsCostTypeDesc);
            AppendChild(xDoc, container, "FixedRateToolsTransactionType", this.ExportFieldValues.FixedRateToolsTransactionType);
            AppendChild(xDoc, container, "FixedRateToolsTransactionTypeDesc", this.ExportFieldValues.FixedRateToolsTransactionTypeDesc);
            AppendChild(xDoc, container, "FixedRateToolsExportDesc", this.ExportFieldValues.FixedRateToolsExportDesc);
            AppendChild(xDoc, container, "UsageToolsCostType", this.ExportFieldValues.UsageToolsCostType);
            AppendChild(xDoc, container, "UsageToolsCostTypeDesc", this.ExportFieldValues.UsageToolsCostTypeDesc);
            AppendChild(xDoc, container, "UsageToolsTransactionType", this.ExportFieldValues.UsageToolsTransactionType);
            AppendChild(xDoc, container, "UsageToolsTransactionTypeDesc", this.ExportFieldValues.UsageToolsTransactionTypeDesc);
            AppendChild(xDoc, container, "UsageToolsExportDesc", this.ExportFieldValues.UsageToolsExportDesc);
            AppendChild(xDoc, container, "HourlyToolsCostType", this.ExportFieldValues.HourlyToolsCostType);
            AppendChild(xDoc, container, "HourlyToolsCostTypeDesc", this.ExportFieldValues.HourlyToolsCostTypeDesc);
            AppendChild(xDoc, container, "HourlyToolsTransactionType", this.ExportFieldValues.HourlyToolsTransactionType);
            AppendChild(xDoc, container, "HourlyToolsTransactionTypeDesc", this.ExportFieldValues.HourlyToolsTransactionTypeDesc);
            AppendChild(xDoc, container, "HourlyToolsExportDesc", this.ExportFieldValues.HourlyToolsExportDesc);
            AppendChild(xDoc, container, "ConsumablesCostType", this.ExportFieldValues.ConsumablesCostType);
            AppendChild(xDoc, container, "ConsumablesCostTypeDesc", this.ExportFieldValues.ConsumablesCostTypeDesc);
            AppendChild(xDoc, container, "ConsumablesTransactionType", this.ExportFieldValues.ConsumablesTransactionType);
            AppendChild(xDoc, container, "ConsumablesTransactionTypeDesc", this.ExportFieldValues.ConsumablesTransactionTypeDesc);
            AppendChild(xDoc, container, "ConsumablesExportDesc", this.ExportFieldValues.ConsumablesExportDesc);
            AppendChild(xDoc, container, "ServiceCostType", this.ExportFieldValues.ServiceCostType);
            AppendChild(xDoc, container, "ServiceCostTypeDesc", this.ExportFieldValues.ServiceCostTypeDesc);
            AppendChild(xDoc, container, "ServiceTransactionType", this.ExportFieldValues.ServiceTransactionType);
            AppendChild(xDoc, container, "ServiceTransactionTypeDesc", this.ExportFieldValues.ServiceTransactionTypeDesc);
            AppendChild(xDoc, container, "ServiceExportDesc", this.ExportFieldValues.ServiceExportDesc);

            return container;
        }

        private static string _XmlDocToString(XmlDocument xDoc) {
            MemoryStream strm = new MemoryStream();
            xDoc.Save(strm);
            // Save leaves the stream positioned at its end; without rewinding, ReadToEnd would
            // return an empty string.
            strm.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(strm);
            return sr.ReadToEnd();
        }
    }
}
