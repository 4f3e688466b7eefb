using System;
using LorlaRia;
using System.Collections.Generic;
using LHAbstractLogic;

namespace LHAbstractLogic
{
	/// <summary>
	/// FM设备状态
	/// </summary>
	public class LHFmStaus
	{
		/// <summary>
		/// Play_Start and Play_Stop have no case in SendCmd, so they send cmdParams unchanged to
		/// the status method.
		/// </summary>
		public enum FmStuscmdType
		{
			Play_Toggle,
			Play_Start,
			Play_Stop,
			Play_Volmue,
			Play_Previous,
			Play_Next,
			Play_Url,
			fm = Play_Url, pause = Play_Toggle, volume = Play_Volmue, // the names the main FM view uses
		}

		/// <summary>
		/// FM属性
		/// </summary>
		public static readonly string Method_Fm_Status = "Fm_Status";
		public static readonly string Method_Fm_Id = "Fm_Channel_Id";
		public static readonly string Method_Volume = "Fm_Volume";
		public static readonly string Method_Url = "Fm_Play_Url";
		/// <summary>
		/// Property names requested by FetchStatus; filled in the constructor.
		/// </summary>
		public List<string> FmProperty;

		/// <summary>
		/// Gets or sets the fm identifier.
		/// </summary>
		/// <value>The fm identifier.</value>
		public string FmId { get; set; } 
		/// <summary>
		/// 频道ID
		/// </summary>
		/// <value>The n fm identifier.</value>
		public long nFmId
		{
			// Returns 0 when FmId is null or not a number.
			get {
				long ret = 0;
				long.TryParse(FmId, out ret);
				return ret;
			}
		}

		/// <summary>
		/// 播放地址
		/// </summary>
		/// <value>The fm URL.</value>
		public string FmUrl { get {return FmRate64Url;}	}
		/// <summary>
		/// Only the 64 rate URL is used for playback through FmUrl.
		/// </summary>
		public string FmRate24Url { get; set; }
		public string FmRate64Url { get; set; }
		/// <summary>
		/// 是否收藏
		/// </summary>
		/// <value><c>true</c> if is fav; otherwise, <c>false</c>.</value>
		public bool IsFav { get; set; } 

		/// <summary>
		/// Gets or sets the volume.
		/// </summary>
		/// <value>The volume.</value>
		public uint Volume { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the FM is playing.
		/// </summary>
		/// <value><c>true</c> if is playing; otherwise, <c>false</c>.</value>
		public bool IsPlaying { get; set; } 

		/// <summary>
		/// Gets or sets the image URL.
		/// </summary>
		/// <value>The image URL.</value>
		public string ImgUrl { get; set; }

		/// <summary>
		/// Gets or sets the name of the radio.
		/// </summary>
		/// <value>The name of the radio.</value>
		public string RadioName { get; set; }

		/// <summary>
		/// Gets or sets the name of the program.
		/// </summary>
		/// <value>The name of the program.</value>
		public string ProgramName { get; set; }

		public LHFmStaus()
		{
			var property = new List<string>();
			property.Add(Method_Fm_Status);
			property.Add(Method_Fm_Id);
			property.Add(Method_Volume);
			property.Add(Method_Url);
			FmProperty = property;
		}

		/// <summary>
		/// 初始化传入的属性
		/// </summary>
		/// <param name="arg1">Arg1.</param>
		public void iniFmStatusWithProperty(Dictionary<string, object> arg1)
		{
			object objValue;
			if (arg1.TryGetValue(Method_Fm_Status, out objValue))
			{
				// IsPlaying is true only for a "1" status; a missing "value" entry throws on Equals.
				if (LHValidation.ToObject(objValue as Dictionary<string, object>, "value").Equals("1"))
				{
					IsPlaying = true;
				}
				else
				{
					IsPlaying = false;
				}
			}

			if (arg1.TryGetValue(Method_Fm_Id, out objValue))
			{
				var dic = objValue as Dictionary<string, object>;
				FmId = LHValidation.ToString(dic, "value");
			}

			if (arg1.TryGetValue(Method_Volume, out objValue))
			{
				(objValue as Dictionary<string, object>).TryGetValue("value", out object volumeObj);
				// A missing value converts to 0; a non-numeric value throws.
				Volume = Convert.ToUInt32(volumeObj);
			}
		}

		public void FetchStatus(LHDeviceBase device, Action<Exception> completion = null)
		{
			device.FetchStatus(FmProperty, (rlt, err) => {
				if (err == null)
				{
					// Fields are updated only on success; the callback receives the error either
					// way.
					iniFmStatusWithProperty(rlt);
				}
				completion?.Invoke(err);
			});
		}

		public void SendCmd(LHDeviceBase device, FmStuscmdType type, object cmdParams = null
						  , Action<Exception> completion = null)
		{
			object cmdParam = cmdParams;
			var requestMethod = Method_Fm_Status;

			if (type == FmStuscmdType.Play_Volmue)
			{
				// Sends the current Volume property, not cmdParams, so set Volume before calling.
				requestMethod = Method_Volume; cmdParam = Volume;
			}
			else if (type == FmStuscmdType.Play_Toggle)
			{
				// Toggle sends 4 while playing and 1 otherwise, based on the last fetched state.
				cmdParam = IsPlaying == true ? 4 : 1;
			}
			else if (type == FmStuscmdType.Play_Next)
			{
				cmdParam = 3;
			}
			else if (type == FmStuscmdType.Play_Previous)
			{
				cmdParam = 2;
			}
			else if (type == FmStuscmdType.Play_Url)
			{
				requestMethod = Method_Url;
				// Type is fixed at 0 and id is 0 when FmId is not numeric.
				cmdParam = new Dictionary<string, object> { { "id", nFmId }, { "type", 0 }, { "url", FmUrl } };
			}

			device.SendCommand(requestMethod, cmdParam, (result, error) => {
				completion?.Invoke(error);
			});
		}
	}
}
