// The game's scenes, which Unity keeps as files: each is built from the game's classes and sets only what
// its Inspector would set. Missing art and sound are blank placeholders with a name.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each playable scene out of plain GameObjects and the game's own components, then wires
/// the fields those components read. Register only binds a name to a builder; Host.Load clears the
/// old scene and then calls that builder, so every object created inside it belongs to the new
/// scene. The three difficulty scenes share Game, and the older board shares the position and toy
/// arrays with it. The helpers below create named objects, optionally parented. Panels start
/// hidden, so everything under them stays inactive until the game shows them.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Host.Register("Cutscene", Cutscene);
        Host.Register("Menu", Menu);
        // The difficulty string travels on to WinManager.Restart, so the win screen's Restart
        // button is tied to the same difficulty.
        Host.Register("GameEasy", () => Game("Easy", 180f));
        Host.Register("GameMedium", () => Game("Medium", 120f));
        Host.Register("GameHard", () => Game("Hard", 60f));
        Host.Register("PosisiMainan", PosisiMainan);
    }

    static void Cutscene()
    {
        var cutscene = Add<CutsceneManager>("CutsceneManager");
        cutscene.Transition = Add<Animator>("Transition");
        Button("Skip", cutscene.SkipIntro);
    }

    static void Menu()
    {
        var soundManager = Sounds();
        var presentSpawner = Add<PresentSpawner>("PresentSpawner");
        // The three presents sit under this hidden panel, so they never count as active and show
        // does not list them.
        var prefabs = Panel("Prefabs");
        presentSpawner.Presents = new GameObject[3];
        for (int i = 0; i < presentSpawner.Presents.Length; i++)
        {
            presentSpawner.Presents[i] = new GameObject("Present" + (i + 1));
            presentSpawner.Presents[i].transform.parent = prefabs.transform;
        }
        // The spawner is given bounds of -8 to 8 across and -4 to 4 up.
        presentSpawner.MinX = -8f;
        presentSpawner.MaxX = 8f;
        presentSpawner.MinY = -4f;
        presentSpawner.MaxY = 4f;

        var menuManager = Add<MenuManager>("MenuManager");
        menuManager.anim = Add<Animator>("Menu");
        menuManager.Transition = Add<Animator>("Transition");
        menuManager.presentSpawner = presentSpawner;
        menuManager.soundManager = soundManager;
        // Pairs each button's object name with its handler; the three difficulty buttons pass
        // their name as a string.
        var buttons = new (string, Action)[]
        {
            ("About", menuManager.About), ("AboutBack", menuManager.BackToMenuAbout),
            ("Play", menuManager.Play), ("PlayBack", menuManager.BackToMenuPlay),
            ("Easy", () => menuManager.PlayDifficulty("Easy")), ("Medium", () => menuManager.PlayDifficulty("Medium")),
            ("Hard", () => menuManager.PlayDifficulty("Hard")), ("Exit", menuManager.Exit),
        };
        foreach (var (name, onClick) in buttons)
        {
            // Every menu button also carries a ButtonSelect that shares the scene's single
            // SoundManager.
            Button(name, onClick).gameObject.AddComponent<ButtonSelect>().soundManager = soundManager;
        }
    }

    // GameEasy, GameMedium and GameHard: alike but for the seconds each player starts with.
    static void Game(string difficulty, float seconds)
    {
        var soundManager = Sounds();
        var music = Add<AudioSource>("BackgroundMusic");
        var transition = Add<Animator>("Transition");

        // The board's arrays all have 24 entries, matching Positions and Toys, and taken starts
        // with every entry zero.
        var board = Add<PosisiScriptTest>("PosisiScriptTest");
        board.soundManager = soundManager;
        board.Player1Turn = Add<Animator>("Player1Turn");
        board.Player2Turn = Add<Animator>("Player2Turn");
        board.posisi = Positions();
        board.Mainan = Toys();
        board.taken = new int[24];
        board.idbenda = 1;
        board.turnplayer = 1;
        // -1 lies outside the 0 to 23 range of the board's indices.
        board.pilih1 = -1;
        board.buttonbox = new GameObject[24];
        board.boxanim = new Animator[24];
        for (int i = 0; i < 24; i++)
        {
            // CreateDelegate binds the board's parameterless method by name, so button Box0 calls
            // Box and Box7 calls Box7. A missing method of that shape throws while the scene is
            // being built.
            var box = Button("Box" + i, (Action)Delegate.CreateDelegate(typeof(Action), board, BoxMethod(i)));
            board.buttonbox[i] = box.gameObject;
            // The button's Animator is stored at the same index as its object.
            board.boxanim[i] = box.gameObject.AddComponent<Animator>();
        }

        var uiManager = Add<UiManager>("UiManager");
        board.uiManager = uiManager;
        // UiManager and the board hold references to each other.
        uiManager.poin = board;
        // Both players' clocks start equal, for example at 60 seconds on GameHard.
        uiManager.TimesLeft1 = seconds;
        uiManager.TimesLeft2 = seconds;
        uiManager.PointText1 = Text("PointText1", "Points: 0");
        uiManager.PointText2 = Text("PointText2", "Points: 0");
        uiManager.TimeText1 = Text("TimeText1", "Time Left");
        uiManager.TimeText2 = Text("TimeText2", "Time Left");
        // The win screen's texts and buttons sit under a hidden panel, so Host.Click on Restart or
        // WinMenu returns false until something activates WinUi.
        var winUi = uiManager.WinUi = Panel("WinUi");
        uiManager.TitleWinner = Text("TitleWinner", "", winUi);
        uiManager.PointWinner = Text("PointWinner", "", winUi);
        uiManager.TimeWinner = Text("TimeWinner", "", winUi);
        uiManager.LoserTitle = Text("LoserTitle", "", winUi);
        uiManager.PointLoser = Text("PointLoser", "", winUi);
        uiManager.TimeLoser = Text("TimeLoser", "", winUi);

        var winManager = Add<WinManager>("WinManager");
        winManager.soundManager = soundManager;
        winManager.Transition = transition;
        Button("Restart", () => winManager.Restart(difficulty), winUi);
        Button("WinMenu", winManager.BackToMenu, winUi);

        var pauseManager = Add<PauseManager>("PauseManager");
        pauseManager.soundManager = soundManager;
        pauseManager.Transition = transition;
        pauseManager.Music = music;
        // This is the AudioSource that Sounds put on the SoundManager's own object.
        pauseManager.Sfx = soundManager.GetComponent<AudioSource>();
        Button("Pause", pauseManager.Pause);
        var pauseUi = pauseManager.PauseUi = Panel("PauseUi");
        Button("Resume", pauseManager.Resume, pauseUi);
        Button("Music", pauseManager.OnOrOffMusic, pauseUi);
        Button("Sfx", pauseManager.OnOrOffSfx, pauseUi);
        Button("PauseMenu", pauseManager.BackToMenu, pauseUi);
        pauseManager.MusicText = Text("MusicText", "On", pauseUi);
        pauseManager.SfxText = Text("SfxText", "On", pauseUi);
        // Both images and both texts start at On, to agree with the two settings set to
        // Settings.On below.
        pauseManager.On = new Sprite { name = "On" };
        pauseManager.Off = new Sprite { name = "Off" };
        pauseManager.MusicSr = Add<Image>("MusicSr", pauseUi);
        pauseManager.MusicSr.sprite = pauseManager.On;
        pauseManager.SfxSr = Add<Image>("SfxSr", pauseUi);
        pauseManager.SfxSr.sprite = pauseManager.On;
        pauseManager.MusicSettings = Settings.On;
        pauseManager.SfxSettings = Settings.On;
    }

    // The older one-player board.
    static void PosisiMainan()
    {
        var soundManager = Sounds();
        var animationManager = Add<AnimationManager>("AnimationManager");
        var board = Add<PosisiMainanScript>("PosisiMainanScript");
        board.soundManager = soundManager;
        board.posisi = Positions();
        board.Mainan = Toys();
        board.taken = new int[24];
        board.idbenda = 1;
        // These boxes are not parented to a panel, so they are clickable as soon as the scene
        // loads.
        for (int i = 0; i < 24; i++)
        {
            var anim = Add<Animator>("Box" + i);
            // The methods here take the box's Animator, so they must have one Animator parameter.
            var box = (Action<Animator>)Delegate.CreateDelegate(typeof(Action<Animator>), board, BoxMethod(i));
            // A click first plays the box's animation through AnimationManager, then calls the
            // board's method with that Animator.
            anim.gameObject.AddComponent<Button>().onClick = () =>
            {
                animationManager.PlayAnimation(anim);
                box(anim);
            };
        }
    }

    /// <summary>
    /// Index 0 maps to "Box", and any other index keeps its number, so 12 maps to "Box12".
    /// </summary>
    static string BoxMethod(int i) => i == 0 ? "Box" : "Box" + i;

    static GameObject[] Positions()
    {
        var posisi = new GameObject[24];
        for (int i = 0; i < posisi.Length; i++)
        {
            posisi[i] = new GameObject("Pos" + i);
            // The 24 positions form a grid six wide and four high; i = 13 lands at (1, 2, 0).
            posisi[i].transform.position = new Vector3(i % 6, i / 6, 0f);
        }
        return posisi;
    }

    // Mainan[k] holds toy k + 1, hidden until its box opens.
    static GameObject[] Toys()
    {
        var mainan = new GameObject[24];
        for (int i = 0; i < mainan.Length; i++)
        {
            mainan[i] = new GameObject("Toy" + (i + 1));
            mainan[i].SetActive(false);
        }
        return mainan;
    }

    // Added first in each scene, so that its Start finds its AudioSource before the others play sounds.
    static SoundManager Sounds()
    {
        // The AudioSource is added before SoundManager on the same object, so GetComponent on that
        // object finds it.
        var soundManager = Add<AudioSource>("SoundManager").gameObject.AddComponent<SoundManager>();
        // Seven blank clips, named Sound0 to Sound6, stand in for the sound files.
        soundManager.audios = new AudioClip[7];
        for (int i = 0; i < soundManager.audios.Length; i++)
        {
            soundManager.audios[i] = new AudioClip { name = "Sound" + i };
        }
        return soundManager;
    }

    /// <summary>
    /// The object joins the loaded scene as soon as it is created, and the component is attached
    /// last.
    /// </summary>
    static T Add<T>(string name, GameObject parent = null) where T : Component, new()
    {
        var gameObject = new GameObject(name);
        if (parent != null)
        {
            gameObject.transform.parent = parent.transform;
        }
        return gameObject.AddComponent<T>();
    }

    static Button Button(string name, Action onClick, GameObject parent = null)
    {
        var button = Add<Button>(name, parent);
        // Assigning onClick replaces any handler the button already had.
        button.onClick = onClick;
        return button;
    }

    static TextMeshProUGUI Text(string name, string text, GameObject parent = null)
    {
        var label = Add<TextMeshProUGUI>(name, parent);
        label.text = text;
        return label;
    }

    static GameObject Panel(string name)
    {
        var panel = new GameObject(name);
        // Only the panel itself is hidden; a child stays active in itself but is inactive in the
        // hierarchy while the panel is hidden.
        panel.SetActive(false);
        return panel;
    }
}
