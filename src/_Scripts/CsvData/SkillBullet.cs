namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the skill bullet table.
    /// </summary>
    public class SkillBullet
    {
        public int id;
    }
}
