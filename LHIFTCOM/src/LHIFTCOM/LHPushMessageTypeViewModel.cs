/*
 * Builds the five message-type choices shown for selection, marks the current one, and toggles the
 * mark when a choice is picked. The constructor stores the page, the type code and the alarm flag,
 * then buildData creates the items, places the mark from the code and fills MessageTypeList.
 * RebuildCurrentData later changes the marks on the same item objects and copies the backing list
 * into MessageTypeList again. An item counts as checked when its ActionIcon is non-empty.
 */
using System;
using BelroTor;
using MvvmHelpers;
using Xamarin.Forms;
using System.Collections.Generic;

namespace LHIFTCOM
{
	public class LHPushMessageTypeViewModel : LHViewModelBase
    {
        public ObservableRangeCollection<LHPromptModeDevice> MessageTypeList { get; set; }
		public bool isAlarm = false;
		public string messageType { get; set; }
        private LHPushMessageSelectPage currentPage;

		/// <summary>
		/// Backing list that holds the same item objects as MessageTypeList; redrawMessageType
		/// edits it and RebuildCurrentData copies it out.
		/// </summary>
		private List<LHPromptModeDevice> MessageTypes = new List<LHPromptModeDevice>();
		public LHPushMessageTypeViewModel(LHPushMessageSelectPage page, string messageType,bool isAlarm) : base(page)
        {
            currentPage = page;
			this.messageType = messageType;
			this.isAlarm = isAlarm;
			buildData();
        }

		void buildData()
        {
			MessageTypeList = new ObservableRangeCollection<LHPromptModeDevice>();
			LHPromptModeDevice messageTypeAndSMSAndTel = new LHPromptModeDevice();
			messageTypeAndSMSAndTel.Title = LHIFTResources.Push_Alarm_Message_And_SMS_And_Telephone;
			messageTypeAndSMSAndTel.Identify = 4;
			messageTypeAndSMSAndTel.ActionIcon = "";

			LHPromptModeDevice messageTypeAndTel = new LHPromptModeDevice();
			messageTypeAndTel.Title = LHIFTResources.Push_Alarm_Message_And_Telephone;
			messageTypeAndTel.Identify = 3;
			messageTypeAndTel.ActionIcon = "";

			LHPromptModeDevice messageTypeAndSMS = new LHPromptModeDevice();
			messageTypeAndSMS.Title = LHIFTResources.Push_Alarm_Message_And_SMS;
			messageTypeAndSMS.Identify = 2;
			messageTypeAndSMS.ActionIcon = "";
			
			LHPromptModeDevice messageTypeAlarm = new LHPromptModeDevice();
			messageTypeAlarm.Title = LHIFTResources.Push_Alarm_Message;
			messageTypeAlarm.Identify = 1;
			messageTypeAlarm.ActionIcon = "";

			LHPromptModeDevice messageType = new LHPromptModeDevice();
			messageType.Title = LHIFTResources.Push_Normal_Message;
			messageType.Identify = 0;
			messageType.ActionIcon = "";

			// Without the alarm flag the stored code is replaced with "n", so only the Normal
			// entry can start checked.
			if (!isAlarm)
			{
				this.messageType = "n";
			}
			// With isAlarm true, messageType must be non-null because Equals is called on it; a
			// code matching none of the five branches leaves every item unchecked.
			if (this.messageType.Equals("n"))
            {
				messageType.ActionIcon = "ld_0.png";
            }
			else if (this.messageType.Equals("p"))
            {
				messageTypeAlarm.ActionIcon = "ld_0.png";
            }
			else if (this.messageType.Equals("ps"))
            {
				messageTypeAndSMS.ActionIcon = "ld_0.png";
            }
			else if (this.messageType.Equals("pt"))
            {
				messageTypeAndTel.ActionIcon = "ld_0.png";
            }
			else if (this.messageType.Equals("pst"))
            {
				messageTypeAndSMSAndTel.ActionIcon = "ld_0.png";
            }
			
			// Items are added in ascending Identify order (0 to 4), so each Identify equals its
			// list index.
			MessageTypes.Add(messageType);
			MessageTypes.Add(messageTypeAlarm);
			MessageTypes.Add(messageTypeAndSMS);
			MessageTypes.Add(messageTypeAndTel);
			MessageTypes.Add(messageTypeAndSMSAndTel);

			MessageTypeList.AddRange(MessageTypes);
        }
        //開關條件
        public void RebuildCurrentData(LHPromptModeDevice cnd)
        {
			redrawMessageType(cnd);
			MessageTypeList.ReplaceRange(MessageTypes);
        }
		void redrawMessageType(LHPromptModeDevice cnd)
		{
			// Items are matched by Identify only; if nothing matches, nothing changes, but
			// RebuildCurrentData still replaces the collection.
			int index = MessageTypes.FindIndex(obj => obj.Identify == cnd.Identify);
			if (index != -1)
			{
				var isChecked = MessageTypes[index].ActionIcon;
				for (int i = 0; i < MessageTypes.Count; i++)
				{
					MessageTypes[i].ActionIcon = "";
				}
				// Single-choice toggle: picking an unchecked item checks only it, while picking
				// the checked item (for example Identify 2 when the code was "ps") leaves every
				// item unchecked.
				if (String.IsNullOrEmpty(isChecked))
				{
					MessageTypes[index].ActionIcon = "ld_0.png";
				}
				else
				{
					MessageTypes[index].ActionIcon = "";
				}
				var r = MessageTypes[index];
				// Removing and reinserting the same item at its index leaves the list's order and
				// contents unchanged.
				MessageTypes.RemoveAt(index);
				MessageTypes.Insert(index, r);
			}
		}
	}
}
