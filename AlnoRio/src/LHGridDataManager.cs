/*
 * Holds the main grid's two item lists, built from services: read-only info items and writable
 * control items. UpdateGridList splits services into the two lists and stores them unless in edit
 * mode. UpdateServiceData finds one service in the stored lists and hands a rebuilt item to the
 * caller. After editing, two methods compare the edited lists with the stored ones and turn a
 * changed order into numbered service blocks. ControlService picks the attribute and value to send
 * for a tapped item, based on its service type.
 */
using LHAbstractLogic;
using LorlaRia;
using System;
using System.Collections.Generic;
using System.Timers;

namespace AlnoRio
{

    /// <summary>
    /// 主界面GridView的数据管理器
    /// </summary>
    public class LHGridDataManager
    {
        // 保存 主界面控制界面信息 的数据集合
        public List<LHGridItemData> mainInfoGridList { get; set; }

        // 保存 主界面控制界面 的数据集合
        public List<LHGridItemData> mainCtrlGridList { get; set; }

        /// <summary>
        /// 同步最新位置服务数据，一般为进入界面获取，应在进入界面播放加载动画期间
        /// </summary>
        /// <param name="services"></param>
        /// <param name="isEdit">是否是编辑模式更新</param>
        public void UpdateGridList(List<LHAbstractLogic.LHBaseService> services, Action<List<LHGridItemData>, List<LHGridItemData>> completion = null, bool isEdit = false)
        {
            var infoServicels = new List<LHGridItemData>();
            var ctrlServicels = new List<LHGridItemData>();

            if (services != null)
            {
                foreach (var service in services)
                {
                    // Only an Access of exactly "r" counts as read-only. A null service, a null
                    // type or any other access value puts the item in the control list.
                    if (service?.ServiceType?.Access == "r")
                    {
                        //只读
                        infoServicels.Add(LHGridItemDataBuild.BuildServiceData(service));
                    }
                    else
                    {
                        //可写
                        ctrlServicels.Add(LHGridItemDataBuild.BuildServiceData(service));
                    }
                }
            }

            // 获取列表数据没有成功的情况下，不进行更新。
            if (!isEdit)
            {
                // The stored lists are copies, so adding to or removing from the lists passed to
                // completion below does not alter them.
                mainInfoGridList  = new List<LHGridItemData>(infoServicels);
                mainCtrlGridList = new List<LHGridItemData>(ctrlServicels);
            }


            // Completion receives the newly built lists in both modes. In edit mode they are the
            // only result, because the stored lists stay unchanged.
            completion?.Invoke(infoServicels, ctrlServicels);

        }

        /// <summary>
        /// 更新某一个服务数据
        /// </summary>
        /// <param name="service"></param>
        public void UpdateServiceData(LHAbstractLogic.LHBaseService service, Action<LHGridItemData, int> completion = null)
        {
            try
            {
                var gridItemType = LHGridItemDataType.LHGridItemDataType_Ctrl;
                // A missing service or service type ends the method without calling completion.
                if (service?.ServiceType == null)
                {
                    return;
                }

                //判断 -> 信息类型显示                            
                if (service?.ServiceType?.Access == "r")
                {
                    //只读
                    gridItemType = LHGridItemDataType.LHGridItemDataType_Info;
                }
                var index = -1;

                if (gridItemType == LHGridItemDataType.LHGridItemDataType_Info)
                {
                    // Matches the item's Identify against ServiceId. If the stored list was never
                    // set, FindIndex throws and the catch below only logs it.
                    index = mainInfoGridList.FindIndex((obj) => obj?.Identify == service?.ServiceId);

                }
                else
                {
                    index = mainCtrlGridList.FindIndex((obj) => obj?.Identify == service?.ServiceId);
                }
                // If found, update this grid
                if (index != -1)
                {
                    // The rebuilt item and its index go to the caller; the stored lists are not
                    // modified here. When no item matches, there is no callback.
                    LHGridItemData newData = LHGridItemDataBuild.BuildServiceData(service);

                    // 通知外部更新：update success
                    if (completion != null && service != null)
                    {
                        completion(newData, index);
                    }
                }
            }
            catch (Exception e)
            {
                LHLog.Log(LHLog.Error, string.Format("LHGridDataManager UpdateServiceData Exception:{0}", e.ToString()));
             }

         }

        /// <summary>
        /// 继编辑联动组成员后，更新添加服务的集合 2020-03-26
        /// </summary>
        public List<LHServiceBlock> UpdateAddServiceGridList(List<LHGridItemData> infoEditList, List<LHGridItemData> ctrlEditList, string posiId = null)
        {
            List<LHServiceBlock> gridBlocks = new List<LHServiceBlock>();

            bool isNewInfoGrid = false;
            bool isNewCtrlGrid = false;

            isNewInfoGrid = gridItemListCompare(mainInfoGridList, infoEditList);
            isNewCtrlGrid = gridItemListCompare(mainCtrlGridList, ctrlEditList);

            // Blocks are built only when either edited list differs from the stored one; otherwise
            // an empty list is returned. Example: info [A, B] and control [C] become blocks A=0,
            // B=1, C=2, with info items first and each block taking the item's Sid.
            if (isNewInfoGrid || isNewCtrlGrid)
            {
                List<LHGridItemData> wholeGridList = new List<LHGridItemData>();
                wholeGridList.AddRange(infoEditList);
                wholeGridList.AddRange(ctrlEditList);
                int serialNum = 0;
                foreach (var newData in wholeGridList)
                {
                    LHServiceBlock block = new LHServiceBlock();
                    block.SerialNum = serialNum++;
                    block.ServiceId = newData.Sid;
                    gridBlocks.Add(block);
                }
                if (gridBlocks.Count > 0 && !String.IsNullOrEmpty(posiId))
                {
                    // Cached with time 0, which UpdateBlocks treats as older than any positive
                    // cloud time. The stored grid lists are not replaced here.
                    LHBlockCache.SetBlockCache(posiId, gridBlocks, 0);
                }
            }

            return gridBlocks;
        }


