/*
 * Settings window that keeps toggles and quality levels in LocalDataManager's stored values. Awake
 * wires the press handlers and shows each toggle's on or off sprite from the stored flag. Start
 * then highlights the graphics and frame-rate buttons whose list position equals the stored level.
 * Each toggle handler acts only on press-down, flips its flag, applies any side effect and redraws
 * its sprite pair. The two level lists work as radio groups: the pressed button becomes the only
 * active one, its index is stored, and QualityManager applies the new level.
 */
using UnityEngine;
using System.Collections.Generic;
using _Scripts;
using _Scripts.Components.Player;
using _Scripts.Manager;
using _Scripts.UI._UIBase;

public class UISettingWindow : UIBaseWindow
{
    public GameObject musicButton;
    public UISprite musicOnSpirite;
    public UISprite musicOffSprite;

    public GameObject soundButton;
    public UISprite soundOnSpirite;
    public UISprite soundOffSprite;

    public GameObject vibratingButton;
    public UISprite vibratingOnSpirite;
    public UISprite vibratingOffSprite;

	public GameObject notificationButton;
	public UISprite notificationOnSpirite;
	public UISprite notificationOffSprite;

	public GameObject autoRecoveryButton;
	public UISprite autoRecoveryOnSpirite;
	public UISprite autoRecoveryOffSprite;

    public List<UIButtonOpenOff> Graphics_buttons;
    public List<UIButtonOpenOff> FrameRate_buttons;

    public List<USightProcessManager> sightProcess;
    public override void Awake()
    {
        base.Awake();
        UIEventListener.Get(musicButton).onPress += MusicButtonPress;
        UIEventListener.Get(soundButton).onPress += SoundButtonPress;
        UIEventListener.Get(vibratingButton).onPress += VibratingButtonPress;
		UIEventListener.Get(notificationButton).onPress += NotificationButtonPress;
		UIEventListener.Get(autoRecoveryButton).onPress += AutoRecoveryButtonPress;

        // Each list of level buttons shares one handler, which reads the pressed button's index.
        for (int i = 0; i < Graphics_buttons.Count; i++)
        {
            UIEventListener.Get(Graphics_buttons[i].gameObject).onPress += GraphicsOnPress;
        }

        for (int i = 0; i < FrameRate_buttons.Count; i++)
        {
            UIEventListener.Get(FrameRate_buttons[i].gameObject).onPress += FrameRateOnPress;
        }

        // Sprite pairs are set here in Awake, while level highlighting waits for Start.
        setSpriteOn(musicOnSpirite, musicOffSprite, LocalDataManager.isMusicOpen);
        setSpriteOn(soundOnSpirite, soundOffSprite, LocalDataManager.isSoundOpen);
        setSpriteOn(vibratingOnSpirite, vibratingOffSprite, LocalDataManager.vibrating);
		setSpriteOn(notificationOnSpirite, notificationOffSprite, LocalDataManager.notification);
		setSpriteOn(autoRecoveryOnSpirite, autoRecoveryOffSprite, LocalDataManager.isAutoUseDrug);
    }

    void Start()
    {
        for (int i = 0; i < Graphics_buttons.Count; i++)
        {
            // With graphicLevel 1, only the second button is set on and all the others are set
            // off.
            Graphics_buttons[i].setState(LocalDataManager.graphicLevel == i);
        }

        for (int i = 0; i < FrameRate_buttons.Count; i++)
        {
            FrameRate_buttons[i].setState(LocalDataManager.frameRateLevel == i);
        }
    }

    /// <summary>
    /// Show and hide only pass through to the base window.
    /// </summary>
    public override UIBaseWindow Show()
    {
        return base.Show();
    }

    public override void hide()
    {
        base.hide();
    }

    /// <summary>
    /// Exactly one sprite of the pair stays enabled, so the button never shows both states or
    /// neither.
    /// </summary>
    void setSpriteOn(UISprite on,UISprite off,bool isOn)
    {
        if (isOn)
        {
            on.enabled = true;
            off.enabled = false;
        }
        else
        {
            on.enabled = false;
            off.enabled = true;
        }
    }

