/*
 * Declares one operation that takes an Address and returns an Address.
 */
namespace GARMEVIO.Erp.Contracts
{
  public interface IAddressResolver
  {
    Address Resolve(Address a);
  }
}
