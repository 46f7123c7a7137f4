/*
 * Contract exposing a settable instance path and a read-only internal code.
 */
namespace BigDataClientLib
{
    public interface ISerializableObject
    {
        //Internal data
        string InstancePath { get; set; }
        int InternalCode { get; }
    }
}
