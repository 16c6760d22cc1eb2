using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	MyMenu Menu()
	{
		GameObject gameObject = new GameObject();
		MyMenu menu = gameObject.AddComponent<MyMenu>();
		menu.SoundON = new GameObject();
		menu.SoundOff = new GameObject();
		menu.existPannel = Panel();
		menu.mainpannel = Panel();
		gameObject.SendMessage("Start");
		return menu;
	}

	[Fact]
	public void TheFirstLoadSetsTheSoundOnAndTheButtonsSwapWithIt()
	{
		MyMenu menu = Menu();
		// A first load with empty PlayerPrefs stores sound on and shows only the sound-off button;
		// each toggle pauses or resumes audio and swaps the buttons.
		Assert.Equal(1, PlayerPrefs.GetInt("SoundOn"));
		Assert.Equal(0, PlayerPrefs.GetInt("SoundOff"));
		Assert.False(menu.SoundON.activeSelf);
		Assert.True(menu.SoundOff.activeSelf);

		menu.soundoff();
		Assert.True(AudioListener.pause);
		Assert.True(menu.SoundON.activeSelf);
		Assert.False(menu.SoundOff.activeSelf);

		menu.soundOn();
		Assert.False(AudioListener.pause);
		Assert.False(menu.SoundON.activeSelf);
		Assert.True(menu.SoundOff.activeSelf);
	}

	[Fact]
	public void ALaterMenuLoadKeepsTheStoredSound()
	{
		// Both menus share PlayerPrefs within the test, so the second Start reads the stored
		// sound-off choice instead of the first-load defaults.
		Menu().soundoff();
		MyMenu menu = Menu();
		Assert.Equal(0, PlayerPrefs.GetInt("SoundOn"));
		Assert.Equal(1, PlayerPrefs.GetInt("SoundOff"));
		Assert.True(menu.SoundOff.activeSelf);
	}

	[Fact]
	public void PlayAndGameHelpLoadTheirScenes()
	{
		MyMenu menu = Menu();
		menu.Play();
		Assert.Equal("ModeScene", Application.loadedLevelName);
		menu.GameHelp();
		Assert.Equal("1.Shoot Demo", Application.loadedLevelName);
	}

	[Fact]
	public void EachLinkOpensItsPage()
	{
		MyMenu menu = Menu();
		menu.Rate();
		menu.More();
		menu.fb();
		menu.twitter();
		// Trim drops the final newline before the split, leaving one entry per OpenURL call in
		// call order.
		Assert.Equal(new[] {
			"open: https://play.google.com/store/apps/details?id=com.example.football.game",
			"open: https://play.google.com/store/apps/developer?id=Example+Studio",
			"open: https://www.facebook.com/ExampleStudio/",
			"open: https://twitter.com/ExampleStudio" }, output.ToString().Trim().Split('\n'));
	}

	[Fact]
	public void EscapeShowsAnAdAndTheExitPanelNoSlidesBackYesQuits()
	{
		MyMenu menu = Menu();
		Assert.Equal(530, menu.mainpannel.anchoredPosition3D.x);

		// With no key pressed, Update moves nothing and writes nothing.
		menu.gameObject.SendMessage("Update");
		Assert.Equal(530, menu.mainpannel.anchoredPosition3D.x);
		Assert.Equal("", output.ToString());

		Input.keyDown = KeyCode.Escape;
		menu.gameObject.SendMessage("Update");
		Assert.Equal("ad: show (no ad network)\nad: load (no ad network)\n", output.ToString());
		Assert.Equal(1245, menu.existPannel.anchoredPosition3D.x);
		Assert.Equal(0, menu.mainpannel.anchoredPosition3D.x);

		// Input.keyDown is still Escape here, yet a second Update adds no ad and moves no panel.
		menu.gameObject.SendMessage("Update");
		Assert.Equal("ad: show (no ad network)\nad: load (no ad network)\n", output.ToString());
		Assert.Equal(1245, menu.existPannel.anchoredPosition3D.x);
		Assert.Equal(0, menu.mainpannel.anchoredPosition3D.x);

		// no returns both panels to their Start positions; yes writes quit through
		// Application.Quit.
		menu.no();
		Assert.Equal(0, menu.existPannel.anchoredPosition3D.x);
		Assert.Equal(530, menu.mainpannel.anchoredPosition3D.x);

		menu.yes();
		Assert.EndsWith("quit\n", output.ToString());
	}
}
