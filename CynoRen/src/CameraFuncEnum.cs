/*
 * Two camera functions: move-triggered recording and loop recording.
 */
namespace CynoRen
{
    public enum CameraFuncEnum
    {
        MoveRecord,
        LoopRecord
    }
}
