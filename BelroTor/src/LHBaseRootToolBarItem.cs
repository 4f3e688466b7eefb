/*
 * Data for one shortcut-menu item: title, icon, color, click and refresh callbacks and a serial
 * number, with a shallow Clone and a readable ToString.
 */
using System;
using Xamarin.Forms;
using MR.Gestures;
using LorlaRia;
using System.Runtime.CompilerServices;

namespace BelroTor
{
    // VELBEVEX 三周改版的快捷菜单
    public class LHBaseRootToolBarItem
    {
        public String Title;
        public String IconName;

        /// <summary>
        /// 只有在 创建 VELBEVEX 原生的时候会有该项
        /// </summary>
        public object Clicked { get; internal set; }

        public Color ItemColor = BelroTorConstants.LHMiddleUpBlackColor;
        public Action ClickAction;

        // 快捷菜单刷新操作，非必要功能
        public Action FreshAction;

        // 序列号
        public int SerialNum;

        public LHBaseRootToolBarItem()
        {
        }

        // 浅拷贝
        public LHBaseRootToolBarItem Clone()
        {
            new LHBaseRootToolBarItem();
            // MemberwiseClone copies fields shallowly, so the copy shares the same ClickAction,
            // FreshAction and Clicked objects with the original.
            return (LHBaseRootToolBarItem)this.MemberwiseClone();;
        }

        public override string ToString()
        {
            return String.Format("[LHBaseToolBarItem] Title:{0}, IconName:{1}, Serial:{2}", new object[] { Title, IconName, SerialNum });
        }
    }
}
