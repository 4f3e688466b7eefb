/*
 * Pairs a scene with the home or room it is placed in, so scenes can be listed and sorted by
 * location. FetchHomeScenes first walks the home's own scene ids and then each room's ids. It
 * looks each id up in the given scene list and wraps every match in a new LHPositionScene tagged
 * "home" or "room" with that place's id and name. Ids without a matching scene are skipped.
 * FetchCurrentHomeScenes runs the same walk for the home that LHPositionCache.GetPrimaryHome
 * returns. CompareTo orders entries by position type and then by name, and GetHashCode is taken
 * from SceneId alone.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using LorlaRia;

namespace LHIFTCOM
{
    public class LHPositionScene : LHIFTScene, IComparable
    {

        public bool IsHeadFull { get; set; } = true;

        public bool IsNewAdd { get; set; } = false;

        public string Title { get; set; }

        public int Editing { get; set; }

        public LHPositionScene(LHIFTScene scene)
        {
            Name = scene.Name;
            SceneId = scene.SceneId;
            IconUrl = scene.IconUrl;
            // An empty or whitespace IconId falls back to "ctrl_scene_default". The position
            // fields stay unset here and are filled in by the caller.
            IconId = string.IsNullOrWhiteSpace(scene.IconId) ? "ctrl_scene_default" : scene.IconId;
            Description = scene.Description;
            ActionList = scene.ActionList;
        }

		public string PositionType { get; set; }

        public string PositionId { get; set; }

        public string PositionName { get; set; }
        /// <summary>
        /// Scenes with the same PositionType are ordered by PositionName. When the types differ,
        /// the string comparison result is replaced: a "home" scene compares as greater, so home
        /// against room gives 1 and room against home gives -1. Any exception, such as obj not
        /// being an LHPositionScene, is logged and 0 is returned.
        /// </summary>
        public int CompareTo(object obj)
        {
            int retInt = 0;
            try
            {
                LHPositionScene other = (LHPositionScene)obj;
                retInt = string.Compare(this.PositionType, other.PositionType);
                if (retInt == 0)
                    retInt = string.Compare(this.PositionName, other.PositionName);
                else if (this.PositionType == "home")
                    retInt = 1;
                else
                    retInt = -1;
            }
            catch (Exception ex)
            {
                LHLog.Log("error", ex.Message);
            }
            return retInt;
        }

        public static List<LHPositionScene> FetchHomeScenes(LHHome currentHome, List<LHIFTScene> sceneList)
        {
            List<LHPositionScene> outputList = new List<LHPositionScene>();
            // A null home yields an empty list rather than an exception.
            if (currentHome == null)
            {
                return outputList;
            }
            // Home-level scenes are added before room-level ones. A scene id listed in several
            // places produces one entry per place.
            foreach (string sid in currentHome.SceneIds)
            {
                // List.Find takes the first scene whose SceneId matches. If none matches it
                // returns null, and that id is dropped.
                LHIFTScene lightInHomeScene = sceneList.Find((LHIFTScene s) => s.SceneId == sid);
                if (lightInHomeScene != null)
                {
                    LHPositionScene lightInHomeScn = new LHPositionScene(lightInHomeScene);
                    lightInHomeScn.PositionId = currentHome.HomeId;
                    lightInHomeScn.PositionName = currentHome.Name;
                    lightInHomeScn.PositionType = "home";
                    outputList.Add(lightInHomeScn);
                }
            }

            foreach (LHRoom room in currentHome.Rooms)
            {
                foreach (string sid in room.SceneIds)
                {
                    LHIFTScene lightInRoomScene = sceneList.Find((LHIFTScene s) => s.SceneId == sid);
                    if (lightInRoomScene != null)
                    {
                        LHPositionScene lightInRoomScn = new LHPositionScene(lightInRoomScene);
                        lightInRoomScn.PositionId = room.RoomId;
                        lightInRoomScn.PositionName = room.Name;
                        lightInRoomScn.PositionType = "room";
                        outputList.Add(lightInRoomScn);
                    }
                }
            }
            return outputList;
        }

        public static List<LHPositionScene> FetchCurrentHomeScenes(List<LHIFTScene> sceneList)
        {
            return FetchHomeScenes(LHPositionCache.GetPrimaryHome(), sceneList);
        }

        public override string ToString()
        {
            return string.Format("[LHPositionScene: SceneId={0}, SceneName={1}, PositionType={2}, PositionName={3}]", SceneId, Name, PositionType, PositionName);
        }

        public override int GetHashCode()
        {
            // Two wrappers of the same scene in different places share a hash because only SceneId
            // is used.
            return this.SceneId.GetHashCode();
        }
    }
}
