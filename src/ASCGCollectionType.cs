/*
 * Two enums with identical member names and values list collection kinds: -1 marks an invalid
 * kind, 0 through 4 the valid ones.
 */
namespace BeldeRo
{
    using System.Runtime;

    public enum ASCGCollectionType
    {
        ACT_Invalid = -1,
        ACT_EVBERABlocks = 0,
        ACT_EVBERAVariables = 1,
        ACT_EVBERAParameters = 2,
        ACT_EVBERAPorts = 3,
        ACT_EVBERAEquations = 4
    }
    public enum ASCG_CollectionType
    {
        ACT_Invalid = -1,
        ACT_EVBERABlocks = 0,
        ACT_EVBERAVariables = 1,
        ACT_EVBERAParameters = 2,
        ACT_EVBERAPorts = 3,
        ACT_EVBERAEquations = 4
    }
}
