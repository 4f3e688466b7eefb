using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// Lh search AP.
    /// </summary>
    public class LHSearchAP
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHSearchAP"/> class.
        /// </summary>
        public LHSearchAP()
        {
        }

        /// <summary>
        /// Gets or sets the SSID.
        /// </summary>
        /// <value>The SSID.</value>
        public string SSID { get; set; }

        /// <summary>
        /// Creates from dictionary.
        /// </summary>
        /// <returns>The from dictionary.</returns>
        /// <param name="dic">Dic.</param>
        public static LHSearchAP CreateFromDictionary(Dictionary<string, object> dic)
        {
            LHSearchAP item = new LHSearchAP();

            object raw;
            dic.TryGetValue("ssid", out raw);
            // A missing key or null value gives a null SSID; a non-string value throws on the
            // cast.
            item.SSID = raw == null ? null : (string)raw;

            return item;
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
            // Exact type match, so a subclass instance never compares equal.
            if (obj.GetType() != typeof(LHSearchAP))
            {
                return false;
            }

            LHSearchAP item = (LHSearchAP)obj;
            // Two entries with null SSID are never equal, even to themselves; the hash for null is
            // zero.
            return SSID != null && SSID.Equals(item.SSID);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return this.SSID == null ? 0 : this.SSID.GetHashCode();
        }

        /// <summary>
        /// To the string.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            return string.Format("[LHSearchAP: SSID={0}]", SSID);
        }
    }
}
