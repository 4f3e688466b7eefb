/*
 * Builds the grouped, selectable list of actions shown on the linkage action page from an
 * application's action templates. Setting Application converts its templates to actions, groups
 * them by showGroup and appends one group per key to ActionList. CheckAcStatus clears and rebuilds
 * the same list, leaving out one air-conditioner action when the cached state shows no working
 * state. In both paths the action whose definition id matches the page's currentAction is replaced
 * by currentAction itself and marked selected, while every other action inherits currentAction's
 * delay settings, time band and serialNum.
 */
using LHAbstractLogic;
using BelroTor;
using MvvmHelpers;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LHIFTCOM
{
    public class LHLinkageActionViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHVirtualAcionList> ActionList { get; set; }
        private List<LHIFTApplication> applications;
        private LHLinkageActionPage currentPage;
        /// <summary>
        /// When true, toggle templates are left out of the list.
        /// </summary>
        private bool isScene;
        public LHLinkageActionViewModel(LHLinkageActionPage page, bool isScene = false) : base(page)
        {
            applications = new List<LHIFTApplication>();
            ActionList = new ObservableRangeCollection<LHVirtualAcionList>();
            this.isScene = isScene;
            currentPage = page;

        }
        private LHIFTApplication application;
        public LHIFTApplication Application { get
            {
                return application;
            }
            set
            {
                // The field is assigned first because ActionTemplatesToActions reads Application
                // for the app id, type and name.
                application = value;
                Title = application.Name;

                // ActionList is not cleared here; CheckAcStatus is the path that clears and
                // rebuilds it.
                var actionGroups = ActionTemplatesToActions(application.Actions).GroupBy(a => a.showGroup);
                foreach (var actionGroup in actionGroups)
                {
                    LHVirtualAcionList groupItem = new LHVirtualAcionList(actionGroup.Key);
                    foreach (var action in actionGroup)
                    {
                        bool _isSelectedItem = false;
                        // The matching entry is the page's own currentAction, which keeps its
                        // parameters and only has its name refreshed from the template.
                        if (currentPage.currentAction != null && action.actionDefinitionId == currentPage.currentAction.actionDefinitionId)
                        {
                            _isSelectedItem = true;
                            currentPage.currentAction.name = action.name;
                            groupItem.Add(new LHVirtualAction(currentPage.currentAction, _isSelectedItem));
                        }
                        else
                        {
                            if (currentPage.currentAction != null)
                            {
                                // This gives every alternative the edited action's delay settings,
                                // time band and serialNum, so whichever one is picked keeps them.
                                ChangeActionParms(action, currentPage.currentAction);
                            }
                            groupItem.Add(new LHVirtualAction(action, _isSelectedItem));
                        }

                    }

                    currentPage.StartRefresh();
                    SetCellRankByBaseDataList(groupItem);
                    ActionList.Add(groupItem);
                    currentPage.StopRefresh();
                }


            }
        }


        /// <summary>
        /// 根据空调状态缓存的status_type判断是否有工况状态
        /// 无工况状态时，不展示工况状态动作
        /// </summary>
        public void CheckAcStatus()
        {
            // HasACStatusType calls back synchronously from the cache, so the list is cleared and
            // rebuilt before this method returns.
            currentPage?.StartRefresh(); HasACStatusType(currentPage.currentDevice?.did, (obj) =>
              {
                  var actionGroups = ActionTemplatesToActions(Application.Actions).GroupBy(a => a.showGroup);
                  ActionList?.Clear();
                  foreach (var actionGroup in actionGroups)
                  {
                      LHVirtualAcionList groupItem = new LHVirtualAcionList(actionGroup.Key);
                      foreach (var action in actionGroup)
                      {
                          // Only the action with this definition id is dropped, and only when the
                          // callback reported no working state.
                          if (action.actionDefinitionId == "AD.prisalin.acpartner.ctrl_acpartner" && !obj)
                          {
                              continue;
                          }
                          bool _isSelectedItem = false;
                          if (currentPage.currentAction != null && action.actionDefinitionId == currentPage.currentAction.actionDefinitionId)
                          {
                              _isSelectedItem = true;
                              currentPage.currentAction.name = action.name;
                              groupItem.Add(new LHVirtualAction(currentPage.currentAction, _isSelectedItem));
                          }
                          else
                          {
                              if (currentPage.currentAction != null)
                              {
                                  ChangeActionParms(action, currentPage.currentAction);
                              }
                              groupItem.Add(new LHVirtualAction(action, _isSelectedItem));
                          }

                      }
                      SetCellRankByBaseDataList(groupItem);
                      ActionList?.Add(groupItem);
                      currentPage?.StopRefresh();
                  }
              });

        }

        void HasACStatusType(string did,System.Action<bool> HasACStatusAction)
        {
            // Without a cached state for the device the callback gets true, so nothing is hidden;
            // with a cache but a null callback, nothing happens.
            var cache = LHACStateCache.FetchACStateCache(did);
            if (cache != null)
            {
                if (HasACStatusAction != null)
                {
                    // AC_STATE or AC_DEAL_STATE means a working state exists; any other value hides that
                    // action.
                    HasACStatusAction?.Invoke(cache.status_type == LHACState.AC_STATE || cache.status_type == LHACState.AC_DEAL_STATE);

                }
            }
            else
            {
                HasACStatusAction?.Invoke(true);
            }
        }

        /// <summary>
        /// Only scheduling fields and serialNum are carried over; the action's definition and
        /// parameters stay those of the template.
        /// </summary>
        private void ChangeActionParms(LHIFTAction newAction, LHIFTAction oldAction)
        {
            newAction.delayType = oldAction.delayType;
            newAction.delayTime = oldAction.delayTime;
            newAction.delayTimeUnit = oldAction.delayTimeUnit;
            newAction.beginTimeBand = oldAction.beginTimeBand;
            newAction.endTimeBand = oldAction.endTimeBand;

            newAction.serialNum = oldAction.serialNum;
        }

        private List<LHIFTAction> ActionTemplatesToActions(List<LHIFTTempActionDefinition> actionTemplates)
        {
            var actions = new List<LHIFTAction>();

            foreach (var act in actionTemplates)
            {
                // A toggle template is kept on non-scene pages, but any template whose isOpen is 0
                // is always dropped.
                if (act.IsToggle && isScene)
                {
                    continue;
                }
                if (act.isOpen == 0) {
                    continue;
                }
                // The template objects themselves receive the app id, type and display name; the
                // name is the current device's name when a device is set, and otherwise the
                // application's.
                act.AppId = Application.AppId;
                act.AppType = Application.AppType;

                act.AppName = currentPage.currentDevice == null ? Application.Name : currentPage.currentDevice.name;
                actions.Add(LHIFTAction.GetActionFromActionTemplate(act));
            }

            return actions;
        }
    }
}
