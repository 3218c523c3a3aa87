namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the camp relation table: the relation (E_RelationType) between two camps.
    /// </summary>
    public class CampRelation
    {
        public int id;
        public int campA;
        public int campB;
        public int relation; // 0 friendly, 1 neutral, 2 hostile
    }
}
