/*
 * Exposes fixed trigger ids as static properties. Each getter parses its Guid string anew on every
 * read, so repeated reads give equal but separate values, and comparisons with TriggerId must be
 * by value.
 */
using System;

namespace GARMEVIO.Workflows.Contracts
{
  public static class WorkflowTriggersConstant
  {
    public static Guid NewEquipmentModelCreated
    {
      get { return new Guid("7E1F4EED-A98C-4E8A-B6A8-2C34674CC3AA"); }
    }

    public static Guid NewMaterialAndConsumableCreated
    {
      get { return new Guid("2EDD909E-B011-4D42-B955-1F4D2992BA5B"); }
    }
    public static Guid NewUniqueToolModelCreated
    {
      get { return new Guid("19FE8ABF-7821-408A-B8B4-685BC381E851"); }
    }
    public static Guid NewQuantityToolModelCreated
    {
      get { return new Guid("83CEC054-3437-4951-BA80-6D5886253BBD"); }
    }
  }
}
