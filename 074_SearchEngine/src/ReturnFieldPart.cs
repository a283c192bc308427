/*
 * Names three parts of a field that can be asked for: the value, the offsets, or both.
 */
namespace SearchEngine
{
    public enum ReturnFieldPart
    {
        Value = 0,
        Offsets = 1,
        ValueAndOffsets = 2
    }
}
