/*
 * ObjectSerializer stores and finds each object by its InstanceName.
 */
namespace Quavoria.Project
{
    public interface ISerializableObject
    {
        string InstanceName { get; set; }
    }
}
