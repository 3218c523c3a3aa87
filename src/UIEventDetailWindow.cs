/*
 * Fills a scene-event detail window. Show takes the current scene event from the event manager and
 * passes it to setData. setData writes the name, icon, camp-specific description and score steps,
 * then the rank-award ranges. It ends by calling setRankBoard with the dynamic root's leaderboard,
 * which fills the player's own row and the visible ranking rows.
 */
using _Scripts;
using _Scripts.Components.Player;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using _Scripts.SceneController;
using _Scripts.UI._UIBase;
using System.Collections.Generic;

public class UIEventDetailWindow : UIBaseWindow
{
    public UILabel eventNameLabel;
    public UILabel eventTexLabel;
    public UISprite eventSign;
    public List<UILabel> rankName;
    public List<UILabel> rankScore;
    public UILabel myRankLabel;
    public UILabel myNameLabel;
    public UILabel myScoreLabel;
    public List<UILabel> awardScoreStep;
    public List<UILabel> rankAwardScoreStep;

    public List<UIWidget> rankContainer;
    public override void Awake()
    {
        base.Awake();
    

    }
    public override UIBaseWindow Show()
    {
        setData(UiRoot.Get().eventManager.GetCurrentSceneEvent());
 
        // The game object is activated before base.Show runs.
        this.gameObject.SetActive(true);

        return base.Show();

    }
    public void setData(SceneEvent sceneEvent)
    {
        // With no current event, setData returns at once, so labels and the leaderboard keep
        // whatever they showed before.
        if (sceneEvent == null) return;
        this.eventSign.spriteName = sceneEvent.eventIcon;
        this.eventNameLabel.text = sceneEvent.eventName;

   
       int camp = MainControlProxy.getMainPlayerActor().CampId;

        if (camp == HelperUtil.CampB)
        {
            this.eventTexLabel.text = sceneEvent.targetDesForB;
            // awardScoreStep must hold at least as many labels as the camp's step array has
            // entries.
            for (int i = 0; i < sceneEvent.targetStepForB.Length; i++)
            {
                awardScoreStep[i].text = sceneEvent.targetStepForB[i] + "";
            }
        }
        else
        {
            this.eventTexLabel.text = sceneEvent.targetDesForA;
            for (int i = 0; i < sceneEvent.targetStepForA.Length; i++)
            {
                awardScoreStep[i].text = sceneEvent.targetStepForA[i] + "";
            }
        }

        List<SceneEventRankAward> rankAwards = SceneCsv.getSceneEventRankIdByRankAwardId(sceneEvent.rankAwardID);
        for(int i = 0; i < rankAwards.Count; i++)
        {
            // Each range is rank[0] and rank[1] joined by a dash; for example, rank {1, 10} shows
            // "1-10".
            this.rankAwardScoreStep[i].text = rankAwards[i].rank[0]+"-"+ rankAwards[i].rank[1];
        }

        setRankBoard( DynamicRoot.Get().Leaderboard);
        
    }

    public void setRankBoard(EventLeaderboard leaderBoard)
    {
        // A null leaderboard hides every row by setting its alpha to 0 and leaves the player's own
        // labels unchanged.
        if(leaderBoard == null)
        {
            for(int i=0,e = rankContainer.Count; i < e; i++)
            {
                rankContainer[i].alpha = 0;
            }
            return;
        }
        // A rank of 0 is shown as "X" instead of a number.
        if(leaderBoard.Rank != 0)   myRankLabel.text = leaderBoard.Rank.ToString();
        else { myRankLabel.text = "X"; }


        myNameLabel.text = MainControlProxy.getMainPlayerActor().actorName;
      
        myScoreLabel.text = Global.Get<DataManager>().getCurSceneEventScore()+"";

        int recordCount = leaderBoard.Records.Count;
    
       // rankName and rankScore need at least recordCount entries.
       for  (int i =0; i < recordCount; i++)
        {
            rankName[i].text = leaderBoard.Records[i].Name;
            rankScore[i].text = leaderBoard.Records[i].Score.ToString();
        }

        // Rows beyond the record count are hidden. With 3 records and 5 containers, rows 0–2 get
        // alpha 1 and rows 3–4 get alpha 0.
        for (int i = 0, e = rankContainer.Count; i < e; i++)
        {
            if (i < recordCount)
            {
                rankContainer[i].alpha = 1;
            }
            else
            {
                rankContainer[i].alpha = 0;
            }
        }


    }
}
