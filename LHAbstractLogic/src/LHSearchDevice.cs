using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh search device.
    /// </summary>
    public class LHSearchDevice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHSearchDevice"/> class.
        /// </summary>
        public LHSearchDevice() {
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the mac.
        /// </summary>
        /// <value>The mac.</value>
        public string Mac { get; set; }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        /// <value>The firmware version.</value>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// Gets or sets the address.
        /// </summary>
        /// <value>The address.</value>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>The port.</value>
        public int Port { get; set; }

        /// <summary>
        /// 是否已经添加到当前家庭
        /// </summary>
        public bool isRegistered { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHSearchDevice"/> class.
        /// </summary>
        /// <param name="rawData">Raw data.</param>
        public LHSearchDevice(Dictionary<string, object> rawData)
        {
            // Name starts as the default dongle text because the raw data carries no name.
            Name = LHAbstractLogicResources.Device_Default_Dongle;
            this.Mac = LorlaRia.LHValidation.ToString(rawData, "mac");
            this.Model = LorlaRia.LHValidation.ToString(rawData, "model");
            this.FirmwareVersion = LorlaRia.LHValidation.ToString(rawData, "firmware_version");

            this.Port = LorlaRia.LHValidation.ToInt(rawData, "port");
            this.Address = LorlaRia.LHValidation.ToString(rawData, "address");
            this.isRegistered = LorlaRia.LHValidation.ToBool(rawData, "registered");
        }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <returns>The equals.</returns>
        /// <param name="obj">Object.</param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(LHSearchDevice))
            {
                return false;
            }

            LHSearchDevice item = (LHSearchDevice)obj;
            // Equal only when mac, model and firmware version are all non-null and match; a null
            // in any of them makes the item unequal to everything.
            return Mac != null && Model != null && FirmwareVersion != null && Mac.Equals(item.Mac) && Model.Equals(item.Model) && FirmwareVersion.Equals(item.FirmwareVersion);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // Throws if any of the three fields is null. Example: hashes 1, 2 and 3 give 1 + 3*2 +
            // 7*3 = 28; overflow wraps in unchecked context.
            return this.Mac.GetHashCode() + 3 * Model.GetHashCode() + 7 * FirmwareVersion.GetHashCode();
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            return string.Format("[LHSearchDevice: Model={0}, Mac={1}, Address={2}, Port={3}]", Model, Mac, Address, Port);
        }
    }
}
