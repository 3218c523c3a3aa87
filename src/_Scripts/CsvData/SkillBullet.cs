namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the skill bullet table: the effect prefab it shows and its height on the actor.
    /// </summary>
    public class SkillBullet
    {
        public int id;
        public string effect;
        public float height;
    }
}
