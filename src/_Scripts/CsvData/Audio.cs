/*
 * Holds one audio entry's id, resource string, or3D value and intensity.
 */
namespace _Scripts.CsvData
{
    public class Audio
    {
        public int id;
        public string audioRes;
        public int or3D;
        public int audioIntensity;
    }
}
