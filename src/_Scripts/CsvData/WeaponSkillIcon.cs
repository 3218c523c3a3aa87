namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the weapon skill icon table.
    /// </summary>
    public class WeaponSkillIcon
    {
        public int id;
        public string name;
        public string des;
        public string img; // sprite name
    }
}
