using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using static Program;

public class Tests {
	public Tests() => PlayerPrefs.SetInt("bestScore", 0);

	[Theory]
	[InlineData("1 menu: V2 loads 2")]
	[InlineData("2 start screen: Best= 0")]
	[InlineData("3 bullet ray: un-thrown True fly, thrown False hit, again True")]
	[InlineData("4 bullet contact: sea False, gull False hit")]
	[InlineData("5 gull hit: feathers True, sounds 01, score 1, best 1")]
	[InlineData(@"6 food: force <(-?[0-5]), (1[0-4]), \2>, spin True, gull food, eaten True; another True, after 5 s False")]
	[InlineData("7 end screen: 2 2 2")]
	[InlineData("8 tap: score 0, tap False")]
	[InlineData("9 share: My score: 0")]
	[InlineData("10 platform: z angle 0.400, height 0.00080")]
	[InlineData("11 scenery: first gone True, objects 1")]
	[InlineData("12 activator: end True, start False")]
	[InlineData("13 animation caller: True")]
	public void JobGivesItsLine(string line) => Assert.Contains(Run(), l => Regex.IsMatch(l, $"^{line}$"));
}
