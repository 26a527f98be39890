/*
 * Runs the example once per expected line and passes when any printed line matches that line in
 * full as a regular expression. The constructor first zeroes the saved best score.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Tests {
	public Tests() => PlayerPrefs.SetInt("bestScore", 0);

	/// <summary>
	/// The food pattern accepts an x force from -5 to 5 and a y force from 10 to 14, with z equal
	/// to y.
	/// </summary>
	[Theory]
	[InlineData("menu: level 2")]
	[InlineData("start screen: Best= 0")]
	[InlineData("bullet ray: un-thrown True fly, thrown False hit, again True")]
	[InlineData("bullet contact: sea False, gull False hit")]
	[InlineData("gull hit: feathers True, sounds 01, score 1, best 1")]
	[InlineData(@"food: force <(-?[0-5]), (1[0-4]), \2>, spin True, gull food, eaten True; another at 5 s False")]
	[InlineData("end screen: 2 2 2")]
	[InlineData("tap: no click 2 True, a click 0 False")]
	[InlineData("share: Score 0")]
	[InlineData("platform: z angle 0.400, height 0.00080")]
	[InlineData("scenery: first gone True, objects after ID 2 1")]
	[InlineData("activator: end True, start False")]
	[InlineData("animation caller: True")]
	public void JobGivesItsLine(string line) => Assert.Contains(Program.Run(), l => Regex.IsMatch(l, $"^{line}$"));
}
