/*
 * Builds one scene from the game's scripts, runs it for 240 frames of 0.05 s, and prints what
 * changed. Objects get their components and are wired through public fields before the first
 * Scene.RunFrame, because each Awake runs inside AddComponent and each Start runs on the first
 * frame that finds it. At frame 20 the player touches a health pickup and a sword, the fade starts
 * and one voilet is shown. At frame 120 the cut scene turns the enemies on. After the loop an
 * enemy tagged GameOver touches the player, and the last lines report which objects are gone or
 * shown and which level controls are off.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

// An argument that is not an integer makes int.Parse throw before any object exists; with no
// argument, level 1 is used.
Constant.SelectedLevel = args.Length > 0 ? int.Parse(args[0]) : 1;

new GameObject("FlurryAnalytics") { tag = "FAS" }.AddComponent<FlurryAnalyticsScript>();
new GameObject("AnalyticsManager").AddComponent<GVAnalyticsManager>();
new GameObject("StartUp").AddComponent<GameStartUpScript>();
GameObject gameOverScreen = new GameObject("GameOverScreen");
gameOverScreen.SetActive(false);
new GameObject("GameController").AddComponent<GameController_>().gameOverPanel = gameOverScreen;
// Five control objects, one per level; the game-over test expects the one at index SelectedLevel -
// 1 to be switched off, so level 1 turns off ControlsLevel1.
GameObject[] controls = Enumerable.Range(1, 5).Select(i => new GameObject("ControlsLevel" + i)).ToArray();
new GameObject("Pause").AddComponent<Pause>().controlsEnable = controls;
new GameObject("SoundController").AddComponent<SoundController>();

GameObject player = new GameObject("Player");
player.AddComponent<GameCompleteScript>();
player.AddComponent<HealthUp_Script>();
player.AddComponent<BoxCollider>();
GameObject health = new GameObject("HealthPickup") { tag = "Health_" };
GameObject sword = new GameObject("Sword") { tag = "PikSword" };
sword.AddComponent<BoxCollider>();

GameObject kid = new GameObject("Kid");
// Ten units from the player, who stays at the origin, so the kid has a gap to walk.
kid.transform.position = new Vector3(10, 0, 0);
Animator kidAnimator = kid.AddComponent<Animator>();
kid.AddComponent<NavMeshAgent>();
kid.AddComponent<ForKids_ToFollow>().target = player;

new GameObject("FPS").AddComponent<FPS_Test_>();
FadeImgScript fade = new GameObject("Fade").AddComponent<FadeImgScript>();
fade.fadeImg = new GameObject("FadeImage").AddComponent<Image>();
GameObject rock = new GameObject("Rock");
rock.AddComponent<DestroyerToRock>();
ForLevel_2 level2 = new GameObject("Level2").AddComponent<ForLevel_2>();
level2.voilet = Enumerable.Range(0, 3).Select(i => new GameObject("Voilet" + i)).ToArray();
Array.ForEach(level2.voilet, v => v.SetActive(false));
CutSceneMessages cutScene = new GameObject("CutScene").AddComponent<CutSceneMessages>();
cutScene.enemieEnable = new GameObject("Enemies");
cutScene.enemieEnable.SetActive(false);
cutScene.hulkDisable = new GameObject("Hulk");

void Report(string when)
{
    Console.WriteLine(when + ": kid walks " + kidAnimator.GetBool("walk") + " at x " + kid.transform.position.x.ToString("0.0") + "; fade " + fade.fadeImg.canvasRenderer.GetAlpha() + "; " + Scene.Labels[0]);
}

// 240 frames of 0.05 s simulate 12 seconds, which matches the final report label; frame 20 falls
// at 1 s and frame 120 at 6 s.
for (int frame = 1; frame <= 240; frame++)
{
    Scene.RunFrame(0.05f);
    if (frame == 20)
    {
        player.SendMessage("OnCollisionEnter", new Collision { gameObject = health });
        player.SendMessage("OnCollisionEnter", new Collision { gameObject = sword });
        fade.FadeIn();
        level2.IsVoiletStatic(1);
        Report("1 s");
    }
    if (frame == 120)
    {
        cutScene.EnableEnemies();
    }
}
Report("12 s");
// SendMessage passes the collider as the single argument, so the player's OnTriggerEnter sees a
// GameOver-tagged object.
player.SendMessage("OnTriggerEnter", new GameObject("Enemy") { tag = "GameOver" }.AddComponent<BoxCollider>());

// == null is also true for objects that Destroy has already marked, which is how removed objects
// show up here.
Console.WriteLine("Gone: rock " + (rock == null) + ", pickup " + (health == null) + ", sword " + (sword == null));
Console.WriteLine("Voilet 1 shown: " + level2.voilet[1].activeSelf + "; enemies on: " + cutScene.enemieEnable.activeSelf + "; hulk on: " + cutScene.hulkDisable.activeSelf);
Console.WriteLine("Level " + Constant.SelectedLevel + " controls off: " + string.Join(", ", controls.Where(c => !c.activeSelf).Select(c => c.name)));
Console.WriteLine("Game-over screen shown: " + gameOverScreen.activeSelf);
