/*
 * Implements IMetersService by forwarding each call to a remote service, with no local logic
 * beyond packing arguments. Every method follows the same steps: it gets a content object from
 * GetContents, adds each argument with AppendContent, then calls SendRequest with the method's own
 * name and true. Methods with a result use SendRequest<T> typed to the interface's return type,
 * and void methods use the non-generic overload. Keys and method names come from nameof, so
 * renaming a parameter or method changes the strings sent.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class MetersServiceRemote : ApiClientBase, IMetersService
    {
        /// <summary>
        /// apiUrl and authToken go straight to ApiClientBase, and ServiceName is assigned only
        /// after the base constructor has finished.
        /// </summary>
        public MetersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "MetersService";
        }

        [Obsolete]
        public string GetMeter(string orgId, Guid itemId)
        {
            var content = GetContents();
            // nameof makes these keys the literal strings "orgId" and "itemId", so they follow the
            // parameter names.
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemId), itemId);
            // This overload and the three-argument one below both send the method name "GetMeter".
            var method = nameof(GetMeter);
            var res = SendRequest<string>(method, content, true);
            return res;
        }

        [Obsolete]
        public string GetMeter(string orgId, Guid itemId, DateTime asOfServerTime)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(itemId), itemId);
            // This is the only entry the two-argument overload lacks, so it is what tells the two
            // requests apart on the wire.
            AppendContent(content, nameof(asOfServerTime), asOfServerTime);
            var method = nameof(GetMeter);
            var res = SendRequest<string>(method, content, true);
            return res;
        }

        [Obsolete]
        public Dictionary<Guid, string> GetMeters(string orgId, List<Guid> itemIds)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            // The whole list goes in one AppendContent call under the single key "itemIds", not
            // one entry per id.
            AppendContent(content, nameof(itemIds), itemIds);
            var method = nameof(GetMeters);
            var res = SendRequest<Dictionary<Guid, string>>(method, content, true);
            return res;
        }

        public Guid SetMeter(string meterLevel, Guid itemId, string orgId, Source source, DateTime createdOn, Guid? createdById, Guid? transactionId, MeterTransactionType? transactionTypeId, int ignoreUnchangedWindowHours)
        {
            var content = GetContents();
            AppendContent(content, nameof(meterLevel), meterLevel);
            AppendContent(content, nameof(itemId), itemId);
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(source), source);
            AppendContent(content, nameof(createdOn), createdOn);
            AppendContent(content, nameof(createdById), createdById);
            AppendContent(content, nameof(transactionId), transactionId);
            AppendContent(content, nameof(transactionTypeId), transactionTypeId);
            // No range check is made here, so zero or negative hour counts reach the remote call
            // unchanged.
            AppendContent(content, nameof(ignoreUnchangedWindowHours), ignoreUnchangedWindowHours);
            var method = nameof(SetMeter);
            var res = SendRequest<Guid>(method, content, true);
            return res;
        }

        /// <summary>
        /// Sends the same entries as SetMeter minus createdOn and ignoreUnchangedWindowHours, under
        /// its own method name "SetMeterNoCreatedOn" rather than as an overload.
        /// </summary>
        public Guid SetMeterNoCreatedOn(string meterLevel, Guid itemId, string orgId, Source source, Guid? createdById, Guid? transactionId, MeterTransactionType? transactionTypeId)
        {
            var content = GetContents();
            AppendContent(content, nameof(meterLevel), meterLevel);
            AppendContent(content, nameof(itemId), itemId);
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(source), source);
            AppendContent(content, nameof(createdById), createdById);
            AppendContent(content, nameof(transactionId), transactionId);
            AppendContent(content, nameof(transactionTypeId), transactionTypeId);
            var method = nameof(SetMeterNoCreatedOn);
            var res = SendRequest<Guid>(method, content, true);
            return res;
        }

        [Obsolete]
        public void SetMeters(string orgId, IEnumerable<MeterTransactionDto> transactions)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(transactions), transactions);
            var method = nameof(SetMeters);
            // The non-generic SendRequest is used, so no result is read back from this call.
            SendRequest(method, content, true);
        }

        [Obsolete]
        public MeterTransactionDto GetTransaction(string orgId, Guid meterTransactionId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(meterTransactionId), meterTransactionId);
            var method = nameof(GetTransaction);
            var res = SendRequest<MeterTransactionDto>(method, content, true);
            return res;
        }

        public List<MeterTransactionDto> GetTransactions(string orgId, Guid? itemId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            // itemId is nullable and is appended under its key even when it has no value.
            AppendContent(content, nameof(itemId), itemId);
            var method = nameof(GetTransactions);
            var res = SendRequest<List<MeterTransactionDto>>(method, content, true);
            return res;
        }

        public MeterCsvValidationResult ValidateMeterCsvData(string orgId, string data)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            // The CSV text is passed as one raw string and is not parsed here, so any checking of
            // it happens behind the remote call.
            AppendContent(content, nameof(data), data);
            var method = nameof(ValidateMeterCsvData);
            var res = SendRequest<MeterCsvValidationResult>(method, content, true);
            return res;
        }

        public void Import(string orgId, List<MeterImportDto> dtos)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            AppendContent(content, nameof(dtos), dtos);
            var method = nameof(Import);
            SendRequest(method, content, true);
        }

        public List<MeterReadingDto> GetLastMeterReadings(string orgId, List<Guid> itemId)
        {
            var content = GetContents();
            AppendContent(content, nameof(orgId), orgId);
            // The list is named itemId, not itemIds, so the key sent is "itemId".
            AppendContent(content, nameof(itemId), itemId);
            var method = nameof(GetLastMeterReadings);
            var res = SendRequest<List<MeterReadingDto>>(method, content, true);
            return res;
        }

        [Obsolete]
        public void DeleteMeterReading(Principal p, Guid meterTransactionId)
        {
            var content = GetContents();
            // The Principal is sent under the one-letter key "p", because the key comes from
            // nameof of the parameter.
            AppendContent(content, nameof(p), p);
            AppendContent(content, nameof(meterTransactionId), meterTransactionId);
            var method = nameof(DeleteMeterReading);
            SendRequest(method, content, true);
        }
    }
}
