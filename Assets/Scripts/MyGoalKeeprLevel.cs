/*
 * Picks a goalkeeper difficulty level from the current score every frame and unlocks the next game
 * mode when a score target is reached. Update reads the score from whichever mode the loaded scene
 * name points to and maps it to a level from 0 to 6 through GoalKeeperLevel.share. The first time
 * each band is entered, it shows InfoWindo for a few seconds and then saves a gk_ flag so that
 * band's notice is not shown again. Reaching the unlock target sets the static missionSuccess,
 * which slides InfoPannel in; the OK button calls OKGo, which saves the unlock flag and slides the
 * panel back out.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using com.shephertz.app42.test;

public class MyGoalKeeprLevel : MonoBehaviour
{
    public GUISkin skin;
    private int count, countergame;

    public GameObject InfoWindo;
    private int playerscore;
    private GameObject s2;
    private bool callOnce = false;
    public static int temp1, temp2;


    public static bool missionSuccess;
    public GameObject InfoText;
    Text info;
    /// <summary>
    /// Countdown for the band notice, shared by every band; time is its whole-second truncation,
    /// and it is what the branches test.
    /// </summary>
    public float timeLeft = 5f;
    int time;
    int movecounter;

    public static bool countr = false;
      
	public RectTransform InfoPannel;

	/// <summary>
	/// The band flags are set back to 0 in every scene except "1.Shoot", so in that scene a notice
	/// already seen stays hidden; InfoWindo starts hidden either way.
	/// </summary>
	void Start()
    {
        info = InfoText.GetComponent<Text>();
        time = (int)timeLeft;
      
        if (Application.loadedLevelName != "1.Shoot")
        {
            print("In condition");
            PlayerPrefs.SetInt("gk_1", 0);
            PlayerPrefs.SetInt("gk_2", 0);
            PlayerPrefs.SetInt("gk_3", 0);
            PlayerPrefs.SetInt("gk_4", 0);
            PlayerPrefs.SetInt("gk_5", 0);
            PlayerPrefs.SetInt("gk_6", 0);
            missionSuccess = false;

        }

      

        InfoWindo.SetActive(false);

    }
    void Awake()
    {
    }

    /// <summary>
    /// The score source depends on the scene: the three mode scenes use their mode class's static
    /// score, and any other scene uses the saved PScore value.
    /// </summary>
    void Update()
    {
        if (Application.loadedLevelName == "1.Shoot _timer")
        {
            playerscore = OnlyTimeAttack.yourscore;
        }
        else if (Application.loadedLevelName == "1.Shoot arcade")
        {
            playerscore = ArcadeMode.yourscore;
        }
        else if (Application.loadedLevelName == "1.Shoot _dontmiss")
        {
            playerscore = DontMissTimer.yourscore;
        }
        else
        {
            playerscore = PlayerPrefs.GetInt("PScore");
        }





        // The main and arcade scenes use wider upper bands (up to 35000, 48500 and 49000) than the
        // other scenes; any score above 50000 is level 6 in both.
        if (Application.loadedLevelName == "1.Shoot" || Application.loadedLevelName == "1.Shoot arcade")
        {

			// The boundaries overlap, so the first matching test wins: exactly 8000 is level 0,
			// 13000 is level 1, and 35000 is level 2. Level 0 never touches the countdown or the
			// notice.
			if(playerscore<=8000){
				GoalKeeperLevel.share.setLevel(0);
			}

			else if (playerscore >= 8000 && playerscore <= 13000) {
				// The notice is shown only until gk_1 is saved as 1. Trace: timeLeft starts at 5
				// and falls by the frame time, and time truncates it, so time reaches 0 once
				// timeLeft drops below 1, about four seconds in. The next frame takes the else
				// branch, which saves the flag, hides the window and resets the countdown to 5 for
				// the next band. The level is set on every frame regardless.
				if (PlayerPrefs.GetInt ("gk_1") != 1) {
					if (time > 0) {
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						print ("condition 1 true" + PlayerPrefs.GetInt ("gk_1"));
						InfoWindo.SetActive (true);
					} else {
						// Saving 1 is what ends this notice for good; in scenes other than
						// "1.Shoot", Start sets it back to 0.
						PlayerPrefs.SetInt ("gk_1", 1);
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
					}
				}
print ("out condition 1 true" + PlayerPrefs.GetInt ("gk_1"));
				GoalKeeperLevel.share.setLevel (1);

			} else if (playerscore >= 13000 && playerscore <= 35000) {
				// This is the same countdown as band 1. Because timeLeft is shared, a score that
				// jumps bands mid-countdown carries the remaining time into the new band's notice.
				if (PlayerPrefs.GetInt ("gk_2") != 1) {
					print ("condition 2 true");
					if (time > 0) {
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						InfoWindo.SetActive (true);
					} else {
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
						PlayerPrefs.SetInt ("gk_2", 1);
					}
				}
				GoalKeeperLevel.share.setLevel (2);

			} else if (playerscore >= 35000 && playerscore <= 48500) {
				if (PlayerPrefs.GetInt ("gk_3") != 1) {
					print ("condition 3 true");
					if (time > 0) {
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						InfoWindo.SetActive (true);
					} else {
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
						PlayerPrefs.SetInt ("gk_3", 1);
					}
				}
				GoalKeeperLevel.share.setLevel (3);

			} else if (playerscore >= 48500 && playerscore <= 49000) {
				if (PlayerPrefs.GetInt ("gk_4") != 1) {
					print ("condition 4 true");
					if (time > 0) {
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						InfoWindo.SetActive (true);
					} else {
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
						PlayerPrefs.SetInt ("gk_4", 1);
					}
				}
				GoalKeeperLevel.share.setLevel (4);

			} else if (playerscore >= 49000 && playerscore <= 50000) {
				if (PlayerPrefs.GetInt ("gk_5") != 1) {
					print ("condition 5 true");
					if (time > 0) {
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						InfoWindo.SetActive (true);
					} else {
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
						PlayerPrefs.SetInt ("gk_5", 1);
					}
				}
				GoalKeeperLevel.share.setLevel (5);
			} else {
				// Any score above 50000 lands here.
				if (PlayerPrefs.GetInt ("gk_6") != 1) {
					if (time > 0) {
						print ("condition 6 true");
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
						InfoWindo.SetActive (true);
					} else {
						timeLeft = 5f;
						time = (int)timeLeft;
						InfoWindo.SetActive (false);
						PlayerPrefs.SetInt ("gk_6", 1);
					}	
				}
				GoalKeeperLevel.share.setLevel (6);
			}
        }
        else
        {
            // Scenes other than the main and arcade ones use the bands 13000–20000, 20000–30000,
            // 30000–40000 and 40000–50000, each with the same once-only notice as above.
            if (playerscore<=8000)
            {
                GoalKeeperLevel.share.setLevel(0);
            }

            else if (playerscore >= 8000 && playerscore <= 13000)
            {
                if (PlayerPrefs.GetInt("gk_1") != 1)
                {
                    if (time > 0)
                    {
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                             print("condition 1 true" + PlayerPrefs.GetInt("gk_1"));
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        PlayerPrefs.SetInt("gk_1", 1);
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);

                    }

                }
                        print("out condition 1 true" + PlayerPrefs.GetInt("gk_1"));
                GoalKeeperLevel.share.setLevel(1);

            }
            else if (playerscore >= 13000 && playerscore <= 20000)
            {
                if (PlayerPrefs.GetInt("gk_2") != 1)
                {
                    print("condition 2 true");
                    if (time > 0)
                    {
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);
                        PlayerPrefs.SetInt("gk_2", 1);

                    }
                }
                GoalKeeperLevel.share.setLevel(2);

            }
            else if (playerscore>=20000 && playerscore<= 30000)
            {
                if (PlayerPrefs.GetInt("gk_3") != 1)
                {
                    print("condition 3 true");
                    if (time > 0)
                    {
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);
                        PlayerPrefs.SetInt("gk_3", 1);

                    }
                }
                GoalKeeperLevel.share.setLevel(3);

            }
            else if (playerscore >= 30000 && playerscore <= 40000)
            {
                if (PlayerPrefs.GetInt("gk_4") != 1)
                {
                    print("condition 4 true");
                    if (time > 0)
                    {
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);
                        PlayerPrefs.SetInt("gk_4", 1);

                    }
                }
                GoalKeeperLevel.share.setLevel(4);

            }
            else if (playerscore >= 40000 && playerscore <= 50000)
            {
                if (PlayerPrefs.GetInt("gk_5") != 1)
                {
                    print("condition 5 true");
                    if (time > 0)
                    {
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);
                        PlayerPrefs.SetInt("gk_5", 1);

                    }
                }
                GoalKeeperLevel.share.setLevel(5);
            }
            else 
            {

                if (PlayerPrefs.GetInt("gk_6") != 1)
                {
                    if (time > 0)
                    {
                        print("condition 6 true");
                        timeLeft -= Time.deltaTime;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(true);
                    }
                    else
                    {
                        timeLeft = 5f;
                        time = (int)timeLeft;
                        InfoWindo.SetActive(false);
                        PlayerPrefs.SetInt("gk_6", 1);

                    }
                    
                }
                GoalKeeperLevel.share.setLevel(6);
            }

        }

        // Main-scene unlock: while araceunlock is not saved as 1, a score of at least 48000 raises
        // missionSuccess and sets TimeAttackMode.level_cleared false. The check runs every frame,
        // so missionSuccess keeps being raised until OKGo saves araceunlock.
        if (Application.loadedLevelName == "1.Shoot" && PlayerPrefs.GetInt("araceunlock") != 1)
        {

            if (countergame < 1)
            {

                if (playerscore >= 48000)
                {

                    TimeAttackMode.level_cleared = false;
                  
                    missionSuccess = true;

                }
            }
        }
        // The arcade unlock also needs Shoot.playerchances below 1, so the score counts only once
        // the chances have run out; ArcadeMode.isEnd is set false here and back to true in OKGo.
        if (Application.loadedLevelName == "1.Shoot arcade" &&
            PlayerPrefs.GetInt("timergame") != 1 && Shoot.playerchances <1)
        {
            if (countergame < 1)
            {

                if (playerscore >= 48000)
                {

                    ArcadeMode.isEnd = false;

                    missionSuccess = true;

                }
            }


        }

        if (Application.loadedLevelName == "1.Shoot _timer")
        {

            print("in condition");

            if (PlayerPrefs.GetInt("dontmiss") != 1)
            {

                if (countergame < 1)
                {

                    // The timer-mode unlock needs 45000 points while OnlyTimeAttack.time is still
                    // above 0.
                    if (playerscore >= 45000 && OnlyTimeAttack.time>0)
                    {

                        OnlyTimeAttack.GameEnd = false;

                        missionSuccess = true;


                    }
                }
            }
            

        }


        



        // The unlock panel's message is chosen by scene; in other scenes the text is left
        // unchanged.
        if (Application.loadedLevelName == "1.Shoot")
        {
            info.text = "Arcade Mode Of Game Is Unlocked Now";
        }
        else if (Application.loadedLevelName == "1.Shoot arcade")
        {
            info.text = "Dont Miss Mode Of Game is Unlocked Now";
        }
        else if (Application.loadedLevelName == "1.Shoot _timer")
        {
            info.text = "Timer Mode Of Game is been Unlocked Now";
        }

		// movecounter lets the panel slide in by -1303 only once per success; OKGo zeroes it and
		// slides the panel back by +1303, so the two offsets must stay equal and opposite.
		if (missionSuccess == true && movecounter <1 ) {
			StartCoroutine(TweenCall("XAxis", InfoPannel, -1303f, 0.8f, 0.0f));
			movecounter++;
		}
	}
	/// <summary>
	/// Button handler for the unlock panel. Each branch saves its mode's unlock flag before
	/// clearing missionSuccess; the saved flag is what stops the next Update from raising
	/// missionSuccess again and sliding the panel in a second time.
	/// </summary>
	public void OKGo(){
		movecounter = 0;
		if (Application.loadedLevelName == "1.Shoot") {
			print (missionSuccess);
			PlayerPrefs.SetInt ("araceunlock", 1);
			missionSuccess = false;
			StartCoroutine(TweenCall("XAxis", InfoPannel, 1303f, 0.8f, 0.0f));

		}
		if (Application.loadedLevelName == "1.Shoot arcade") {
			print (missionSuccess);
			ArcadeMode.isEnd= true;
			PlayerPrefs.SetInt ("timergame", 1);
			missionSuccess = false;
			StartCoroutine(TweenCall("XAxis", InfoPannel, 1303f, 0.8f, 0.0f));

		}
		if (Application.loadedLevelName == "1.Shoot _timer") {
			print (missionSuccess);
			OnlyTimeAttack.GameEnd= true;
			PlayerPrefs.SetInt ("dontmiss", 1);
			missionSuccess = false;
			StartCoroutine(TweenCall("XAxis", InfoPannel, 1303f, 0.8f, 0.0f));
		}
	}
	/// <summary>
	/// Waits waitDelayCoroutine seconds, then tweens obj along one axis to its current anchored
	/// position plus tweenValue, over 0.6 s with a spring ease, after a delay of tweenDelayTime.
	/// The target is relative, so two calls with opposite values return the panel to where it
	/// started; an axis name other than XAxis or YAxis does nothing.
	/// </summary>
	IEnumerator TweenCall(string XorY,RectTransform obj,float tweenValue,float tweenDelayTime,float waitDelayCoroutine)
	{
		yield return new WaitForSeconds(waitDelayCoroutine);

		if(XorY.Equals("XAxis"))
		{
			LeanTween.moveX(obj, obj.anchoredPosition3D.x+tweenValue, 0.6f).setEase(LeanTweenType.easeSpring).setDelay(tweenDelayTime);
        }
		else if(XorY.Equals("YAxis"))
		{
			LeanTween.moveY(obj, obj.anchoredPosition3D.y+tweenValue, 0.6f).setEase(LeanTweenType.easeSpring).setDelay(tweenDelayTime);
		}
	}
}
