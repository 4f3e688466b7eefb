/*
 * Models a selection menu: LHMenuData is one item, and LHMutiMenuData is a titled group that is
 * itself a List of items. Items implement IComparable, so sorting a list orders them by DataType,
 * then Title, with gateway types placed after other types.
 */
using System;
using Xamarin.Forms;
using LorlaRia;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;

namespace BelroTor
{   
    /// <summary>
    /// 选择菜单的视图数据
    /// </summary>
    public class LHMenuData : IComparable
    {
        public LHMenuData ()
        {
            
        }

        /// <summary>
        /// 标题
        /// </summary>
        /// <value>The title.</value>
        public String Title { get; set; }

        /// <summary>
        /// 唯一标识
        /// </summary>
        public String Identify { get; set; }

        public String DataType { get; set; }

        public bool IsChecked { get; set; }

        public bool IsIam { get; set; }

        public String IconName { get; set; }

        /// <summary>
        /// Items sort by DataType, then by Title; when only one of the two items is of the
        /// three gateway types, the gateway item sorts after the other item.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Stays 0 if anything throws: a non-LHMenuData obj fails the cast and a null obj fails
            // at other.DataType. The exception is logged and the two items compare as equal.
            int result = 0;
            try
            {
                LHMenuData other = (LHMenuData)obj;

                // Culture-sensitive ordinal-free comparison; a null DataType sorts before any
                // non-null one.
                result = String.Compare(DataType, other.DataType);

                if (result == 0)
                {
                    result = String.Compare(Title, other.Title);
                }
                else
                {
                    bool thisGateway = IsGatewayType(DataType);
                    if (thisGateway != IsGatewayType(other.DataType))
                    {
                        // Overrides text order only when exactly one side is a gateway: a gateway
                        // against any other type returns 10 even if its name sorts first. Two
                        // different gateway types keep the String.Compare result.
                        result = thisGateway ? 10 : -10;
                    }
                }
            }
            catch (Exception e)
            {
                LHLog.Log("error", e.Message);
            }

            return result;
        }

        private static bool IsGatewayType(String dataType)
        {
            return (dataType == "BelroTor.LHDeviceGateway") || (dataType == "BelroTor.LHDeviceCameraGateway") || (dataType == "BelroTor.LHDeviceACGateway");
        }

        public override String ToString()
        {
            return string.Format("[LHMenuData: Title={0}, Identify={1}, DataType={2}, IsChecked={3}]", Title, Identify, DataType, IsChecked);
        }

        public override int GetHashCode()
        {
            // Hashes by Identify alone, so Identify must be set before the item is hashed.
            return this.Identify.GetHashCode();
        }
    }

    /// <summary>
    /// 大类
    /// </summary>
	public class LHMutiMenuData : System.Collections.Generic.List<LHMenuData>
    {
		public LHMutiMenuData(String title)
        {
            this.Title = title;
        }

        public String Title { get; set; }

        public static System.Collections.Generic.IList<LHMutiMenuData> All { get; private set; }

        public override String ToString()
        {
            return string.Format("[LHMutiMenuData: Title={0}]", new object[] { Title });
        }

        public override int GetHashCode()
        {
            // Groups hash by Title, so Title must be non-null when a group is hashed.
            return this.Title.GetHashCode();
        }

    }
}
