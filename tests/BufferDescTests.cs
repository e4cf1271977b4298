/*
 * Checks BufferDesc's ToString format and its eager static-construction marker, and expects the
 * shared Empty value to hold no buffer and to throw from ToString.
 */
namespace Best.HTTP.Tests
{
    using System;
    using System.Text.RegularExpressions;

    using Best.HTTP.Shared.PlatformSupport.IL2CPP;
    using Best.HTTP.Shared.PlatformSupport.Memory;

    using Xunit;

    public class BufferDescTests
    {
        [Fact]
        public void ToStringReportsSizeAndElapsedTimeAndEmptyThrows()
        {
            Match match = Regex.Match(new BufferDesc(new byte[16]).ToString(), @"^\[BufferDesc Size: 16, Released: (.+)\]$");
            Assert.True(match.Success);
            // The captured Released text must parse as a TimeSpan from zero up to one minute.
            Assert.InRange(TimeSpan.Parse(match.Groups[1].Value), TimeSpan.Zero, TimeSpan.FromMinutes(1));

            Assert.Null(BufferDesc.Empty.buffer);
            Assert.Throws<NullReferenceException>(() => BufferDesc.Empty.ToString());
        }

        [Fact]
        public void CarriesEagerStaticClassConstructionMarker()
        {
            // Passing false skips inherited attributes, so the marker must sit on BufferDesc
            // itself.
            Assert.True(typeof(BufferDesc).IsDefined(typeof(Il2CppEagerStaticClassConstructionAttribute), false));
        }
    }
}
