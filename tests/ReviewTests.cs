/*
 * Exercises Review's buttons as the engine would: it creates Review, calls its non-public Start by
 * reflection, presses buttons and compares the OpenURL lines captured from standard output. The
 * act package, PlayerPrefs, the ad flags and Console.Out are static, so each test sets or restores
 * what it relies on.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: the engine's stand-in and the ad flags are static.
public class ReviewTests {

	// Starts Review as the engine does, presses the buttons in turn, and returns what OpenURL wrote.
	private static string[] Press(params Action<Review>[] presses){
		Review review = new Review();
		typeof(Review).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(review, null);
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			foreach(Action<Review> press in presses){
				press(review);
			}
		} finally {
			// Restoring in finally means a failing press cannot leave later output captured.
			Console.SetOut(console);
		}
		// Empty entries are dropped, so the trailing newline adds no element and each OpenURL call
		// gives one.
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ReviewOpensTheActPackagesPageEachPress(){
		Act.ActData.Load("<act><reviewurl>https://store.example/app</reviewurl></act>");
		string[] opened = Press(review => review.PreReview(), review => {
			// This runs between the two presses, so it checks ReviewFin right after the first.
			Assert.Equal(1, PlayerPrefs.GetInt("ReviewFin"));
			review.PreReview();
		});
		Assert.Equal(new[] { "OpenURL https://store.example/app", "OpenURL https://store.example/app" }, opened);
		// A package without reviewurl replaces the one before.
		Act.ActData.Load("<act><other>x</other></act>");
		Assert.Equal(string.Empty, Act.ActData.GetString("reviewurl"));
	}

	[Fact]
	public void ReportOpensTheMailWithTheEscapedSubjectAndVersion(){
		// The version is the bundle version without dots, so "1.2.3" gives "123".
		Assert.Equal(Constans.バージョン, Constans.バンドルバージョン.Replace(".", ""));
		Assert.Equal(new[] { "OpenURL mailto:support@studio.example?subject=" + Uri.EscapeDataString("誰もいない街：不具合報告")
			+ "ver" + Constans.OS + "_" + Constans.バージョン }, Press(review => review.PreReport()));
	}

	[Fact]
	public void TelmerexAndTwitterOpenTheirPages(){
		Assert.Equal(new[] { "OpenURL http://links.example/devsite", "OpenURL https://social.example/devstudio?lang=ja" },
			Press(review => review.PreTelmerex(), review => review.PreTwitter()));
	}

	[Fact]
	public void APressSetsTheAdExclusionOnlyWithAdsOn(){
		// This is cleared first because a press in an earlier test may have set it.
		AdInterstitial.IsExclusion = false;
		AdUtility.IsAd = false;
		try {
			Press(review => review.PreTwitter());
			Assert.False(AdInterstitial.IsExclusion);
		} finally {
			// Ads are turned back on even if the assert fails, so other tests keep the default.
			AdUtility.IsAd = true;
		}
		Press(review => review.PreTwitter());
		Assert.True(AdInterstitial.IsExclusion);
	}
}
