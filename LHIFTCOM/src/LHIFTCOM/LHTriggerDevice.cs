/*
 * Wraps a copied trigger condition with a display title and an identity value. Equality and
 * hashing are based only on that identity.
 */
using LorlaRia;
using LHAbstractLogic;

namespace LHIFTCOM
{
	public class LHTriggerDevice:LHIFTCondition
	{
		public LHTriggerDevice(LHIFTCondition condition)
		{
			// Builds the title as "<appName> - <name>", for example "A - B".
			this.Title = condition.appName + " - " + condition.name;
			// Identify is derived from appId and triggerDefinitionId. ActionIcon is not filled in
			// by this constructor.
			this.Identify = condition.appId + condition.triggerDefinitionId;
			this.conditionId = condition.conditionId;
			this.triggerDefinitionId = condition.triggerDefinitionId;		
			this.name = condition.name;
			this.showGroup = condition.showGroup;
			this.appType = condition.appType;
			this.appId = condition.appId;
			this.appName = condition.appName;
			this.delayType = condition.delayType; 
			this.delayTimeUnit = condition.delayTimeUnit;
			this.delayTime = condition.delayTime;
			this.beginTimeBand = condition.beginTimeBand;
			this.endTimeBand = condition.endTimeBand;
			this.serialNum = condition.serialNum;
		}

		public string Title { get; set; }
		public string ActionIcon { get; set; }

		public string IconName {
			get{
				// A device is created for appType on every read of this property, and its icon
				// name for state 0 is returned.
				return LHFactory.CreateDeviceByModel (appType).GetDeviceIconFileName (0);
			}
		}

		public override string ToString ()
		{
			return string.Format ("[LHTriggerDevice: Title={0}, Identify={1}, ActionIcon={2}]", Title, Identify, ActionIcon);
		}

		public override bool Equals (object obj)
		{
			// Null or any other type compares unequal. Two triggers with the same Identify are
			// equal even if their delays or time bands differ.
			if (obj is LHTriggerDevice && this.Identify == ((LHTriggerDevice)obj).Identify) {
				return true;
			}
			return false;
		}

		public override int GetHashCode ()
		{
			// This uses the same key as Equals, so equal objects always hash alike in sets and
			// dictionaries.
			return Identify.GetHashCode();
		}
	}
}
