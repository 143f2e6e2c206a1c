namespace PP.Framework.Net
{
    /// <summary>
    /// A growable byte buffer read from the front.
    /// </summary>
    public interface IByteArray
    {
        int Length { get; }

        /// <summary>
        /// Takes the first length bytes out of the buffer.
        /// </summary>
        byte[] Read(int length);

        void Insert(int index, byte[] bytes);
    }
}
