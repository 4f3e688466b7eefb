/*
 * Wraps an LHHome or an LHRoom as one list row. With type "room", the row takes the room's Name
 * and RoomId. Any other type takes the home's Name and HomeId, plus a subtitle built from the
 * home's RoomCount. RealHome or RealRoom keeps the source object, and the other one stays null.
 */
using System;
using Xamarin.Forms;
using LorlaRia;
using BelroTor;
using LHAbstractLogic;

namespace LHPositionCOM
{
	/// <summary>
	/// 虚拟的位置
	/// </summary>
	public class LHVirtualPosition : LHBaseData, IComparable
	{
		public LHVirtualPosition (object position,string type = "home",int serial = 0)
		{
			LHHome home = null;
			LHRoom room = null;
			if (type == "room") {
				room = (LHRoom)position;
			} else {
				home = (LHHome)position;
			}


			// With type "home" and RoomCount 3, the row gets Id = HomeId and SubTitle = "3 "
			// followed by Home_List_Subtitle.
			Name = (type == "room") ? room.Name : home.Name;
			Id = (type == "room") ? room.RoomId : home.HomeId;
			if (type == "home") {
				SubTitle = home.RoomCount + " " + LHPositionResources.Home_List_Subtitle;
			}
			Serial = serial;
			// This cast runs for both types, so position must be an LHPosition whichever type is
			// given.
			IconName = ((LHPosition)position).IconName;

			RealHome = home;
			RealRoom = room;



		}

		public string Name {
			get;
			set;
		}
		public string Id {
			get;
			set;
		}
		public string SubTitle {
			get;
			set;
		}
		public string IconName {
			get;
			set;
		}
		public int Serial {
			get;
			set;
		}
		public LHHome RealHome {
			get;
			set;
		}
		public LHRoom RealRoom {
			get;
			set;
		}

		/// <summary>
		/// Orders by Serial only, so two entries with the same Serial compare equal;
		/// a bad argument is logged and gives 0.
		/// </summary>
		public int CompareTo (object obj)
		{
			var flag = 0;
			try {
				var me = (LHVirtualPosition)obj;
				if (this.Serial > me.Serial) {
					flag = 1;
				} else if (this.Serial < me.Serial) {
					flag = -1;
				}

			} catch (Exception e) {
				LHLog.Log ("error",e.Message);
			}
			return flag;
		}
		public override string ToString ()
		{
			return string.Format ("[LHVirtualHome: Name={0}, SubTitle={1}, Serial={2}]", Name, SubTitle, Serial);
		}
	}
}
