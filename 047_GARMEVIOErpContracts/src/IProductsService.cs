/*
 * Declares one parameterless operation returning a list of Product2 items.
 */
using System.Collections.Generic;

namespace GARMEVIO.Erp.Contracts
{
  public interface IProductsService
  {
    List<Product2> GetProducts();
  }
}
