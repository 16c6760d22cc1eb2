// The engine's part, as one short run: it makes the objects the game's scenes would hold, attaches
// the real scripts, fills their fields as a scene would, sends them the engine's messages, calls
// the buttons as the UI would, and prints what comes back. The stand-in writes sounds, pages, ads
// and quitting on standard output, and the scripts' print on standard error.
using System;
using UnityEngine;
using UnityEngine.UI;

RectTransform Panel()
{
	return new GameObject().AddComponent<RectTransform>();
}

Transform Point(float x)
{
	Transform point = new GameObject().transform;
	point.position = new Vector3(x, 0, 0);
	return point;
}

// The menu.
GameObject menu = new GameObject();
MyMenu myMenu = menu.AddComponent<MyMenu>();
myMenu.SoundON = new GameObject();
myMenu.SoundOff = new GameObject();
myMenu.existPannel = Panel();
myMenu.mainpannel = Panel();
Action<string> showMenu = step => Console.WriteLine(step + ": SoundOn " + PlayerPrefs.GetInt("SoundOn") + ", SoundOff " + PlayerPrefs.GetInt("SoundOff") + ", audio paused " + AudioListener.pause + ", sound-on button " + myMenu.SoundON.activeSelf + ", sound-off button " + myMenu.SoundOff.activeSelf + ", main panel x " + myMenu.mainpannel.anchoredPosition3D.x + ", exit panel x " + myMenu.existPannel.anchoredPosition3D.x);
menu.SendMessage("Start");
showMenu("menu first load");
myMenu.soundoff();
showMenu("sound off");
myMenu.soundOn();
showMenu("sound on");
Input.keyDown = KeyCode.Escape;
menu.SendMessage("Update");
Input.keyDown = KeyCode.None;
showMenu("escape");
myMenu.no();
showMenu("no");
myMenu.Rate();
myMenu.More();
myMenu.fb();
myMenu.twitter();
myMenu.Play();
Console.WriteLine("play: scene " + Application.loadedLevelName);
myMenu.GameHelp();
Console.WriteLine("game help: scene " + Application.loadedLevelName);
myMenu.yes();

// Shots in "1.Shoot": the ball passes the shot counter, then the goal trigger if it scores, then
// the miss trigger.
Application.LoadLevel("1.Shoot");
Collider ball = new GameObject().AddComponent<Collider>();
GameObject counter = new GameObject();
counter.AddComponent<MyShootCalculator>();
GameObject goal = new GameObject();
MyNewFootbalScript goalScript = goal.AddComponent<MyNewFootbalScript>();
goalScript.ad = goal.AddComponent<AudioSource>();
goalScript.clip_one = new AudioClip { name = "goal" };
GameObject miss = new GameObject();
miss.AddComponent<AudioSource>();
miss.AddComponent<MissedCount>().clip_two = new AudioClip { name = "miss" };
foreach (GameObject trigger in new[] { counter, goal, miss })
	trigger.SendMessage("Start");
bool[] scores = { true, false, true, true };
for (int shot = 0; shot < scores.Length; shot++) {
	Shoot.isscored = false;
	Shoot.isgoal = false;
	MyShootCalculator.counted = false;
	counter.SendMessage("OnTriggerEnter", ball);
	if (scores[shot])
		goal.SendMessage("OnTriggerEnter", ball);
	miss.SendMessage("OnTriggerEnter", ball);
	Console.WriteLine("shot " + (shot + 1) + ": shots " + MyShootCalculator.shootcount + ", goals " + Shoot.goolscored + ", status \"" + OnlyTimeAttack.MyStatus + "\", tutorial changePos " + TutorialScript.changePos);
}

// The goalkeeper level as the stored score climbs, one second a frame.
GameObject keeper = new GameObject();
keeper.AddComponent<GoalKeeperLevel>();
keeper.SendMessage("Awake");
GameObject level = new GameObject();
MyGoalKeeprLevel levelScript = level.AddComponent<MyGoalKeeprLevel>();
levelScript.InfoWindo = new GameObject();
levelScript.InfoText = new GameObject();
Text info = levelScript.InfoText.AddComponent<Text>();
levelScript.InfoPannel = Panel();
level.SendMessage("Start");
Time.deltaTime = 1f;
Action<int> levelFrame = score => {
	PlayerPrefs.SetInt("PScore", score);
	level.SendMessage("Update");
	Console.WriteLine("PScore " + score + ": level " + GoalKeeperLevel.share.level + ", info window " + levelScript.InfoWindo.activeSelf + ", gk_1 " + PlayerPrefs.GetInt("gk_1") + ", missionSuccess " + MyGoalKeeprLevel.missionSuccess + ", panel x " + levelScript.InfoPannel.anchoredPosition3D.x + ", notice \"" + info.text + "\"");
};
foreach (int score in new[] { 5000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 20000, 40000, 48000, 48000 })
	levelFrame(score);
levelScript.OKGo();
Console.WriteLine("OKGo: araceunlock " + PlayerPrefs.GetInt("araceunlock") + ", missionSuccess " + MyGoalKeeprLevel.missionSuccess + ", panel x " + levelScript.InfoPannel.anchoredPosition3D.x);
foreach (int score in new[] { 48700, 49500, 60000 })
	levelFrame(score);

// A keeper shuttling between two points at 4 units a second, half a second a frame.
GameObject shuttle = new GameObject();
MoveAround moveAround = shuttle.AddComponent<MoveAround>();
moveAround.target_one = Point(5);
moveAround.target_two = Point(-5);
moveAround.speed = 4;
Time.deltaTime = 0.5f;
for (int frame = 1; frame <= 14; frame++) {
	shuttle.SendMessage("Update");
	Console.WriteLine("shuttle frame " + frame + ": " + shuttle.transform.position);
}

// Two texture swaps.
foreach (string name in new[] { "grass", "net" }) {
	GameObject target = new GameObject();
	target.AddComponent<Renderer>().material.mainTexture = new Texture { name = name };
	changetexture swap = new GameObject().AddComponent<changetexture>();
	swap.triggerTarget = target;
	swap.originalTex = target.GetComponent<Renderer>().material.mainTexture;
	swap.replacementTex = new Texture { name = name + " hit" };
	Console.Write("texture swap: " + target.GetComponent<Renderer>().material.mainTexture.name);
	swap.gameObject.SendMessage("OnTriggerEnter", ball);
	Console.WriteLine(" -> " + target.GetComponent<Renderer>().material.mainTexture.name);
}
