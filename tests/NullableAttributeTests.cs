/*
 * Checks that NullableAttribute, reached through the best extern alias, keeps its flags: a single
 * byte becomes a one-element array, and a passed array is kept as the same instance.
 */
extern alias best;

namespace Best.HTTP.Tests
{
    using Xunit;

    using NullableAttribute = best::System.Runtime.CompilerServices.NullableAttribute;

    public class NullableAttributeTests
    {
        [Fact]
        public void KeepsFlagsInNullableFlags()
        {
            Assert.Equal(new byte[] { 2 }, new NullableAttribute(2).NullableFlags);

            byte[] flags = { 1, 2 };
            Assert.Same(flags, new NullableAttribute(flags).NullableFlags);
        }
    }
}
