/*
 * Pairs a numeric id with its name for table entries.
 */
namespace Quavoria.PribeFen.Utils
{
    public interface BaseTableIdToNameType { 
        int Id { get; }
        string Name { get; } 
    };
}