        /// <summary>
        /// 编辑模式完成操作，处理Grid布局数据的展示 2020-03-26
        /// </summary>
        public List<LHServiceBlock> UpdateEditCompeleteGirdList(List<LHGridItemData> infoEditList, List<LHGridItemData> ctrlEditList)
        {
            List<LHServiceBlock> gridBlocks = new List<LHServiceBlock>();

            bool isNewInfoGrid = false;
            bool isNewCtrlGrid = false;

            isNewInfoGrid = gridItemListCompare(mainInfoGridList, infoEditList);
            isNewCtrlGrid = gridItemListCompare(mainCtrlGridList, ctrlEditList);

            // Unlike UpdateAddServiceGridList, a change here replaces the stored lists with copies
            // of the edited ones. An unchanged layout returns null rather than an empty list.
            if (isNewInfoGrid || isNewCtrlGrid)
            {
                //替换内存中底部列表控制项数据
                mainInfoGridList = new List<LHGridItemData>(infoEditList);
                mainCtrlGridList = new List<LHGridItemData>(ctrlEditList);

                List<LHGridItemData> wholeServiceList = new List<LHGridItemData>();
                wholeServiceList.AddRange(mainInfoGridList);
                wholeServiceList.AddRange(mainCtrlGridList);
                int serialNum = 0;
                foreach (var newData in wholeServiceList)
                {
                    LHServiceBlock block = new LHServiceBlock();
                    block.SerialNum = serialNum++;
                    block.ServiceId = newData.Sid;
                    gridBlocks.Add(block);
                }
                return gridBlocks;
            }
            return null;
        }


        #region 比较grid数据模型是否相同
        /// <summary>
        /// Returns true when the lists differ: either list is null, the counts differ, or any
        /// position holds a different Identify. The same items in the same order give false, and a
        /// reorder such as [A, B] against [B, A] gives true.
        /// </summary>
        private bool gridItemListCompare(List<LHGridItemData> oldGridList, List<LHGridItemData> newGridList)
        {

            bool flag = false;
            if (oldGridList == null || newGridList == null || oldGridList.Count != newGridList.Count)
            {
                flag = true;
                return flag;
            }

            for (int i = 0; i < oldGridList.Count; i++)
            {
                LHGridItemData oldData = oldGridList[i];
                LHGridItemData newData = newGridList[i];
                if (oldData.Identify != newData.Identify)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        #endregion


        /// <summary>
        /// 控制服务
        /// </summary>
        /// <param name="data">数据模型(指其中的服务模型)</param>
        /// <param name="completion">控制命令回调</param>
        /// <param name="completionWarningTips">控制服务包(配置文件中)的警示语回调</param>
        public void ControlService(LHGridItemData data, Action<Exception> completion = null, Action<string> completionWarningTips = null)
        {

            // Loading is cleared at once for every device except those whose AppType contains the
            // curtain model.
            if (!data.Service.AppType.Contains(LHDeviceModelInfo.LHCurtainModel))
            {
                data.IsLoading = false;
            }
            var tmpService = data.Service;
            String attKey = "";
            String attValue = "";
            // Default delay handed to ServiceControl; double-control and small fresh-air services
            // lower it to 500.
            int delayTime = 1200;
            //开关信道
            if (
                tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_outlet ||
                tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_relay ||
                tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_smallFreshAir
               )
            {
                // Outlet, relay and small fresh-air services send the name of their first
                // attribute with value "2".
                attKey = tmpService?.ServiceType?.Attrs?[0].Attr;
                attValue = "2";

            }

            if (tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_doorLever)
            {
                attKey = LHAttributeType.AttributeName[42];//线性门把手
                attValue = "1";
            }

            //一窗双控
            if (tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_DoubleControl)
            {
                // Reads the current open-direction attribute. When its value is "1", that
                // attribute is sent with "0"; otherwise the attribute name at index 39 is sent
                // with "2".
                var obj = tmpService?.ServiceType?.Attrs.Find(item =>
                {

                    return item.type == LHAttributeType.AType.LHAttributeType_AType_OpenDirection;//超阳窗开合方向
                });

                if (obj.AttrValue == "1")
                {
                    attKey = obj.Attr;

                    attValue = "0";
                }
                else
                {
                    attKey = LHAttributeType.AttributeName[39];//超阳窗开合方向
                    attValue = "2";
                }
                delayTime = 500;
            }

            if (tmpService?.ServiceType?.type == LHServiceType.SType.LHServiceType_SType_smallFreshAir)
            {
                delayTime = 500;
            }

            // Service types not matched above leave the key empty, so nothing is sent and
            // completion is never called.
            if (!String.IsNullOrEmpty(attKey) && !String.IsNullOrEmpty(attValue))
            {
                tmpService.ServiceControl(attKey, attValue, (err) =>
              {
                  completion?.Invoke(err);
              },(warningTips)=> {
                  // Empty or null tips are dropped, so completionWarningTips fires only when there
                  // is text.
                  if(!string.IsNullOrEmpty(warningTips))
                  {
                      //小新风换季模式提示语
                      completionWarningTips?.Invoke(warningTips);   
                  }
              }, delayTime);
            }
        }



    }
}
