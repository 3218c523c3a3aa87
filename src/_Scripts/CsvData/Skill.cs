namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the skill table: the animator state that plays the skill.
    /// </summary>
    public class Skill
    {
        public int id;
        public string actName; // state name under the base layer
    }
}
