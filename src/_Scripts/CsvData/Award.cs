/*
 * Holds one award entry as public fields; itemGroup, showMan and showWoman are jagged arrays of
 * integer rows.
 */
namespace _Scripts.CsvData
{
    public class Award
    {
        public int id;
        public int[][] itemGroup;
        public int boxGroupBornRate;
        public int[] boxGroup;
        public int orGender;
        public int[][] showMan;
        public int[][] showWoman;
        public int[] price;
    }
}
