using System.Collections.Generic;
using _Scripts.CsvData;
using UnityEngine;

namespace _Scripts.CsvDataUtil
{
    /// <summary>
    /// The skill tables: skill bullets, the weapons' animation clips and the skills by animator state.
    /// </summary>
    public static class SkillCsv
    {
        /// <summary>
        /// Layer prefix of a state's full path, which the animator hashes into nameHash.
        /// </summary>
        private const string baseLayer = "Base Layer.";

        private static Dictionary<int, SkillBullet> skillBullets = new Dictionary<int, SkillBullet>();
        private static Dictionary<int, WeaponConfig> weapons = new Dictionary<int, WeaponConfig>();
        private static Dictionary<int, Skill> skillsByActHash = new Dictionary<int, Skill>();

        /// <summary>
        /// Reads the SkillBullet, WeaponConfig and Skill tables; skills are keyed by the hash of their state.
        /// </summary>
        public static void Load(Csv csv)
        {
            skillBullets = csv.RowsById<SkillBullet>("SkillBullet", row => row.id);
            weapons = csv.RowsById<WeaponConfig>("WeaponConfig", row => row.id);
            skillsByActHash = new Dictionary<int, Skill>();
            foreach (Skill row in csv.Rows<Skill>("Skill"))
            {
                skillsByActHash[Animator.StringToHash(baseLayer + row.actName)] = row;
            }
        }

        /// <summary>
        /// The skill bullet row, or null.
        /// </summary>
        public static SkillBullet GetSkillBullet(int id)
        {
            return Csv.Find(skillBullets, id);
        }

        /// <summary>
        /// The ids of every weapon in the WeaponConfig table.
        /// </summary>
        public static IEnumerable<int> getKeysOfWeapon()
        {
            return weapons.Keys;
        }

        /// <summary>
        /// The weapon's animation row, or null.
        /// </summary>
        public static WeaponConfig GetWeaponById(int id)
        {
            return Csv.Find(weapons, id);
        }

        /// <summary>
        /// The skill played by the animator state with this nameHash, or null when the state is no skill.
        /// </summary>
        public static Skill GetSkillByActHash(int hash)
        {
            return Csv.Find(skillsByActHash, hash);
        }
    }
}
