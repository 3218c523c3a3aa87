namespace _Scripts.CsvData
{
    /// <summary>
    /// One row of the scene spawn table: which monster appears in which scene, its idle behaviour and guide bullets.
    /// </summary>
    public class SceneRefresh
    {
        public int id;
        public int sceneId;
        public int monsterId;
        public int baseAI; // 1 idle with a random idle, 3 patrol idle
        public int[] baseAINum; // [standActId, freestyleActId, intervalMs]
        public int[] refreshGuide; // SkillBullet ids built for everyone
        public int[] refreshGuideA; // SkillBullet ids for campOfBlackHand
        public int[] refreshGuideB; // SkillBullet ids for campOfFreeMan
    }
}
