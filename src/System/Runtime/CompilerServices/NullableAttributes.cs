/*
 * Defines a non-inherited, once-per-target attribute that holds nullability flags as bytes, for
 * classes, events, fields, properties, parameters, return values and generic parameters.
 */
#pragma warning disable

namespace System.Runtime.CompilerServices
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Event | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.ReturnValue | global::System.AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    sealed partial class NullableAttribute : global::System.Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
        {
            // Wraps the single flag in a one-element array so both constructors fill the same
            // field.
            NullableFlags = new byte[1] { flag };
        }

        public NullableAttribute(byte[] flags)
        {
            // Stores the caller's array without copying it, so a null argument leaves the field
            // null.
            NullableFlags = flags;
        }
    }
}
