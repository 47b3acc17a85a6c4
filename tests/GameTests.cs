/*
 * xUnit tests that build small scenes from the game's scripts, drive them with Scene.RunFrame, and
 * check both object state and console output. Each test gets a fresh class instance. Its
 * constructor wipes the shared scene, timers and PlayerPrefs, and redirects Console to a private
 * StringWriter so printed analytics, notification and Flurry events can be asserted. Because that
 * state is static, the assembly attribute turns off parallel runs. Objects are created and wired
 * before the first frame, and a destroy shows only after a frame has run its timers.
 */
using System;
using System.IO;
using System.Linq;
using GameAnalyticsSDK.Events;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        Scene.Clear();
        Console.SetOut(output);
    }

    /// <summary>
    /// Runs frames of equal length; Run(6, 0.5f) advances the clock by 3 seconds.
    /// </summary>
    static void Run(int frames, float seconds)
    {
        for (int i = 0; i < frames; i++)
        {
            Scene.RunFrame(seconds);
        }
    }

    /// <summary>
    /// The Flurry component is added first, so it is already in the scene when the manager's Awake
    /// runs inside AddComponent.
    /// </summary>
    static GVAnalyticsManager Analytics()
    {
        new GameObject("FAS") { tag = "FAS" }.AddComponent<FlurryAnalyticsScript>();
        return new GameObject("Analytics").AddComponent<GVAnalyticsManager>();
    }

    [Fact]
    public void SettingsAndProgressLiveInPlayerPrefs()
    {
        // With no keys stored, both settings report on, and the assertions below expect a stored 1
        // to mean off.
        Assert.True(Constant.IsSoundOn());
        Assert.True(Constant.IsMusicOn());
        PlayerPrefs.SetInt("IsSoundOn", 1);
        PlayerPrefs.SetInt("IsMusicOn", 1);
        Assert.False(Constant.IsSoundOn());
        Assert.False(Constant.IsMusicOn());

        Assert.Equal(1, Constant.GetTotalLevelsUnlock());
        Constant.SetTotalLevelsUnlock();
        Assert.Equal(2, Constant.GetTotalLevelsUnlock());
        // After reaching 2, thirty more calls would give 32 without a limit; the expected 20 shows
        // the count is capped.
        for (int i = 0; i < 30; i++)
        {
            Constant.SetTotalLevelsUnlock();
        }
        Assert.Equal(20, Constant.GetTotalLevelsUnlock());

        // Stars are summed, so 3 and then 2 give 5.
        Constant.SetTotalStars(3);
        Constant.SetTotalStars(2);
        Assert.Equal(5, Constant.GetTotalStars());
    }

    [Fact]
    public void OnlyTheFirstLaunchSchedulesTheNotification()
    {
        Analytics();
        new GameObject("StartUp").AddComponent<GameStartUpScript>();
        // 86400 s is one day; LocalNotification prints the message trimmed, so it ends at the
        // question mark.
        Assert.Contains("Notification 1: Amazing Spider: The fight is on! Are you upto the task? (first after 86400 s", output.ToString());
        Assert.Contains("Flurry event: Local_Notification_Registered", output.ToString());
        Assert.Equal(1, PlayerPrefs.GetInt("IsFirstLaunch"));

        // Clearing the captured text lets the second launch be checked for printing nothing at
        // all, now that IsFirstLaunch is stored.
        output.GetStringBuilder().Clear();
        new GameObject("StartUp").AddComponent<GameStartUpScript>();
        Assert.Equal("", output.ToString());
    }

    [Fact]
    public void AnalyticsManagerIsOneAndSendsToBothServices()
    {
        GVAnalyticsManager manager = Analytics();
        GVAnalyticsManager second = new GameObject("Analytics").AddComponent<GVAnalyticsManager>();
        // A Destroy call takes effect only when a frame runs its timers, so the duplicate is
        // checked after one frame.
        Scene.RunFrame(1);
        Assert.True(second == null);
        Assert.Same(manager, GVAnalyticsManager.Instance);

        manager.LogEvent("Level_Start");
        Assert.Contains("Flurry event: Level_Start", output.ToString());
        Assert.Contains("GameAnalytics design event: Level_Start", output.ToString());
        // Neither service has printed Local_Notification_Registered yet; the GameAnalytics line is
        // expected only after one more frame.
        Assert.DoesNotContain("Local_Notification_Registered", output.ToString());
        Scene.RunFrame(1);
        Assert.Contains("GameAnalytics design event: Local_Notification_Registered", output.ToString());

        // With a value, the printed design event carries it after an equals sign.
        GA_Design.NewEvent("Stars", 3);
        GA_Design.NewEvent("Retry");
        Assert.Contains("design event: Stars = 3", output.ToString());
        Assert.Contains("design event: Retry", output.ToString());
    }

    [Fact]
    public void TouchingGameOverEndsTheLevel()
    {
        GameObject screen = new GameObject("GameOverScreen");
        screen.SetActive(false);
        new GameObject("GameController").AddComponent<GameController_>().gameOverPanel = screen;
        GameObject[] controls = Enumerable.Range(1, 5).Select(i => new GameObject("Controls" + i)).ToArray();
        new GameObject("Pause").AddComponent<Pause>().controlsEnable = controls;
        GameObject player = new GameObject("Player");
        player.AddComponent<GameCompleteScript>();
        GameObject wall = new GameObject("Wall") { tag = "Wall" };
        GameObject enemy = new GameObject("Enemy") { tag = "GameOver" };
        Scene.RunFrame(0.1f);

        // A Wall-tagged collider changes nothing: the screen stays hidden and all five controls
        // stay on.
        player.SendMessage("OnTriggerEnter", wall.AddComponent<BoxCollider>());
        Assert.False(screen.activeSelf);
        Assert.All(controls, c => Assert.True(c.activeSelf));

        // With level 3 selected, game over turns off only controls[2], the one at SelectedLevel -
        // 1.
        Constant.SelectedLevel = 3;
        player.SendMessage("OnTriggerEnter", enemy.AddComponent<BoxCollider>());
        Assert.True(screen.activeSelf);
        Assert.Equal(new[] { true, true, false, true, true }, controls.Select(c => c.activeSelf));

        Constant.SelectedLevel = 5;
        screen.SetActive(false);
        // Staying in contact with a GameOver object through a Collision has the same effect, here
        // turning off controls[4] for level 5.
        player.SendMessage("OnCollisionStay", new Collision { gameObject = enemy });
        Assert.True(screen.activeSelf);
        Assert.False(controls[4].activeSelf);
    }

    [Fact]
    public void PickUpsAreTakenOnContact()
    {
        GameObject player = new GameObject("Player");
        player.AddComponent<HealthUp_Script>();
        GameObject health = new GameObject("Health") { tag = "Health_" };
        GameObject sword = new GameObject("Sword") { tag = "PikSword" };
        BoxCollider swordCollider = sword.AddComponent<BoxCollider>();
        Scene.RunFrame(0.1f);

        player.SendMessage("OnCollisionEnter", new Collision { gameObject = health });
        player.SendMessage("OnCollisionEnter", new Collision { gameObject = sword });
        // The sword's collider is disabled at once, while both objects count as gone only after
        // the next frame runs the queued destroys.
        Assert.False(swordCollider.enabled);
        Scene.RunFrame(0.1f);
        Assert.True(health == null);
        Assert.True(sword == null);
    }

    [Fact]
    public void FadeGoesInAndOutOverThreeSeconds()
    {
        Image image = new GameObject("FadeImage").AddComponent<Image>();
        FadeImgScript fade = new GameObject("Fade").AddComponent<FadeImgScript>();
        fade.fadeImg = image;
        // After its first frame the fade image is fully transparent.
        Scene.RunFrame(0.5f);
        Assert.Equal(0f, image.canvasRenderer.GetAlpha());

        fade.FadeIn();
        // Six half-second frames make three seconds, the time the fade is expected to take to
        // reach alpha 1 to three decimal places.
        Run(6, 0.5f);
        Assert.Equal(1f, image.canvasRenderer.GetAlpha(), 3);
        fade.FadeOut();
        Run(6, 0.5f);
        Assert.Equal(0f, image.canvasRenderer.GetAlpha(), 3);
    }

    [Fact]
    public void KidWalksUntilItCatchesUp()
    {
        GameObject player = new GameObject("Player");
        GameObject kid = new GameObject("Kid");
        // The kid starts 5 units from the player, and NavMeshAgent moves 3.5 units per second, so
        // a straight walk covers the gap in two one-second steps; the test expects walking after
        // one frame and stopped after three.
        kid.transform.position = new Vector3(5, 0, 0);
        Animator animator = kid.AddComponent<Animator>();
        kid.AddComponent<NavMeshAgent>();
        kid.AddComponent<ForKids_ToFollow>().target = player;

        Scene.RunFrame(1);
        Assert.True(animator.GetBool("walk"));
        Run(2, 1);
        Assert.False(animator.GetBool("walk"));
    }

    [Fact]
    public void FpsLabelShowsSmoothedFrameTime()
    {
        new GameObject("FPS").AddComponent<FPS_Test_>();
        // Scene.Labels is cleared before each frame's OnGUI, so Single sees only the text drawn in
        // the last frame.
        Run(2, 0.5f);
        Assert.Equal("95.0 ms (11 fps)", Scene.Labels.Single());
    }

    [Fact]
    public void RockIsGoneTenSecondsAfterItStarts()
    {
        GameObject rock = new GameObject("Rock");
        rock.AddComponent<DestroyerToRock>();
        // Nine one-second frames leave the rock in place; the tenth brings the clock to 10 s, when
        // it is expected to be gone.
        Run(9, 1);
        Assert.False(rock == null);
        Scene.RunFrame(1);
        Assert.True(rock == null);
    }

    [Fact]
    public void LevelTwoShowsAndHidesVoilet()
    {
        GameObject[] voilet = { new GameObject("Voilet0"), new GameObject("Voilet1") };
        voilet[1].SetActive(false);
        ForLevel_2 level = new GameObject("Level2").AddComponent<ForLevel_2>();
        level.voilet = voilet;

        // The index picks an element of voilet: 1 shows the second object, and
        // IsVoiletStatic_Off(1) hides it again.
        level.IsVoiletStatic(1);
        Assert.True(voilet[1].activeSelf);
        level.IsVoiletStatic_Off(1);
        Assert.False(voilet[1].activeSelf);
    }

    [Fact]
    public void CutSceneBringsEnemiesAndSendsHulkAway()
    {
        GameObject enemies = new GameObject("Enemies");
        enemies.SetActive(false);
        GameObject hulk = new GameObject("Hulk");
        CutSceneMessages cutScene = new GameObject("CutScene").AddComponent<CutSceneMessages>();
        cutScene.enemieEnable = enemies;
        cutScene.hulkDisable = hulk;

        // One call both turns the enemies on and turns the hulk off.
        cutScene.EnableEnemies();
        Assert.True(enemies.activeSelf);
        Assert.False(hulk.activeSelf);
    }
}
