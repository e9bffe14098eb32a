/*
 * Creates an IIntacctInstance from an IntacctSettings object.
 */
namespace GARMEVIO.Integration.Contracts.Intacct {
    public interface IIntacctInstanceFactory {
        IIntacctInstance Create(IntacctSettings s);
    }
}
