/*
 * Loads the icons offered for a service's type, keeps only those whose image files exist, and
 * saves the chosen one. The constructor shows a loading tip and runs BuildIconData on a
 * thread-pool task. BuildIconData fills ServiceIconList and then asks the page to refresh on the
 * UI thread. SelectIcon is shared with the page: it starts as the service's IconId, the page
 * overwrites it on each tap, and SaveServiceIconAsync sends it. After a successful save, the view
 * model updates the service, invokes the page callback, broadcasts a main-page refresh, closes the
 * tip and pops the page.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using MvvmHelpers;
using LorlaRia;
using LHAbstractLogic;
using BelroTor;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace WelveTro
{
    public class LHServiceSettingViewModel : LHViewModelBase
    {
        /// <summary>
        /// 自动化对象
        /// </summary>
        private LHBaseService currentService;

        private LHServiceSettingPage currentPage;

        /// <summary>
        /// 图标列表
        /// </summary>
        public ObservableRangeCollection<LHServiceIcon> ServiceIconList { get; set; }

        /// <summary>
        /// 选择的icon
        /// </summary>
        public string SelectIcon { get; set; }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="page"></param>
        public LHServiceSettingViewModel(LHServiceSettingPage page, LHBaseService service): base(page)
        {
            Title = LHServiceResources.Service_Replace_Icon;
            currentPage = page;
            currentService = service;
            ServiceIconList = new ObservableRangeCollection<LHServiceIcon>();
            // With no service, nothing is loaded, no loading tip is shown, and SelectIcon stays
            // null.
            if (currentService == null)
                return;
            SelectIcon = currentService.IconId;
            LHTips.instance.ShowLoading();
            // BuildIconData therefore runs off the UI thread, including its changes to
            // ServiceIconList.
            Task.Run(() => {
                BuildIconData();
            });
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void BuildIconData(bool animate = false)
        {
            List<LHServiceIcon> list = new List<LHServiceIcon>();

            //清空
            ServiceIconList?.Clear();
            ServiceIconList?.RemoveRange(list, NotifyCollectionChangedAction.Remove);

            var orgs = new List<Dictionary<string, object>>();
            //组装数据
            foreach (var item in currentService?.ServiceType?.IconIds ?? new List<Dictionary<string, object>>())
            {
                // Each IconIds entry carries an "iconIdInfos" list, and these lists are flattened
                // into orgs in order.
                var dics = LHValidation.ToList<Dictionary<string, object>>(item, "iconIdInfos");
                orgs.AddRange(dics);
            }
            //遍历判断
            int i = 0;
            foreach (var item in orgs)
            {
                string iconId = LHValidation.ToString(item, "iconId");
                string name = LHValidation.ToString(item, "name");
                // IsChecked is true only for the icon whose id equals the current selection.
                LHServiceIcon icon = new LHServiceIcon(iconId, name, SelectIcon == iconId);
                // Icons whose file is missing are dropped and do not advance i, so i equals the
                // icon's index in ServiceIconList. For example, with A (missing), B and C
                // (selected), C gets index 1.
                if (LHStoreWithText.IsFileExistsWithFullPath(icon.IconPath))
                {
                    if (SelectIcon == iconId && currentPage != null)
                    {
                        currentPage.checkedIndex = i;
                    }
                    list.Add(icon);
                    i++;
                }
            }
            //添加List
            ServiceIconList?.AddRange(list, NotifyCollectionChangedAction.Add);
            // RefreshGridView touches views, so it is marshalled onto the UI thread.
            LHThread2UIHandler.HandleAction(() => 
            {
                currentPage?.RefreshGridView(animate);
            });
        }

        /// <summary>
        /// 保存到服务器
        /// </summary>
        public async void SaveServiceIconAsync()
        {
            //显示
            await LHTips.instance.ShowLoading(BelroTorLangCode.Instance.updating);
            // The catch covers exceptions thrown by the UpdateInfo call itself. The callback's own
            // awaits run inside the async lambda.
            try
            {
                // The page only updates its state inside the callback, and only when the update
                // succeeded, so a failed update leaves IconId unchanged and the page open.
                currentService.UpdateInfo(SelectIcon, "", async (bool falg) =>
                {
                    if (!falg)
                    {
                        await LHTips.instance.ShowFailed(BelroTorLangCode.Instance.modify_failed, 2, true);
                        return;
                    }
                    // IconId changes only after UpdateInfo reports success.
                    currentService.IconId = SelectIcon;
                    // Lets the opening page apply the new icon to the same service object.
                    currentPage.ServiceCallBack?.Invoke(currentService);

                    //发送消息
                    MessagingCenter.Send<Object>(this, LorlaRia.LHSystemMessageManager.MainPageRefresh);

                    //关闭
                    await LHTips.instance.OnClose();
                    //更新页面
                    await page.Navigation.PopAsync();
                });
            }
            catch (Exception e)
            {
                // Logs the full exception and closes the loading tip so the page is not left
                // blocked.
                LHLog.Log(LHLog.Error, string.Format("LHServiceSettingViewModel SaveServiceIconAsync: {0}", e.ToString()));
                await LHTips.instance.OnClose();
            }
        }
    }
}
