/*
 * Contract for a platform service that copies a given string to the clipboard.
 */
using LorlaRia;

namespace LHAbstractLogic
{
    public interface ILHClipboardService
    {
        void CopyToClipboard(string text);
    }
}
