using _Scripts.UI._UIBase;
using UnityEngine;

namespace _Scripts.UI
{
    public class DialogBanInfo : UIDialog
    {
        public UILabel labelInfo;
        
        
        public void Set(long time)
        {
            // time is in milliseconds; integer division truncates to whole hours, so 5,400,000 ms
            // gives 1 hour.
            var banTime = time / 60 / 60 / 1000;
            string timeText;
            // Days are shown from 48 hours on, since 47 / 24 is 1; 72 hours shows "3 day".
            if (banTime / 24 > 1)
                timeText = banTime / 24 + " day";
            else
            {
                // Adds one so a partial hour reads as at least 1, and 30 hours shows "31 hour" from
                // 30 + 1.
                var hour = (int) banTime + 1;
                if (hour <= 0)
                    hour = 1;
                timeText = hour + " hour";
            }
            labelInfo.text =
                $"Your account has been suspended for {timeText} until date due to suspicious cheating conduct.";
        }

        public override void CloseAction()
        {
            Close();
        }
    }
}
