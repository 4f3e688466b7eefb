/*
 * Collects the online gateways of the primary home so the user can choose one for adding a
 * sub-device. LoadData first filters the primary home's cached device list down to four gateway
 * types. Then, inside the GetPrimaryPostion callback, it keeps each gateway whose id appears in
 * the home's own device ids or in one of its rooms. The kept gateways are appended to DeviceList.
 */
using System;
using BelroTor;
using MvvmHelpers;
using LHAbstractLogic;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Linq;

using AlraVioResources = LHFastLink.LHFastLinkResources;
namespace LHFastLink
{
    public class LHAddSubDeviceChooseGatewayViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHDeviceBase> DeviceList { get; set; }


        public LHAddSubDeviceChooseGatewayViewModel(LHAddSubDeviceChooseGatewayPage page) : base(page)
        {
            this.Title = AlraVioResources.Device_Add_SubDevice_ChooseGateway;
            this.DeviceList = new ObservableRangeCollection<LHDeviceBase>();
            this.LoadData();
        }

        public void LoadData()
        {
            var allDeviceList = LHDeviceCache.FetchDeviceListCache(LHPositionCache.GetPrimaryHome(), null);
            List<LHDeviceBase> gateways = allDeviceList.FindAll((obj) =>
             {
                 // Only these four types count here, so other kinds, LHDevicePlugGateway among
                 // them, never reach the list.
                 return (obj is LHDeviceGateway) ||
                obj is LHDeviceDongle ||
                obj is LHDeviceACGateway ||
                obj is LHDeviceCameraGateway;
             }) ?? new List<LHDeviceBase>();
            List<LHDeviceBase> currentHomeGateways = new List<LHDeviceBase>();
            LHHome primaryHome = null;
            LHPositionCache.GetPrimaryPostion((home, room) =>
            {
                primaryHome = home;
                for (int i = 0; i < gateways.Count; i++)
                {
                    var gateway = gateways[i];
                    // A gateway listed directly on the home is kept only if it is online. Its
                    // rooms are then not checked.
                    if (primaryHome.DeviceIds.Contains(gateway.did))
                    {
                        if(gateway.IsOnline)
                        {
                            currentHomeGateways.Add(gateway);
                        }
                    }
                    else
                    {
                        // For a gateway not on the home itself, every room is searched. It is
                        // added once for each room that lists it and while it is online.
                        foreach(var tempRoom in primaryHome.Rooms)
                        {
                            if(tempRoom.DeviceIds.Contains(gateway.did)&&gateway.IsOnline)
                            {
                                currentHomeGateways.Add(gateway);
                            }
                        }
                    }
                }


                    // DeviceList is filled only when the callback runs. AddRange appends without
                    // clearing, so calling LoadData again on the same instance adds entries after
                    // the existing ones.
                    this.DeviceList.AddRange(currentHomeGateways);
            });

        }
    }
}
