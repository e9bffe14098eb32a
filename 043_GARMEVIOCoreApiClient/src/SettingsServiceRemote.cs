/*
 * Forwards settings storage for a row of integrations to a remote service named SettingsService.
 * Each integration has a list, save and delete trio built the same way: take a content object from
 * GetContents, append any arguments under literal keys, then call SendRequest with a command name
 * and the flag true. List calls read back a typed List. Save and delete calls use the non-generic
 * SendRequest and return nothing. Every member except the constructor and GetOrgIntegrations
 * carries [Obsolete], so code that calls those members gets a build warning. The class declares no
 * fields, so calls do not depend on one another's order.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Integration.Contracts;
using GARMEVIO.Integration.Contracts.Sage300;
using GARMEVIO.Integration.Contracts.Spectrum;
using GARMEVIO.Integration.Contracts.Vista;
using GARMEVIO.Integration.Contracts.Procore;
using GARMEVIO.Integration.Contracts.InventoryManager;
using GARMEVIO.Integration.Contracts.Cmic;
using GARMEVIO.Integration.Contracts.Ecms;
using GARMEVIO.Integration.Contracts.Sage100;
using GARMEVIO.Integration.Contracts.GpsInsight;
using GARMEVIO.Integration.Contracts.Geotab;
using GARMEVIO.Integration.Contracts.Intacct;
using GARMEVIO.Integration.Contracts.Aemp;

namespace GARMEVIO.CoreApi.Client
{
    public class SettingsServiceRemote : ApiClientBase, ISettingsService
    {
        public SettingsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // This runs after the base constructor, so the name is in place before any method on a
            // constructed instance can send a request.
            ServiceName = "SettingsService";
        }
        


        /// <summary>
        /// No arguments are appended, so only the command name tells the remote side what to
        /// return.
        /// </summary>
        [Obsolete]
        public List<Sage300Settings> ListSage300Settings()
        {
            var content = GetContents();
            var commandName = "ListSage300Settings";
            // The reply is returned without a null check, so whatever SendRequest yields for an
            // absent or empty answer reaches the caller unchanged.
            var result = SendRequest<List<Sage300Settings>>(commandName, content, true);
            return result;
        }


        /// <summary>
        /// The whole settings object goes under the key "s". Because the key is a literal, renaming
        /// the parameter would not change what is sent.
        /// </summary>
        [Obsolete]
        public void SaveSage300Settings(Sage300Settings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveSage300Settings";
            // Nothing is read back, so the caller gets no id or confirmation for the saved record.
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// The record is named by its Guid alone. The literal command name uses the singular
        /// Setting, as do the Spectrum, Vista and Procore deletes.
        /// </summary>
        [Obsolete]
        public void DeleteSage300Setting(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteSage300Setting";
            SendRequest(commandName, content, true);
        }

        


        /// <summary>
        /// This follows the same list pattern as Sage300; only the command name and the reply type
        /// differ.
        /// </summary>
        [Obsolete]
        public List<SpectrumSettings> ListSpectrumSettings()
        {
            var content = GetContents();
            var commandName = "ListSpectrumSettings";
            var result = SendRequest<List<SpectrumSettings>>(commandName, content, true);
            return result;
        }


        /// <summary>
        /// Like the other save calls, it appends just the object under "s" and reads nothing back.
        /// </summary>
        [Obsolete]
        public void SaveSpectrumSettings(SpectrumSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveSpectrumSettings";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// The delete command name ends in the singular Setting, unlike the later integrations.
        /// </summary>
        [Obsolete]
        public void DeleteSpectrumSetting(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteSpectrumSetting";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This reads back a List&lt;VistaSettings&gt; and takes no arguments.
        /// </summary>
        [Obsolete]
        public List<VistaSettings> ListVistaSettings()
        {
            var content = GetContents();
            var commandName = "ListVistaSettings";
            var result = SendRequest<List<VistaSettings>>(commandName, content, true);
            return result;
        }


        /// <summary>
        /// The settings object is sent whole, with no validation on this side before the request.
        /// </summary>
        [Obsolete]
        public void SaveVistaSettings(VistaSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveVistaSettings";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// The record is identified only by settingsId, and there is no reply to confirm the
        /// deletion.
        /// </summary>
        [Obsolete]
        public void DeleteVistaSetting(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteVistaSetting";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Procore list call, built like the others with an empty argument set.
        /// </summary>
        [Obsolete]
        public List<ProcoreSettings> ListProcoreSettings()
        {
            var content = GetContents();
            var commandName = "ListProcoreSettings";
            var result = SendRequest<List<ProcoreSettings>>(commandName, content, true);
            return result;
        }


        /// <summary>
        /// Procore settings are saved with the same "s" key used for every integration.
        /// </summary>
        [Obsolete]
        public void SaveProcoreSettings(ProcoreSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveProcoreSettings";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// Procore is the last delete here whose command name uses the singular Setting.
        /// </summary>
        [Obsolete]
        public void DeleteProcoreSetting(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteProcoreSetting";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the InventoryManager list call; its reply type is
        /// List&lt;InventoryManagerSettings&gt;.
        /// </summary>
        [Obsolete]
        public List<InventoryManagerSettings> ListInventoryManagerSettings()
        {
            var content = GetContents();
            var commandName = "ListInventoryManagerSettings";
            var result = SendRequest<List<InventoryManagerSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveInventoryManagerSettings(InventoryManagerSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveInventoryManagerSettings";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// From InventoryManager onward, the method and command names end in Settings rather than
        /// Setting. The literal must stay exactly as written, because it is what is sent.
        /// </summary>
        [Obsolete]
        public void DeleteInventoryManagerSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteInventoryManagerSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Cmic list call, with no arguments appended.
        /// </summary>
        [Obsolete]
        public List<CmicSettings> ListCmicSettings()
        {
            var content = GetContents();
            var commandName = "ListCmicSettings";
            var result = SendRequest<List<CmicSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveCmicSettings(CmicSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveCmicSettings";
            SendRequest(commandName, content, true);
        }


        /// <summary>
        /// This is the Cmic delete, keyed by settingsId and sent under a plural command name.
        /// </summary>
        [Obsolete]
        public void DeleteCmicSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteCmicSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Ecms list call, which reads back a typed list like the others.
        /// </summary>
        [Obsolete]
        public List<EcmsSettings> ListEcmsSettings()
        {
            var content = GetContents();
            var commandName = "ListEcmsSettings";
            var result = SendRequest<List<EcmsSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveEcmsSettings(EcmsSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveEcmsSettings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteEcmsSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteEcmsSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Sage100 list call; Sage100Settings is also the type taken and returned by
        /// StripSensitiveInformationForLog below.
        /// </summary>
        [Obsolete]
        public List<Sage100Settings> ListSage100Settings()
        {
            var content = GetContents();
            var commandName = "ListSage100Settings";
            var result = SendRequest<List<Sage100Settings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveSage100Settings(Sage100Settings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveSage100Settings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteSage100Settings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteSage100Settings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the GpsInsight list call, with no arguments appended.
        /// </summary>
        [Obsolete]
        public List<GpsInsightSettings> ListGpsInsightSettings()
        {
            var content = GetContents();
            var commandName = "ListGpsInsightSettings";
            var result = SendRequest<List<GpsInsightSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveGpsInsightSettings(GpsInsightSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveGpsInsightSettings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteGpsInsightSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteGpsInsightSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Geotab list call, which follows the same pattern.
        /// </summary>
        [Obsolete]
        public List<GeotabSettings> ListGeotabSettings()
        {
            var content = GetContents();
            var commandName = "ListGeotabSettings";
            var result = SendRequest<List<GeotabSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveGeotabSettings(GeotabSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveGeotabSettings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteGeotabSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteGeotabSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Intacct list call, which follows the same pattern.
        /// </summary>
        [Obsolete]
        public List<IntacctSettings> ListIntacctSettings()
        {
            var content = GetContents();
            var commandName = "ListIntacctSettings";
            var result = SendRequest<List<IntacctSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveIntacctSettings(IntacctSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveIntacctSettings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteIntacctSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteIntacctSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// This is the Aemp list call, which closes the per-integration trios.
        /// </summary>
        [Obsolete]
        public List<AempSettings> ListAempSettings()
        {
            var content = GetContents();
            var commandName = "ListAempSettings";
            var result = SendRequest<List<AempSettings>>(commandName, content, true);
            return result;
        }


        [Obsolete]
        public void SaveAempSettings(AempSettings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "SaveAempSettings";
            SendRequest(commandName, content, true);
        }


        [Obsolete]
        public void DeleteAempSettings(Guid settingsId)
        {
            var content = GetContents();
            AppendContent(content, "settingsId", settingsId);
            var commandName = "DeleteAempSettings";
            SendRequest(commandName, content, true);
        }

        

        /// <summary>
        /// It sends a Sage100Settings and reads back one of the same type, so any stripping is done
        /// on the remote side. The stripped version arrives as the return value; this method does
        /// nothing to s beyond adding it to the content.
        /// </summary>
        [Obsolete]
        public Sage100Settings StripSensitiveInformationForLog(Sage100Settings s)
        {
            var content = GetContents();
            AppendContent(content, "s", s);
            var commandName = "StripSensitiveInformationForLog";
            var result = SendRequest<Sage100Settings>(commandName, content, true);
            return result;
        }


        /// <summary>
        /// No arguments are appended; the reply is read as a list of IntegrationCount.
        /// </summary>
        [Obsolete]
        public List<IntegrationCount> GetIntegrationCounts()
        {
            var content = GetContents();
            var commandName = "GetIntegrationCounts";
            var result = SendRequest<List<IntegrationCount>>(commandName, content, true);
            return result;
        }

        
        /// <summary>
        /// This is the only member here without [Obsolete], and the only one that takes a
        /// Principal, which it sends under the key "p".
        /// </summary>
        public List<IntegrationDto> GetOrgIntegrations(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            var commandName = "GetOrgIntegrations";
            var result = SendRequest<List<IntegrationDto>>(commandName, content, true);
            return result;
        }
    }
}
