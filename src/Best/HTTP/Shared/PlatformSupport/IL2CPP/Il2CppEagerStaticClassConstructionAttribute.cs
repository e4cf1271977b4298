namespace Best.HTTP.Shared.PlatformSupport.IL2CPP
{
    using System;

    /// <summary>
    /// Asks the ahead-of-time compiler to run the marked type's static constructor eagerly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    internal sealed class Il2CppEagerStaticClassConstructionAttribute : Attribute
    {
    }
}
