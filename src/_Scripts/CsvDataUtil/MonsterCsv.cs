using System.Collections.Generic;
using _Scripts.Components.Player;
using _Scripts.CsvData;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The monster tables: monsters, traps, trap conditions and the relations between camps.
    /// </summary>
    public static class MonsterCsv
    {
        private static Dictionary<int, Monster> monsters = new Dictionary<int, Monster>();
        private static Dictionary<int, MonsterTrap> monsterTraps = new Dictionary<int, MonsterTrap>();
        private static Dictionary<int, MonsterTrapCondition> monsterTrapConditions = new Dictionary<int, MonsterTrapCondition>();
        private static Dictionary<long, int> campRelations = new Dictionary<long, int>();

        /// <summary>
        /// Reads the Monster, MonsterTrap, MonsterTrapCondition and CampRelation tables.
        /// </summary>
        public static void Load(Csv csv)
        {
            monsters = csv.RowsById<Monster>("Monster", row => row.id);
            monsterTraps = csv.RowsById<MonsterTrap>("MonsterTrap", row => row.id);
            monsterTrapConditions = csv.RowsById<MonsterTrapCondition>("MonsterTrapCondition", row => row.id);
            campRelations = new Dictionary<long, int>();
            foreach (CampRelation row in csv.Rows<CampRelation>("CampRelation"))
            {
                campRelations[CampPair(row.campA, row.campB)] = row.relation;
            }
        }

        /// <summary>
        /// The monster row, or null.
        /// </summary>
        public static Monster GetMonster(int id)
        {
            return Csv.Find(monsters, id);
        }

        /// <summary>
        /// The trap row, or null.
        /// </summary>
        public static MonsterTrap GetMonsterTrap(int id)
        {
            return Csv.Find(monsterTraps, id);
        }

        /// <summary>
        /// The trap condition row, or null.
        /// </summary>
        public static MonsterTrapCondition GetMonsterTrapCondition(int id)
        {
            return Csv.Find(monsterTrapConditions, id);
        }

        /// <summary>
        /// The E_RelationType code between two camps, whichever order the table names them in;
        /// camps with no row are neutral to each other.
        /// </summary>
        public static int GetCampRelationShip(int campA, int campB)
        {
            int relation;
            if (campRelations.TryGetValue(CampPair(campA, campB), out relation) ||
                campRelations.TryGetValue(CampPair(campB, campA), out relation))
            {
                return relation;
            }
            return (int)E_RelationType.Neutrality;
        }

        private static long CampPair(int campA, int campB)
        {
            return ((long)campA << 32) | (uint)campB;
        }
    }
}
