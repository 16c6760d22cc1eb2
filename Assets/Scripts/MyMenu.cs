/*
 * Runs the main menu: sound toggling, scene loading, outbound links, quitting, and sliding the
 * exit and main panels with LeanTween. Start slides the main panel in, Escape swaps it for the
 * exit panel, and no() swaps them back using the opposite offsets.
 */
using UnityEngine;
using System.Collections;
using StartApp;
using com.shephertz.app42.test;
using UnityEngine.UI;
using System;

public class MyMenu : MonoBehaviour {
	private bool ispress;
	public GUISkin skin;
	public  GameObject SoundON;
	public GameObject SoundOff;
	public static bool playbool;

	public RectTransform existPannel;

	public RectTransform mainpannel;
    /// <summary>
    /// Static, so it survives scene reloads: only the first Start in a run forces sound on, and
    /// later visits to the menu keep the current setting.
    /// </summary>
    public static int i = 1;

	/// <summary>
	/// Both saved keys are written together so they never disagree. Pausing AudioListener mutes all
	/// audio, and the button left visible is the one that switches to the other state.
	/// </summary>
	public void soundOn()
	{
		PlayerPrefs.SetInt ("SoundOff", 0);
		PlayerPrefs.SetInt ("SoundOn", 1);
		AudioListener.pause = false;
		SoundON.SetActive (false);
		SoundOff.SetActive (true);
	

	}

	public void soundoff()
	{
		PlayerPrefs.SetInt ("SoundOn", 0);
		PlayerPrefs.SetInt("SoundOff",1);
		AudioListener.pause = true;
		SoundON.SetActive (true);
		SoundOff.SetActive (false);

	}

	public void Play()
	{
		
		Application.LoadLevel("ModeScene");
	}

	public void Rate()
	{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.football.game");
	}

	public void More()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

	public void yes(){
	
		Application.Quit ();
	}

	/// <summary>
	/// Clears ispress so Escape works again, and moves both panels by the negatives of the offsets
	/// used on Escape.
	/// </summary>
	public void no(){
		ispress = false;
		StartCoroutine(TweenCall("XAxis", existPannel, -1245f, 0.8f, 0.0f));
		StartCoroutine(TweenCall("XAxis", mainpannel, 530f, 0.8f, 0.0f));

	}

	public void OK(){


    }

	public void fb(){
		Application.OpenURL ("https://www.facebook.com/ExampleStudio/");
	}

	public void twitter(){
		Application.OpenURL ("https://twitter.com/ExampleStudio");
	}

	void Start () {
		
	    
		if (i == 1) {
			PlayerPrefs.SetInt ("SoundOn", 1);
			PlayerPrefs.SetInt ("SoundOff", 0);
			SoundON.SetActive (false);
			SoundOff.SetActive (true);
			i = 2;
		}
		// Slides the main panel 530 units from its placed position on every menu load.
		StartCoroutine(TweenCall("XAxis", mainpannel, 530f, 0.8f, 0.0f));
	}

	void Update(){
	

		// Escape shows an ad, loads the next one, then slides the exit panel in and the main panel
		// out. no() reverses exactly these offsets; ispress keeps a second Escape before no() from
		// shifting both panels twice.
		if (Input.GetKeyDown (KeyCode.Escape) && !ispress) {
			ispress = true;
			StartAppWrapper.showAd ();
			StartAppWrapper.loadAd ();

			StartCoroutine(TweenCall("XAxis", existPannel, 1245f, 0.8f, 0.0f));
			StartCoroutine(TweenCall("XAxis", mainpannel, -530f, 0.8f, 0.0f));
		}
	}

	public void GameHelp(){

		Application.LoadLevel("1.Shoot Demo");

	}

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
