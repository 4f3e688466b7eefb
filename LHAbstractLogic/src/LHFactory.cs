/*
 * Builds device and service objects from identifiers: devices by resolving a concrete type from
 * the model, and services by looking up a cached service type by name.
 */
using LorlaRia;
using Newtonsoft.Json;
using System;
using System.Reflection;
using Xamarin.Forms;

namespace LHAbstractLogic
{
    public class LHFactory
    {
        public static LHDeviceBase CreateDeviceByModel(string model)
        {
            Type type = LHDeviceBase.GetSpecificDeviceByModel(model);
            LHDeviceBase device = (LHDeviceBase)Activator.CreateInstance(type);
            type.GetRuntimeProperty("model").SetValue(device, model);

            return device;
        }

        public static LHBaseService CreateServiceById(string sid, string serviceType, string sName)
        {
            // Find ServiceType by name
            LHServiceType result = LHServiceTypesConstants.Instance.CachedTypes?.Find(obj => obj.ServiceTypeName == serviceType)?.Clone();

            // ServiceType is null when the type cache is null or holds no entry with this name.
            return new LHBaseService { ServiceId = sid, Name = sName, ServiceType = result };
        }
    }
}
