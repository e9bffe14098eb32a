/*
 * Reads and saves receipt headers through adapters resolved from the Ioc container. It also packs
 * shipping, tax and a document number into one pipe-separated notes string and unpacks it again.
 * Both read methods merge the adapter results into a fresh dsReceiptHeader, so each call returns a
 * new dataset. CreateReceivedAtNotesString writes the format that InterpretReceivedAtNotes reads.
 */
using System;
using System.Globalization;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Business.Purchasing
{
    public class ReceiptHeader
    {
        private readonly IReceiptHeaderAdapter _headers;
        private readonly IReceiptLinesAdapter _lines;

        public ReceiptHeader()
        {
            _headers = Ioc.Resolve<IReceiptHeaderAdapter>();
            _lines = Ioc.Resolve<IReceiptLinesAdapter>();
        }

        public dsReceiptHeader GetReceiptHeader(Guid receiptHeaderId)
        {
            var data = new dsReceiptHeader();
            data.Merge(_headers.GetDataByHeaderId(receiptHeaderId));

            return data;
        }

        public dsReceiptHeader GetReceiptHeaderByPurchaseOrderId(Guid purchaseOrderId)
        {
            var data = new dsReceiptHeader();
            data.Merge(_headers.GetDataByPurchaseOrderId(purchaseOrderId));

            return data;
        }

        public void SaveReceipt(dsReceiptHeader.ReceiptHeaderDataTable dtHeader, dsReceiptLines.ReceiptLinesDataTable dtLines)
        {
            _headers.Update(dtHeader);
        }

        public static string CreateReceivedAtNotesString(string txtShipping, string txtTax, string txtDocument)
        {
            decimal shipping = 0;
            decimal tax = 0;
            // Text is parsed as currency in the current culture, so symbols and group separators
            // are accepted; text that cannot be parsed throws.
            if (!string.IsNullOrEmpty(txtShipping))
                shipping = decimal.Parse(txtShipping, NumberStyles.Currency);
            if (!string.IsNullOrEmpty(txtTax))
                tax = decimal.Parse(txtTax, NumberStyles.Currency);

            string receiptDocNumber = string.Empty;
            if (!string.IsNullOrEmpty(txtDocument))
            {
                receiptDocNumber = txtDocument.Trim();
                // A pipe inside the document number would break the split in
                // InterpretReceivedAtNotes, so each pipe becomes a slash.
                receiptDocNumber = receiptDocNumber.Replace('|', '/');
            }

            // Invariant formatting uses the generic currency sign, so 12.5 and 3 with "DOC" give
            // "¤12.50|¤3.00|DOC".
            string receivedAtNotes =
            string.Format(CultureInfo.InvariantCulture, "{0:C}|{1:C}|{2}", shipping, tax, receiptDocNumber);

            return receivedAtNotes;
        }

        public static bool InterpretReceivedAtNotes(string receivedAtNotes, out decimal dShipping, out decimal dTax, out string receiptDocNumber)
        {
            dShipping = 0;
            dTax = 0;
            receiptDocNumber = string.Empty;

            bool done = false;
            if (!string.IsNullOrEmpty(receivedAtNotes))
            {
                string[] tokens = receivedAtNotes.Split('|');
                // With fewer than three tokens, the outputs stay at zero and empty but the method
                // still returns true; only null or empty input returns false.
                if (tokens.Length >= 3)
                {
                    dShipping = decimal.Parse(tokens[0], NumberStyles.Currency, CultureInfo.InvariantCulture);
                    dTax = decimal.Parse(tokens[1], NumberStyles.Currency, CultureInfo.InvariantCulture);
                    receiptDocNumber = tokens[2];
                }
                done = true;
            }

            return done;
        }
    }
}
