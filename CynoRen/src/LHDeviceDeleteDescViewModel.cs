/*
 * Builds the grouped list shown on a device's delete-description page: the linkage groups and
 * scenes tied to one device, each wrapped in an LHPositionDesc under a titled section. The
 * constructor fills DescList once from the lists passed in. Refresh later queries linkages and
 * then scenes for the device and swaps DescList's contents in place, so the bound page sees the
 * change without getting a new collection. Tapping an entry opens an editor page, which is created
 * by name through LorlaRia.GetInstance and pushed onto the page's navigation stack.
 */
using System;
using System.Collections.Generic;
using MvvmHelpers;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;

namespace CynoRen
{
    public class LHDeviceDeleteDescViewModel : LHViewModelBase
    {
        /// <summary>
        /// Page that owns this view model; it is used for navigation and to stop its refresh
        /// indicator.
        /// </summary>
        private LHDeviceDeleteDescPage deleteDescPage;

        private LHDeviceBase currentDevice;

        public ObservableRangeCollection<LHDeviceShowDesc> DescList { get; set; }

        /// <summary>
        /// Filled only by RebuildData; nothing in this class binds it to DescList.
        /// </summary>
        public ObservableRangeCollection<LHDeviceShowDesc> tempDescList { get; set; }

        public LHDeviceDeleteDescViewModel(LHDeviceBase currentDevice, List<LHIFTLinkageGroup> linklages, List<LHIFTScene> scenes, LHDeviceDeleteDescPage deleteDescPage) : base(deleteDescPage)
        {
            this.currentDevice = currentDevice;
            this.deleteDescPage = deleteDescPage;
            DescList = InitData(linklages, scenes);
            // Names of 10 or more characters are cut to their first 9 plus "...", so a
            // 12-character name shows as 9 characters and "..."; a 9-character name is kept whole.
            if (currentDevice.name.Length >= 10)
            {
                Title = currentDevice.name.Substring(0, 9) + "...";
            }
            else
            {
                Title = currentDevice.name;
            }
        }

        /// <summary>
        /// Returns at most two sections, linkage first and scene second. A null or empty input list
        /// adds no section. Entries with a blank id are skipped but their section is kept, so a
        /// list whose ids are all blank still yields an empty section.
        /// </summary>
        private ObservableRangeCollection<LHDeviceShowDesc> InitData(List<LHIFTLinkageGroup> linkageList, List<LHIFTScene> sceneList)
        {
            ObservableRangeCollection<LHDeviceShowDesc> list = new ObservableRangeCollection<LHDeviceShowDesc>();
            if (linkageList?.Count > 0)
            {
                LHDeviceShowDesc linkageSection = new LHDeviceShowDesc(LHDeviceResources.Linkage);
                foreach (var item in linkageList)
                {
                    if (string.IsNullOrWhiteSpace(item.linkageGroupId))
                    {
                        continue;
                    }
                    var scenePosition = new LHPositionDesc(item);
                    linkageSection.Add(scenePosition);
                }
                list.Add(linkageSection);
            }
            if (sceneList?.Count > 0)
            {
                LHDeviceShowDesc sceneSection = new LHDeviceShowDesc(LHDeviceResources.Scene);
                foreach (var item in sceneList)
                {
                    if (string.IsNullOrWhiteSpace(item.SceneId))
                    {
                        continue;
                    }
                    LHPositionDesc scenePosition = new LHPositionDesc(item);
                    sceneSection.Add(scenePosition);
                }
                list.Add(sceneSection);
            }
            return list;
        }

        public void RebuildData(List<LHIFTLinkageGroup> buildLinklages, List<LHIFTScene> buildScenes)
        {
            // Empties the previous collection before a new one replaces the property, so any view
            // still holding the old instance sees it cleared.
            if (tempDescList != null)
            {
                tempDescList.Clear();
            }
            tempDescList = InitData(buildLinklages, buildScenes);
        }

        public void Refresh()
        {
            // Asks only for linkages in state 0 that involve this device's did.
            List<int> stateList = new List<int>()
            {
                0
            };
            List<string> didList = new List<string>() { currentDevice.did };
            LHIFTTTRequestManager.QueryLinkageList(didList, stateList, delegate (List<LHIFTLinkageGroup> result, Exception err)
            {
                if (err == null)
                {
                    List<LHIFTLinkageGroup> links = result;
                    List<string> dids = new List<string>() { currentDevice.did };
                    // Scenes are fetched only after the linkage query succeeds, so both results go
                    // into a single ReplaceRange.
                    LHIFTSceneRequestManager.FetchSceneListByDids(dids, delegate (List<LHIFTScene> rlt, Exception sceneErr)
                    {
                        if (sceneErr == null)
                        {
                            DescList.ReplaceRange(InitData(links, rlt));
                        }
                        else
                        {
                            // A scene failure still shows the linkage section instead of
                            // discarding it.
                            DescList.ReplaceRange(InitData(links, null));
                        }
                        // Every path, including the linkage failure below, stops the page's
                        // refresh indicator; after a linkage failure DescList keeps its old
                        // contents.
                        deleteDescPage.StopRefresh();
                    });
                }
                else
                {
                    deleteDescPage.StopRefresh();
                }
            });
        }

        public void PushLinkagePage(LHIFTLinkageGroup linkageGroup)
        {
            string linkageGroupId = linkageGroup.linkageGroupId;
            // The order of these arguments is positional for the constructor resolved by name
            // below: model, group, device, an empty string and false.
            object[] param = new object[]
            {
                currentDevice.model,
                linkageGroup,
                currentDevice,
                "",
                false
            };
            object page = LorlaRia.LorlaRia.GetInstance("LHIFTCOM", "LHLinkagePage", param);
            // A null result from GetInstance means no page was created, and navigation is skipped.
            if (page != null)
            {
                deleteDescPage.Navigation.PushAsync((Page)page);
            }
        }

        public void PushScenePage(LHIFTScene scene)
        {
            string sceneId = scene.SceneId;
            object[] param = new object[]
            {
                scene,
                "",
                false
            };
            object page = LorlaRia.LorlaRia.GetInstance("LHIFTCOM", "LHIFTSceneEditPage", param);
            if (page != null)
            {
                deleteDescPage.Navigation.PushAsync((Page)page);
            }
        }
    }
}
