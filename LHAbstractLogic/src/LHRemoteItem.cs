/*
 * Converts a remote item between its dictionary (JSON-style) form and typed fields, mapping the
 * wire type to a zero-based index when reading and back when writing.
 */
using System;
using System.Collections.Generic;

namespace LHAbstractLogic
{
    public class LHRemoteItem
    {
        public int remoteID { get; set; }
        public int type { get; set; }

        public LHRemoteItem()
        {
        }

        public LHRemoteItem(Dictionary<String, Object> obj)
        {
            Object tmpVal;
            // A missing key leaves that field at its default of 0.
            if (obj.TryGetValue("id", out tmpVal))
            {
                // Convert.ToInt32 throws for values it cannot convert, such as non-numeric
                // strings.
                remoteID = Convert.ToInt32(tmpVal);
            }
            if (obj.TryGetValue("type", out tmpVal))
            {
                Int32 typeInt = Convert.ToInt32(tmpVal);
                // Example: wire 2 becomes 1, zero or negative becomes 0, and values above 3 pass
                // through unchanged.
                type = typeInt <= 3 && typeInt > 0 ? typeInt - 1 : (typeInt <= 0 ? 0 : typeInt);
            }
        }

        public Dictionary<String, Object> JsonObject()
        {
            var jsonObj = new Dictionary<String, Object>();
            // Writes the device type that the stored one was read from (0..2 back to 1..3), so a
            // round trip keeps it.
            jsonObj.Add("id", remoteID);
            jsonObj.Add("type", type < 3 ? type + 1 : type);
            return jsonObj;
        }
    }
}
