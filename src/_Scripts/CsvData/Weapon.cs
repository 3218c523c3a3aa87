namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the weapon goods table.
    /// </summary>
    public class Weapon
    {
        public int id;
        public int weaponType; // E_WeaponType
        public int fragmentID;
        public int[] price; // [currency id, amount]
        public string bulletName; // "none" for a weapon with no bullet label
        public int[] skillIcon; // WeaponSkillIcon ids
        public int[] skillIconLevel; // level each icon unlocks at
    }
}
