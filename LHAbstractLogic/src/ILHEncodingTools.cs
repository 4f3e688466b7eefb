/*
 * Contract for platform code that converts a string into a byte array.
 */
namespace LHAbstractLogic
{
    public interface ILHEncodingTools
    {
        byte[] Char2Bytes(string s);
    }
}
