// The scene table: the scenes in build order, each built in code with one object per field that
// its scripts use, named after the field, as a Unity scene file would hold them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Position in this array is the level index that Engine.Load and Application.LoadLevel use;
    /// the four areas sit from index 4, so their area numbers run 0 to 3.
    /// </summary>
    public static readonly string[] BuildOrder =
        { "Splash", "MainMenu", "GunStore", "SceneSelection", "BaseCamp", "Castle", "Industrial", "Urban" };

    public static void Build(string scene)
    {
        // Made before the scene's other scripts, so it comes first in Engine.Objects and its Awake
        // runs first in every scene.
        Script<GoogleMobileAdsDemoScript>();
        switch (scene)
        {
            case "Splash": Script<SplashAds>(); break;
            case "MainMenu": MainMenu(); break;
            case "GunStore": GunStore(); break;
            case "SceneSelection": SceneSelection(); break;
            // Every name not matched above builds the same area layout, which the four area scenes
            // share.
            default: Area(); break;
        }
    }

    static void MainMenu()
    {
        // No sizes are given, so any array field on MainMenuManager is left with length zero.
        var menu = Wire(Script<MainMenuManager>());
        var sound = Script<SoundController>();
        // The sound controller is handed the menu's own toggles and music source, so both scripts
        // act on the same objects.
        sound.music = menu.MusicTgl;
        sound.sound = menu.SoundTgl;
        sound.Musix = new[] { menu.MainBgSound };
        Hide(menu.SettingPanel, menu.LoadingPanel, menu.ExitPanel, menu.RewardAdded);
        // Only Panels[0] stays shown; the other four start hidden.
        var panels = Wire(Script<MenuManager>(), ("Panels", 5), ("SceneImage", 4));
        Hide(panels.Panels.Skip(1).ToArray());
        panels.guns.AddComponent<Gun_Rotation>();
    }

    static void GunStore()
    {
        var store = Script<GunStore_manage>();
        store.gameObject.AddComponent<AudioSource>();
        Wire(store, ("gunSwipe", 5), ("arr_GunPrice", 5), ("arr_gunPriceImages", 5));
        // Prices run 0, 500, 1000, 1500 and 2000, and each price text and image goes under its
        // gun's swipe object so they show and hide with it.
        for (int i = 0; i < 5; i++)
        {
            store.arr_GunPrice[i].text = (i * 500).ToString();
            Under(store.gunSwipe[i], store.arr_GunPrice[i].gameObject, store.arr_gunPriceImages[i]);
        }
        // One entry per gun, in the same order as gunSwipe.
        store.arr_power = new[] { 0.3f, 0.45f, 0.6f, 0.75f, 0.9f };
        store.arr_magzine_size = new[] { 0.4f, 0.5f, 0.3f, 0.7f, 0.8f };
        store.arr_fire_rate = new[] { 0.5f, 0.6f, 0.2f, 0.8f, 0.9f };
        store.arr_stability = new[] { 0.6f, 0.5f, 0.7f, 0.6f, 0.8f };
        Under(store.ConfirmBuy, store.confirmationText.gameObject);
        Hide(store.NECMessage, store.ConfirmBuy, store.RewardAdded);
    }

    static void SceneSelection()
    {
        var select = Wire(Script<SceneManager>(), ("SceneArray", 4), ("SceneLockArray", 4), ("SceneUnLockArray", 4));
        // Each scene entry carries its lock and unlock markers as children, so hiding the entry
        // hides them too.
        for (int i = 0; i < 4; i++)
            Under(select.SceneArray[i], select.SceneLockArray[i], select.SceneUnLockArray[i]);
        Hide(select.SceneArray.Concat(select.SceneLockArray).Concat(select.SceneUnLockArray).Append(select.LoadingPanel).ToArray());
        // The chained assignment gives both sliders a maximum of 15.
        select.Level_Slider1.maxValue = select.Level_Slider_LevelsBtn.maxValue = 15;
        select.PlayButton.AddComponent<Button>();
    }

    static void Area()
    {
        var game = Script<GameManager>();
        // Set before Wire, so Wire leaves it alone; the host's hit command finds this object by
        // the name "FPS Player".
        game.Player = new GameObject("FPS Player");
        game.Player.AddComponent<FPSPlayer>();
        Wire(game, ("PlayerPositions", 5), ("SpawnerObject", 16), ("Arr_Enemies", 20));
        for (int i = 0; i < 5; i++)
            game.PlayerPositions[i].transform.position = new Vector3(10 * (i + 1), 0, 20 * (i + 1));
        // Sixteen values, 5 through 20, one for each spawner.
        game.MaxObject = Enumerable.Range(5, 16).ToArray();
        game.PlayerHP_Slider.maxValue = 100;
        Hide(game.GameOverPanelMode1, game.GameOverPanelMode2, game.LevelCompletePanel, game.PauseDialogue,
            game.ObjectivePanel, game.NewImage, game.CashImage, game.WaveImage, game.TargetCounterImageMode1,
            game.TargetCounterImageMode2, game.TimerImage, game.ScoreImage, game.Arr_Enemies_Mode3);
        // Enemies and spawners start hidden; Wire named them Arr_Enemies[0] to [19] and
        // SpawnerObject[0] to [15].
        Hide(game.Arr_Enemies.Concat(game.SpawnerObject).ToArray());
        // Texts are parented under their images so that hiding an image also hides its texts from
        // Screen and GameObject.Find.
        Under(game.ObjectivePanel, game.StngObjectiveText.gameObject);
        Under(game.TimerImage, game.TimerText.gameObject);
        Under(game.WaveImage, game.WaveText.gameObject);
        Under(game.ScoreImage, game.ScoreTextGamePlay.gameObject);
        Under(game.TargetCounterImageMode1, game.targetCounterText1.gameObject, game.totalEnimies.gameObject);
        Under(game.TargetCounterImageMode2, game.targetCounterText2.gameObject);
        Under(game.CashImage, game.totalCashText.gameObject, game.bonusCashText.gameObject);
        Under(game.GameOverPanelMode2, game.HighScoreText.gameObject, game.YourScoreText.gameObject, game.NewImage);
    }

    static T Script<T>() where T : MonoBehaviour => new GameObject(typeof(T).Name).AddComponent<T>();

    static void Under(GameObject parent, params GameObject[] children)
    {
        // Only the parent link is set; a child's activity then follows it through
        // activeInHierarchy.
        foreach (var child in children) child.transform.parent = parent.transform;
    }

    static void Hide(params GameObject[] objects)
    {
        foreach (var o in objects) o.SetActive(false);
    }

    /// <summary>
    /// Gives each unset public field of the script an object of its own, named after the field
    /// (arrays get as many as sizes names), as the inspector would; strings and other arrays start
    /// empty, as Unity serializes them.
    /// </summary>
    static T Wire<T>(T script, params (string field, int count)[] sizes) where T : MonoBehaviour
    {
        // A field named twice in sizes makes ToDictionary throw.
        var counts = sizes.ToDictionary(s => s.field, s => s.count);
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // Fields already set, like GameManager.Player, are kept.
            if (field.GetValue(script) != null) continue;
            // Fields of any type not handled below, such as numbers and bools, keep their
            // defaults.
            var type = field.FieldType;
            if (type == typeof(string))
                field.SetValue(script, "");
            else if (type.IsArray)
            {
                // An array not named in sizes gets length zero; elements are named like
                // Arr_Enemies[6], the names tests look up.
                var items = Array.CreateInstance(type.GetElementType(), counts.GetValueOrDefault(field.Name));
                for (int i = 0; i < items.Length; i++)
                    items.SetValue(Make(type.GetElementType(), $"{field.Name}[{i}]"), i);
                field.SetValue(script, items);
            }
            else if (type == typeof(GameObject) || type.IsSubclassOf(typeof(Component)))
                field.SetValue(script, Make(type, field.Name));
        }
        return script;
    }

    static object Make(Type type, string name)
    {
        var o = new GameObject(name);
        if (type == typeof(GameObject)) return o;
        var component = o.AddComponent(type);
        // Each AudioSource gets a clip named after its field, so PlayOneShot reports "sound"
        // followed by that name.
        if (component is AudioSource audio) audio.clip = new AudioClip { name = name };
        return component;
    }
}
