using System;

namespace LHAbstractLogic
{
    /// <summary>
    /// Platform service that calls a method of a type by its name (static when target is null).
    /// </summary>
    public interface ILHAdapterTypeGetMethod
    {
        object LHGetMethod(object target, Type type, string methodName, object[] parameters = null);
    }
}
