namespace _Scripts.Util
{
    /// <summary>
    /// 伪随机: the same draw for the same seed and index on every client.
    /// </summary>
    public static class FakeRand
    {
        /// <summary>
        /// A draw from 0 to 99, mixed from seed and index with integer arithmetic only.
        /// </summary>
        public static int GetRandom100(int seed, int index)
        {
            uint h = unchecked((uint)seed * 2654435761u ^ (uint)(index + 1) * 2246822519u);
            h ^= h >> 15;
            h = unchecked(h * 3266489917u);
            h ^= h >> 13;
            h = unchecked(h * 668265263u);
            h ^= h >> 16;
            return (int)(h % 100);
        }
    }
}
