using System;
using System.Reflection;
using LHAbstractLogic;

[assembly: Xamarin.Forms.Dependency(typeof(LHAbstractLogicAndroid.LHAdapterTypeGetMethod_Android))]
namespace LHAbstractLogicAndroid
{
    /// <summary>
    /// Calls a public method of type by name: a static one (inherited statics included, the most
    /// derived hiding the others) when target is null, else an instance one on target.
    /// </summary>
    public class LHAdapterTypeGetMethod_Android : ILHAdapterTypeGetMethod
    {
        public object LHGetMethod(object target, Type type, string methodName, object[] parameters = null)
        {
            MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            return method.Invoke(target, parameters);
        }
    }
}
