/*
 * Tests shopbuttons through its label, set on Update, and its purchases, made on OnClick. All
 * state lives in PlayerPrefs: a part's level under its name (FW, RW, FB, RB, F, E), its mark under
 * the name plus "A", and money under "Coins". A button's flag joins an up or dw prefix to the
 * part.
 */
using UnityEngine;
using Xunit;

public class ShopButtonsTests : SceneTest {
	/// <summary>
	/// Builds a button the same way the player host does, with the flag field set by reflection.
	/// </summary>
	static GameObject Button(string flag) {
		GameObject go = new GameObject(flag);
		go.AddComponent<UILabel>();
		typeof(shopbuttons).GetField(flag).SetValue(go.AddComponent<shopbuttons>(), true);
		return go;
	}

	static UILabel Draw(GameObject button) {
		Send(button, "Update");
		return button.GetComponent<UILabel>();
	}

	[Fact]
	public void UpButtonShowsThePriceOfTheNextLevel() {
		// At level 1, the next level's price of 2500 shows in yellow.
		PlayerPrefs.SetInt("FW", 1);
		UILabel label = Draw(Button("upFW"));
		Assert.Equal("2500$", label.text);
		Assert.Equal(Color.yellow, label.color);
	}

	[Fact]
	public void UpClickBuysThenEquips() {
		GameObject button = Button("upFW");
		PlayerPrefs.SetInt("FW", 1);
		PlayerPrefs.SetFloat("Coins", 3000);
		// The first click spends 2500 of 3000 and marks level 2 as available without raising the
		// level. The second click equips it free and adds no more jump.
		Send(button, "OnClick");
		Assert.Equal(500, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal("2Available", PlayerPrefs.GetString("FWA"));
		Assert.Equal(1, PlayerPrefs.GetInt("FW"));
		Assert.Equal(5, PlayerPrefs.GetInt("StatsJump"));
		Send(button, "OnClick");
		Assert.Equal(2, PlayerPrefs.GetInt("FW"));
		Assert.Equal(500, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal(5, PlayerPrefs.GetInt("StatsJump"));
	}

	[Theory]
	[InlineData("upFW", 1, "3Available", "Equip", "green")]
	[InlineData("upRW", 2, "", "5000$", "yellow")]
	[InlineData("upFB", 2, "3Available", "Equip", "green")]
	[InlineData("upRB", 3, "3Available", "MAX", "red")]
	[InlineData("dwF", 1, "", "Basic", "red")]
	[InlineData("dwE", 3, "3Available", "DownGrade", "red")]
	[InlineData("upE", 0, "", "test", null)]
	public void LabelFollowsTheSavedLevelAndMark(string flag, int level, string mark, string text, string color) {
		// The part is the flag minus its two-letter prefix. Level 0 leaves the key unset, and a
		// null colour expects the default all-zero colour, meaning none was set.
		string part = flag.Substring(2);
		if (level > 0)
			PlayerPrefs.SetInt(part, level);
		PlayerPrefs.SetString(part + "A", mark);
		UILabel label = Draw(Button(flag));
		Assert.Equal(text, label.text);
		Color expected = color == "green" ? Color.green : color == "yellow" ? Color.yellow : color == "red" ? Color.red : default;
		Assert.Equal(expected, label.color);
	}

	[Fact]
	public void AButtonWithNoFlagReadsTest() {
		// With no flag field set, the label reads "test" whatever the level.
		GameObject go = new GameObject("plain");
		go.AddComponent<UILabel>();
		go.AddComponent<shopbuttons>();
		PlayerPrefs.SetInt("FW", 2);
		Assert.Equal("test", Draw(go).text);
	}

	/// <summary>
	/// Every part buys, equips and steps down under its own level and mark keys.
	/// </summary>
	[Theory]
	[InlineData("FW")]
	[InlineData("RW")]
	[InlineData("FB")]
	[InlineData("RB")]
	[InlineData("F")]
	[InlineData("E")]
	public void EachPartUpgradesUnderItsOwnKeys(string part) {
		GameObject up = Button("up" + part);
		GameObject down = Button("dw" + part);
		PlayerPrefs.SetInt(part, 1);
		PlayerPrefs.SetFloat("Coins", 7500);
		// 7500 pays exactly for level 2 (2500) and level 3 (5000). The four clicks go buy, equip,
		// buy, equip, ending at level 3 with no coins.
		Send(up, "OnClick", "OnClick", "OnClick", "OnClick");
		Assert.Equal(3, PlayerPrefs.GetInt(part));
		Assert.Equal(0, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal("MAX", Draw(up).text);
		Send(down, "OnClick");
		Assert.Equal(2, PlayerPrefs.GetInt(part));
		Assert.Equal("3Available", PlayerPrefs.GetString(part + "A"));
		Assert.Equal("DownGrade", Draw(down).text);
		Assert.Equal("Equip", Draw(up).text);
		Send(down, "OnClick", "OnClick");
		Assert.Equal(1, PlayerPrefs.GetInt(part));
		// Stepping back up from 1 to 2 costs nothing; coins stay 0.
		Send(up, "OnClick");
		Assert.Equal(2, PlayerPrefs.GetInt(part));
		Assert.Equal(0, PlayerPrefs.GetFloat("Coins"));
	}

	[Theory]
	[InlineData(1, 2499)]
	[InlineData(2, 4999)]
	public void TooFewCoinsBuyNothing(int level, float coins) {
		PlayerPrefs.SetInt("RW", level);
		PlayerPrefs.SetFloat("Coins", coins);
		Send(Button("upRW"), "OnClick");
		Assert.Equal(level, PlayerPrefs.GetInt("RW"));
		Assert.Equal(coins, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal("", PlayerPrefs.GetString("RWA"));
	}

	[Fact]
	public void OnlyBuyingTheFrontWheelAddsJump() {
		PlayerPrefs.SetInt("FW", 1);
		PlayerPrefs.SetInt("RW", 1);
		// With no coins, the front-wheel click buys nothing, so jump stays 0; a rear-wheel
		// purchase marks it available but adds no jump.
		Send(Button("upFW"), "OnClick");
		Assert.Equal(0, PlayerPrefs.GetInt("StatsJump"));
		PlayerPrefs.SetFloat("Coins", 2500);
		Send(Button("upRW"), "OnClick");
		Assert.Equal("2Available", PlayerPrefs.GetString("RWA"));
		Assert.Equal(0, PlayerPrefs.GetInt("StatsJump"));
	}
}
