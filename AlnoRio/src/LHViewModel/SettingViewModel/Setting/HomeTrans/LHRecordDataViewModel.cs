/*
 * Holds one row of the home-transfer record list as plain bindable properties. Only Owner has
 * logic; every other property is a plain auto-property.
 */
namespace AlnoRio.LHViewModel.SettingViewModel.Setting.HomeTrans
{
    using System;
    using MvvmHelpers;
    using Xamarin.Forms;

    /// <summary>
    /// These auto-properties don't go through BaseViewModel's SetProperty, so changing them after
    /// binding raises no change notification.
    /// </summary>
    public class LHRecordDataViewModel : BaseViewModel
    {
        public DateTime RecordTime { get; set; }
        public string RecordInfo { get; set; }
        public string RecordRst { get; set; }
        public Color RstColor { get; set; }
        public int Status { get; set; }

        public bool HasRemark { get; set; }
        public string RecordRemark { get; set; }
        public bool IsRec { get; set; }
        public string PositionId { get; set; }
        public string Code { get; set; }

        public string Phone { get; set; }
        public string HomeName { get; set; }
        public string ImgUrl { get; set; }

        public int DeviceCount { get; set; }

        public bool TopLineVisible { get; set; }
        public bool BottomLineVisible { get; set; }
        public bool BottomFullLineVisible { get; set; }

        private string owner;
        /// <summary>
        /// When the stored owner is null or empty, Phone is returned, so a row with only Phone set
        /// still shows a value; once owner is set, it wins.
        /// </summary>
        public string Owner
        {
            get {
                if (string.IsNullOrEmpty(owner)) 
                {
                    return Phone;
                }
                else
                {
                    return owner;
                }
            }

            set { 
                owner = value;
            }
        }

        public string Receiver { get; set; }
    }
}
