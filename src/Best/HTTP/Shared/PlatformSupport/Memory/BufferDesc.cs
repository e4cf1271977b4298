/*
 * Pairs a byte array with the UTC time its descriptor was created, so the string form can report
 * how long the buffer has been held.
 */
namespace Best.HTTP.Shared.PlatformSupport.Memory
{
    using System;

    using Best.HTTP.Shared.PlatformSupport.IL2CPP;

    /// <summary>
    /// A byte[] descriptor.
    /// </summary>
    [Il2CppEagerStaticClassConstruction]
    struct BufferDesc
    {
        /// <summary>
        /// Holds a null buffer and a timestamp taken at type initialization.
        /// </summary>
        public static readonly BufferDesc Empty = new BufferDesc(null);

        public byte[] buffer;
        public DateTime released;

        public BufferDesc(byte[] buff)
        {
            this.buffer = buff;
            this.released = DateTime.UtcNow;
        }

        public override string ToString() => string.Format("[BufferDesc Size: {0}, Released: {1}]", buffer.Length, DateTime.UtcNow - released);
    }
}
