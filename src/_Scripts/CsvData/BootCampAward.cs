/*
 * Holds one boot camp reward entry: an image name, required progress and awardID.
 */
namespace _Scripts.CsvData
{
    public class BootCampAward
    {
        public int id;
        public string image; // 宝箱图片名称
        public int progress; // 需求训练等级
        public int awardID;
    }
}
