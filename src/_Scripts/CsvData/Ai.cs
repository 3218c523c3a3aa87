/*
 * Plain integer record for one AI entry: a type and an action, each with three numeric parameters,
 * plus target, times and interval.
 */
namespace _Scripts.CsvData
{
    public class Ai
    {
        public int id;
        public int AiType;
        public int typeNum1;
        public int typeNum2;
        public int typeNum3;
        public int target;
        public int action;
        public int actionNum1;
        public int actionNum2;
        public int actionNum3;
        public int times;
        public int intervalTime;
    }
}
