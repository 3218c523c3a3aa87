namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the scene table.
    /// </summary>
    public class Scene
    {
        public int id;
        public string sceneName;
        public string mapResource; // minimap prefab under prefabs/ui/map/
    }
}
