using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using static Program;

public class Tests {
	public Tests() => PlayerPrefs.SetInt("bestScore", 0);

	[Theory]
	[InlineData(1, "level 2")]
	[InlineData(2, "Best= 0")]
	[InlineData(3, "un-thrown True fly, thrown False hit, again True")]
	[InlineData(4, "sea False, gull False hit")]
	[InlineData(5, "feathers True, sounds 01, score 1, best 1")]
	[InlineData(6, @"force <(-?[0-5]), (1[0-4]), \2>, spin True, gull food, eaten True; another at 5 s False")]
	[InlineData(7, "2 2 2")]
	[InlineData(8, "no click 2 True, a click 0 False")]
	[InlineData(9, "Score 0")]
	[InlineData(10, "z angle 0.400, height 0.00080")]
	[InlineData(11, "first gone True, objects after ID 2 1")]
	[InlineData(12, "end True, start False")]
	[InlineData(13, "True")]
	public void JobGivesItsLine(int job, string values) => Assert.Contains(Run(), l => Regex.IsMatch(l, $"^{job} [^:]+: {values}$"));
}
