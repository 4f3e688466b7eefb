/*
 * Plain holder pairing a lock user's raw id string with the display text that GetAllLockUsers
 * builds for it.
 */
using BelroTor;
using LorlaRia;
using LHAbstractLogic;

namespace WelveTro
{
    public class LHServiceDoorData
    {
        public string UserId { get; set; }
        public string UserDesc { get; set; }
        public LHServiceDoorData()
        {
        }
    }
}
