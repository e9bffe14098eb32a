/*
 * Employee record exposed through getters for name, address and contact fields. Only GetInactive
 * takes an argument, the integration settings.
 */
namespace GARMEVIO.Integration.Contracts.Common {
    public interface IEmployeeSync {
        string GetNumber();
        string GetFirstName();
        string GetLastName();
        string GetDescription();
        string GetAddress();
        string GetAddress2();
        string GetCity();
        string GetStateCode();
        string GetZipCode();
        string GetEmail();
        string GetPhone();
        bool GetInactive(IIntegrationSettings settings);
    }
}