    void MusicButtonPress(GameObject root,bool isPress)
    {
        // onPress fires on press and again on release, so returning on release makes one tap
        // toggle once.
        if ( isPress == false ) { return; }
        LocalDataManager.isMusicOpen = !LocalDataManager.isMusicOpen;
        // Turning music on restarts playback through Play, and turning it off stops all audio with
        // StopAll.
        if (LocalDataManager.isMusicOpen)
        {
            AudioManager.instance.Play();
        }
        else
        {
            AudioManager.instance.StopAll();
        }

        setSpriteOn(musicOnSpirite,musicOffSprite, LocalDataManager.isMusicOpen);
    }

    void SoundButtonPress(GameObject root, bool isPress)
    {
        if (isPress == false) { return; }
        LocalDataManager.isSoundOpen = !LocalDataManager.isSoundOpen;
        // Turning sound on makes no audio call; only turning it off stops sounds that are already
        // playing.
        if (!LocalDataManager.isSoundOpen)
        {
            AudioManager.instance.StopSound();
        }

        setSpriteOn(soundOnSpirite, soundOffSprite, LocalDataManager.isSoundOpen);
    }

    void VibratingButtonPress(GameObject root, bool isPress)
    {
        if (isPress == false) { return; }
        LocalDataManager.vibrating = !LocalDataManager.vibrating;
        setSpriteOn(vibratingOnSpirite, vibratingOffSprite, LocalDataManager.vibrating);
    }

	void NotificationButtonPress(GameObject root, bool isPress)
	{
		if (isPress == false) { return; }
		LocalDataManager.notification = !LocalDataManager.notification;
		// The flag is flipped first, so the platform receives the new notification state.
		Platform.SetNotificationStatus(LocalDataManager.notification);
		setSpriteOn(notificationOnSpirite, notificationOffSprite, LocalDataManager.notification);
	}

	void AutoRecoveryButtonPress(GameObject root, bool isPress)
	{
		if (isPress == false) { return; }
		LocalDataManager.isAutoUseDrug = !LocalDataManager.isAutoUseDrug;
		// Enabling triggers an immediate auto-use check on the main player actor if one exists;
		// disabling only clears the flag.
		if( LocalDataManager.isAutoUseDrug && MainControlProxy.getMainPlayerActor() != null ) { 
			MainControlProxy.getMainPlayerActor().testAutoUseDrug(); 
		}
		setSpriteOn(autoRecoveryOnSpirite, autoRecoveryOffSprite, LocalDataManager.isAutoUseDrug);
	}

    void GraphicsOnPress(GameObject root, bool isPress)
    {
        if (isPress)
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            UIButtonOpenOff thisButton = root.GetComponent<UIButtonOpenOff>();
            // Every button is cleared before the pressed one is set on, so exactly one stays
            // active even when the current level is pressed again.
            for (int i = 0; i < Graphics_buttons.Count; i++)
            {
                Graphics_buttons[i].setState(false);
            }
            thisButton.setState(true);

            // The button's own index field is stored, but Start compares list positions, so each
            // index must equal the button's position in Graphics_buttons.
            LocalDataManager.graphicLevel = thisButton.index;
            QualityManager.setLOD();
        }
    }

    void FrameRateOnPress(GameObject root, bool isPress)
    {
        if (isPress)
        {
            AudioManager.instance.play(AudioManager.AUDIO_TYPE.UI_button);
            UIButtonOpenOff thisButton = root.GetComponent<UIButtonOpenOff>();
            for (int i = 0; i < FrameRate_buttons.Count; i++)
            {
                FrameRate_buttons[i].setState(false);
            }
            thisButton.setState(true);

            // Likewise, each frame-rate button's index must match its position in
            // FrameRate_buttons, or the highlight shown in Start will differ from the stored
            // level.
            LocalDataManager.frameRateLevel = thisButton.index;
            QualityManager.setFps();
        }
    }
}
