/*
 * Shows the window that greets the main player on joining a camp. Show reads the player's camp id
 * and calls setUICamp, which swaps the 3D material, welcome text, icon and background sign before
 * the base window is shown.
 */
using _Scripts.Components.Player;
using _Scripts.UI;
using UnityEngine;

public class UIChoosedCampWindow : _Scripts.UI._UIBase.UIBaseWindow
{
    public UILabel campLabel;
    public UISprite campSprite;
    public MeshRenderer render;
    public Material ziyouminMaterial;
    public Material heishoudangMaterial;
    public UISprite campBgSign;
    public override _Scripts.UI._UIBase.UIBaseWindow Show()
    {
        int camp = MainControlProxy.getMainPlayerActor().CampId;
        setUICamp(camp);
        return base.Show();
    }

    /// <summary>
    /// Any camp id other than HelperUtil.CampB takes the else branch, so an unknown or unset id
    /// shows the Souland Mafia look.
    /// </summary>
    private void setUICamp(int campId)
    {

        if (campId == _Scripts.HelperUtil.CampB)
        {
            // sharedMaterial is assigned, so the change applies to the material slot the renderer
            // shares rather than to a per-instance copy.
            render.sharedMaterial = ziyouminMaterial;

            campLabel.text = "Welcome to be a new member of Liberty League!";
            campSprite.spriteName = "ICON_zhenRong_1";
            campBgSign.spriteName = "UI_zhengYing2";

        }
        else
        {
            render.sharedMaterial = heishoudangMaterial;
            campLabel.text = "Welcome to be a new member of Souland Mafia!";
            campSprite.spriteName = "ICON_zhenRong_2";
            campBgSign.spriteName = "UI_zhengYing1";
        }
    }

}
