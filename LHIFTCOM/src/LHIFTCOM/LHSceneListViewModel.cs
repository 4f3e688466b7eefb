/*
 * Loads the scenes for a position, exposes them as one home-show group in MySceneList, and fires a
 * scene by its id. GetScenesCommand and FetchPositionScene request the list through
 * LHIFTSceneRequestManager. buildSceneList wraps the results, flags newly added scenes and stores
 * them in sceneList, which ServiceExcute searches later, so a scene can be fired only after a
 * successful fetch has built the list.
 */
using LHAbstractLogic;
using LorlaRia;
using BelroTor;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace LHIFTCOM
{
    public class LHSceneListViewModel : LHViewModelBase
    {
        private List<LHPositionScene> sceneList;
        public ObservableRangeCollection<LHHomeShowScene> MySceneList { get; set; }
        LHSceneListView currentView;
        public LHSceneListViewModel(LHSceneListView sceneListView) : base(null)
        {
            MySceneList = new ObservableRangeCollection<LHHomeShowScene>();
            currentView = sceneListView;
        }
        public void ServiceExcute(string serviceId, Action<bool> completion = null,Action<string> warningTip = null) {
            // An id missing from sceneList completes with false and fires nothing.
            var posScene = sceneList?.Find(obj=>obj.SceneId == serviceId);
            if (posScene == null)
            {
                completion?.Invoke(false);
                return;
            }
            // Only the id is copied into a new LHIFTScene before firing; completion gets true when
            // FireScene reports no error.
            LHIFTScene scene = new LHIFTScene
            {
                SceneId = posScene.SceneId,
            };
            scene.FireScene((err)=>{
                completion?.Invoke(err == null);
            });
        }

        #region ----------getScenes--------
        Command getScenesCommand;

        /// <summary>
        /// The command is created on first access and reused, so ChangeCanExecute always acts on
        /// the same instance.
        /// </summary>
        public Command GetScenesCommand =>
        getScenesCommand ?? (getScenesCommand = new Command(ExecuteGetScenesCommand, () => !IsBusy));

        void ExecuteGetScenesCommand()
        {
            // Logged-out users, and calls made while IsBusy is set, return without fetching.
            if (!LHUser.instance.IsLogin)
            {
                return;
            }
            if (IsBusy)
                return;
            GetScenesCommand.ChangeCanExecute();
            FetchPositionScene();
        }
        #endregion
        #region Interface


        public void FetchPositionScene()
        {
            // The view's own position wins; the primary position is the fallback. Without a
            // CurParam, no models are passed below.
            var position = currentView.CurParam?.position ?? LHPositionCache.GetPrimaryPostion();
            var positionId = position?.PositionId;
            // PTypeString is indexed by the numeric value of PositionType to get the type string
            // sent with the request.
            var positionTypeString = position == null ? null : position.PTypeString[(int)position.PositionType];
            currentView.StartRefresh();
            LHIFTSceneRequestManager.FetchSceneListForUIByPosition(positionTypeString, positionId, currentView.CurParam?.models, async (List<LHIFTScene> scenes, Exception error) =>
            {
                // IsBusy is cleared and refresh is stopped on both outcomes; a failure leaves
                // MySceneList and sceneList unchanged.
                if (error != null)
                {
                    await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.get_failed);
                    IsBusy = false;
                }
                else
                {
                    List<LHPositionScene> posSceneList = new List<LHPositionScene>();
                    foreach (LHIFTScene scene in scenes)
                    {
                        LHPositionScene item = new LHPositionScene(scene);
                        posSceneList.Add(item);
                    }
                    buildSceneList(posSceneList);
                    IsBusy = false;
                }
                 currentView.StopRefresh();
            });
        }

        void buildSceneList(List<LHPositionScene> posSceneList)
        {
            // All scenes go into this single group; a null list returns before sceneList or
            // MySceneList change.
            LHHomeShowScene baseData = new LHHomeShowScene("", true);

            if (posSceneList == null)
            {
                return;
            }

            List<string> newIdList = LHSceneAdapter.getNewAddSceneIds();
            foreach (LHPositionScene scene in posSceneList)
            {

                // IsNewAdd is set to true or false on every build, so a scene stops being flagged
                // once its id is no longer in LHSceneAdapter's list.
                scene.IsNewAdd = newIdList.Contains(scene.SceneId);
                baseData.Add(scene);
            }


            ObservableRangeCollection<LHHomeShowScene> _homeShowScene = new ObservableRangeCollection<LHHomeShowScene>();
            // An empty result adds no group, so MySceneList ends up empty while sceneList still
            // holds the empty group.
            if (baseData.Count != 0)
                _homeShowScene.Add(baseData);

            foreach (var value in _homeShowScene)
            {
                SetCellRankByBaseDataList(value);
            }
            sceneList = baseData;
            MySceneList.ReplaceRange(_homeShowScene);
        }
        #endregion
    }
}
