namespace LHAbstractLogic
{
    using System;
    using Xamarin.Forms;
    using LorlaRia;
    /// <summary>
    /// Lh point map.
    /// </summary>
    public class LHPointMap
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LHAbstractLogic.LHPointMap"/> class.
        /// </summary>
        public LHPointMap()
        {
        }

        /// <summary>
        /// Fetchs the point by attribute name.
        /// </summary>
        /// <returns>The point by attribute name.</returns>
        /// <param name="attr">Attr.</param>
        public static string FetchPointByAttributeName(string attr, LHDeviceBase device)
        {
            // The point table is chosen per device. The helper returns the type whose static
            // lookup methods should be called.
            Type type = LHPointDeviceBase.FetchPointDeviceType(device);
            // The call goes through reflection by method name, with a null target because the
            // lookups are static. Renaming FetchPointByAttributeName in any table class breaks
            // this string. The result is cast to string, so the target must return a string or
            // null.
            return (string)(Xamarin.Forms.DependencyService.Get<ILHAdapterTypeGetMethod>().LHGetMethod(null, type, "FetchPointByAttributeName", new object[] { attr }));
        }

        /// <summary>
        /// Fetchs the name of the attribute by point.
        /// </summary>
        /// <returns>The attribute name by point.</returns>
        /// <param name="point">Point.</param>
        public static string FetchAttributeNameByPoint(string point, LHDeviceBase device)
        {
            Type type = LHPointDeviceBase.FetchPointDeviceType(device); 
            // Same reflective dispatch as above. The method name here must match the static
            // FetchAttributeNameByPoint on every table type.
            return (string)(Xamarin.Forms.DependencyService.Get<ILHAdapterTypeGetMethod>().LHGetMethod(null, type, "FetchAttributeNameByPoint", new object[] { point }));
        }
    }
}
