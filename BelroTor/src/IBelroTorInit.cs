/*
 * Declares one parameterless Init method for implementing types to provide.
 */
using Xamarin.Forms;

namespace BelroTor
{
    public interface IBelroTorInit
    {
        void Init();
    }
}
