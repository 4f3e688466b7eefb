/*
 * Describes one grid cell: ids, texts, icon, loading and level state, an optional service, and
 * callbacks for click, double-click and long press. An item can be built empty or from a
 * dictionary whose keys match the property names. It can be compared with another item over a
 * subset of fields, and used to push a new attribute value into its service.
 */
using System;
using System.Collections.Generic;

namespace AlnoRio
{
	public class LHGridItemData : LorlaRia.LHBaseData
	{
		public string Sid{ set; get;}

		public string DeviceDid { set; get; }

		public string Name{ set; get;}

		public string Title{ set; get;}

		public string SubTitle{ set; get;}

		public string IconImage{ set; get;}

		public bool IsLoading{ set; get;}
						
		public int Index {set; get;}

		public LHGridItemDataInfoLevel InfoLevel {set; get;}
				
		public bool IsShowWidget { set; get; }

		public LHAbstractLogic.LHBaseService Service { set; get; }

		public string lastEditTime{set; get;}
		public LHGridItemDataType DataType { set; get; }
		public LHGridItemData ()
		{
		}
		public LHGridItemData(Dictionary<String, Object> rawData)
		{
			// Only the listed keys are read; Service, IconImage, Index and IsShowWidget keep their
			// default values.
			Identify = LorlaRia.LHValidation.ToString(rawData, "Identify");
			Sid = LorlaRia.LHValidation.ToString(rawData, "Sid");
			IsLoading = LorlaRia.LHValidation.ToBool(rawData, "IsLoading");
			Title = LorlaRia.LHValidation.ToString(rawData, "Title");
			SubTitle = LorlaRia.LHValidation.ToString(rawData, "SubTitle");
			DeviceDid = LorlaRia.LHValidation.ToString(rawData, "DeviceDid");
			Name = LorlaRia.LHValidation.ToString(rawData, "Name");
			// The integers are cast without checking, so a value outside the enum's named members
			// is kept as it is.
			DataType = (LHGridItemDataType)LorlaRia.LHValidation.ToInt(rawData, "DataType");
			InfoLevel = (LHGridItemDataInfoLevel)LorlaRia.LHValidation.ToInt(rawData, "InfoLevel");
			lastEditTime = LorlaRia.LHValidation.ToString(rawData, "lastEditTime");
		}

		public bool isEqualData(LHGridItemData compData)
		{
			// DeviceDid, DataType, IconImage, Index, IsShowWidget and lastEditTime are not
			// compared, so items that differ only in those fields count as equal; a null compData
			// throws.
			if(this.Sid != compData.Sid || this.Service != compData.Service ||
					this.IsLoading != compData.IsLoading || this.Title != compData.Title || this.SubTitle != compData.SubTitle||
						this.Name != compData.Name || this.InfoLevel != compData.InfoLevel)
				return false;
			return true;
		}
        public void SynchronAttrValue(String attr, String attrValue)
        {
            var values = Service?.ServiceType?.Attrs;
            if (values != null)
            {
                foreach (var item in values)
                {
                    // Every attribute whose name matches is updated, and the subscribe callback
                    // runs once per match, so duplicate names fire it more than once and no match
                    // fires nothing.
                    if (item != null && item.Attr == attr)
                    {
                        item.AttrValue = attrValue;
                        Service?.SubscribeCallBack?.Invoke(Service);
                    }
                }
            }
            
        }
        public Action<LHGridItemData> NormolLongAction;

        public Action<LHGridItemData> DoubleClickAction;
        public Action<LHGridItemData,int> ClickAction;

		public override string ToString()
		{
			return String.Format ("[LHGridItemData: Sid={0}, Title={1}, Did={2}, Name={3}, Type={4}]", Sid, Title, DeviceDid, Name, DataType);
		}
	}
}
