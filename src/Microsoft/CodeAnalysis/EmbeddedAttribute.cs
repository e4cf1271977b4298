/*
 * Declares an empty, parameterless attribute class in the Microsoft.CodeAnalysis namespace.
 */
#nullable enable

namespace Microsoft.CodeAnalysis
{
    sealed class EmbeddedAttribute : global::System.Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}
