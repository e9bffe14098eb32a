/*
 * Vendor record read through getters. Unlike the employee, location, cost center and cost code
 * records, activity comes from GetIsActive, which takes no settings argument.
 */
namespace GARMEVIO.Integration.Contracts.Common {
    public interface IVendorSync {
        string GetNumber();
        string GetName();
        string GetAddress();
        string GetAddress2();
        string GetCity();
        string GetState();
        string GetZip();
        string GetCountry();
        string GetPhone();
        string GetFax();
        string GetUrl();
        string GetContact();
        string GetEmail();
        string GetNotes();
        bool GetIsActive();
    }
}
