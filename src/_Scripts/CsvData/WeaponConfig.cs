namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the weapon animation table: the player clips a weapon plays, or "none".
    /// </summary>
    public class WeaponConfig
    {
        public int id;
        public string changeIn;
        public string changeOut;
        public string changeClip;
        public string handGunAct;
        public int orHandGun; // nonzero for a handgun
    }
}
