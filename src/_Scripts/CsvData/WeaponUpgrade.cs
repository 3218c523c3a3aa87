namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the weapon upgrade table: one level of one weapon.
    /// </summary>
    public class WeaponUpgrade
    {
        public int id;
        public int weaponID;
        public int level;
        public int[] cost; // [currency id, amount] to upgrade
        public int chipNum; // fragments needed to upgrade
        public int[] prop; // stats at strengthen 0
        public int[] propSten; // stats added per strengthen
    }
}
